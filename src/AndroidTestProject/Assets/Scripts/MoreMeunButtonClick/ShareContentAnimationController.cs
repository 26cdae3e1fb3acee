/*
 * Animates the share content panel in and out with position and scale tweens, mirroring the
 * offsets that ShareContentInitialize applies. Fly-in adds 642.6432 on x to the title parts, post
 * button and bar9, adds 300 to followUs and subtracts 300 from picAttach. It also raises the back
 * button and bar10 by 200 and scales the input to 1; fly-out undoes each of these steps. Targets
 * are computed from current positions, so the two calls must alternate: two fly-ins in a row would
 * shift everything twice.
 */
using UnityEngine;

public class ShareContentAnimationController : MonoBehaviour {
	public GameObject SHARE_THE_GAME;
	public GameObject TitleBar;
	public GameObject bar1;
	
	public GameObject contentInput;
	public GameObject followUs;
	public GameObject picAttach;
	public GameObject PostButton;
	public GameObject bar9;
	public GameObject BackButton;
	public GameObject bar10;
	public GameObject backgroundTex;
	
	public  GameObject ShareWindow;

	public WindowCallWhenFinished onFinishedController;

	/// <summary>
	/// Starts a 0.5 s position tween on obj toward its current local x plus offset, with y and z
	/// unchanged; from x = -600, an offset of 642.6432 targets 42.6432.
	/// </summary>
	private void moveHelper(TweenPosition tp, GameObject obj, float offset){
		TweenPosition.Begin( obj, 0.5F, new Vector3(obj.transform.localPosition.x+offset, obj.transform.localPosition.y, obj.transform.localPosition.z)); 
	}
	
	/// <summary>
	/// Starts a 0.3 s scale tween to scale on x and y and keeps the current z scale; a scale of 0
	/// shrinks the object to nothing.
	/// </summary>
	private void scaleHelper(TweenScale tp, GameObject obj, float scale){
		TweenScale.Begin ( obj, 0.3F, new Vector3(scale, scale, obj.transform.localScale.z) ); 
	}

	/// <summary>
	/// Slides every part back to its hidden offset, shrinks the input field to 0, hides the
	/// background and enables onFinishedController.
	/// </summary>
	public void SetShareContentFlyOut() {
		TweenPosition[] tweenPostionScripts = new TweenPosition[9] {
			SHARE_THE_GAME.GetComponent("TweenPosition") as TweenPosition,
			TitleBar.GetComponent("TweenPosition") as TweenPosition,
			bar1.GetComponent("TweenPosition") as TweenPosition,
			
			PostButton.GetComponent("TweenPosition") as TweenPosition,
			bar9.GetComponent("TweenPosition") as TweenPosition,
			BackButton.GetComponent("TweenPosition") as TweenPosition,
			bar10.GetComponent("TweenPosition") as TweenPosition,
			
			followUs.GetComponent("TweenPosition") as TweenPosition,
			picAttach.GetComponent("TweenPosition") as TweenPosition
		};
		
		//set the window title
		moveHelper( tweenPostionScripts[0], SHARE_THE_GAME, -642.6432f);
		moveHelper(tweenPostionScripts[1], TitleBar, -642.6432f);
		moveHelper(tweenPostionScripts[2], bar1, -642.6432f);
		
		//set the postButton and backbutton
		moveHelper(tweenPostionScripts[4], PostButton, -642.6432f);
		moveHelper(tweenPostionScripts[5], bar9, -642.6432f);
		// The back button and bar10 move vertically, 200 down, through a position tween started
		// directly rather than through moveHelper.
		TweenPosition.Begin( BackButton, 0.5F, new Vector3(BackButton.transform.localPosition.x, BackButton.transform.localPosition.y-200, BackButton.transform.localPosition.z)); 
		TweenPosition.Begin ( bar10, 0.5F, new Vector3(bar10.transform.localPosition.x, bar10.transform.localPosition.y-200, bar10.transform.localPosition.z) ); 
		
		//movehelper
		moveHelper(  tweenPostionScripts[3], followUs, -300);
		moveHelper(  tweenPostionScripts[8], picAttach, 300);
		
		//resize the input field
		TweenScale[] tweenScaleScripts = new TweenScale[1] {
			contentInput.GetComponent("TweenScale") as TweenScale
		};
		scaleHelper(  tweenScaleScripts[0], contentInput, 0);

		backgroundTex.SetActive(false);

		// Enabled only on fly-out, after every tween has been started.
		onFinishedController.enabled = true;
	}
	
	/// <summary>
	/// Activates ShareWindow before starting any tween, because tweens on an inactive object do not
	/// update. It then reverses every fly-out step and shows the background.
	/// </summary>
	public void SetShareContentFlyIn() {
		ShareWindow.SetActive(true);
		
		TweenPosition[] tweenPostionScripts = new TweenPosition[9] {
			SHARE_THE_GAME.GetComponent("TweenPosition") as TweenPosition,
			TitleBar.GetComponent("TweenPosition") as TweenPosition,
			bar1.GetComponent("TweenPosition") as TweenPosition,
			
			PostButton.GetComponent("TweenPosition") as TweenPosition,
			bar9.GetComponent("TweenPosition") as TweenPosition,
			BackButton.GetComponent("TweenPosition") as TweenPosition,
			bar10.GetComponent("TweenPosition") as TweenPosition,
			
			followUs.GetComponent("TweenPosition") as TweenPosition,
			picAttach.GetComponent("TweenPosition") as TweenPosition
		};
		
		//set the window title
		moveHelper(  tweenPostionScripts[0], SHARE_THE_GAME, 642.6432f);
		moveHelper(  tweenPostionScripts[1], TitleBar, 642.6432f);
		moveHelper(  tweenPostionScripts[2], bar1, 642.6432f);
		
		//set the postButton and backbutton
		moveHelper(  tweenPostionScripts[4], PostButton, 642.6432f);
		moveHelper(  tweenPostionScripts[5], bar9, 642.6432f);
		TweenPosition.Begin( BackButton, 0.5F, new Vector3(BackButton.transform.localPosition.x, BackButton.transform.localPosition.y+200, BackButton.transform.localPosition.z)); 
		TweenPosition.Begin ( bar10, 0.5F, new Vector3(bar10.transform.localPosition.x, bar10.transform.localPosition.y+200, bar10.transform.localPosition.z) ); 
		
		//movehelper
		moveHelper(  tweenPostionScripts[3], followUs, 300);
		moveHelper(  tweenPostionScripts[8], picAttach, -300);
		
		//resize the input field
		TweenScale[] tweenScaleScripts = new TweenScale[1] {
			contentInput.GetComponent("TweenScale") as TweenScale
		};
		// A scale of 1 restores the input field from the 0 set by ShareContentInitialize or a
		// fly-out.
		scaleHelper(  tweenScaleScripts[0], contentInput, 1);

		backgroundTex.SetActive(true);
	}
}
