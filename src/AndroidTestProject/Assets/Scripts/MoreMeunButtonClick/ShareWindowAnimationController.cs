/*
 * Animates the share window's title, its twelve share buttons, its bars and its back button in and
 * out. Fly-in activates ShareWindow and moves each element relative to where it is now. Fly-out
 * applies the opposite offsets, shrinks the buttons and bar2, hides the background and enables
 * onFinishedController. Every target comes from the current position, so the two calls must
 * alternate, and a tween started before the last one ends bases its target on a mid-way position.
 */
using UnityEngine;

public class ShareWindowAnimationController : MonoBehaviour {
	public GameObject SHARE_THE_GAME;
	public GameObject TitleBar;
	public GameObject bar1;
	
	public GameObject bar2;
	public GameObject shareButton1;
	public GameObject shareButton2;
	public GameObject shareButton3;
	public GameObject shareButton4;
	public GameObject shareButton5;
	public GameObject shareButton6;
	public GameObject shareButton7;
	public GameObject shareButton8;
	public GameObject shareButton9;
	public GameObject shareButton10;
	public GameObject shareButton11;
	public GameObject shareButton12;
	
	public GameObject bar8;
	public GameObject CheckAuthorization;
	public GameObject bar9;
	public GameObject BackButton;
	public GameObject bar10;
	public GameObject backgroundTex;

	/// <summary>
	/// Root of the window; fly-in activates it so the tweens on its children can run.
	/// </summary>
	public  GameObject ShareWindow;

	/// <summary>
	/// Switched on at the end of every fly-out; fly-in never touches it.
	/// </summary>
	public WindowCallWhenFinished onFinishedController;

	/// <summary>
	/// Begins a 0.5 s TweenPosition on obj toward its current x plus offset, with y and z
	/// unchanged; from x = 0 with offset -642.6432, the target is x = -642.6432.
	/// </summary>
	private void moveHelper(TweenPosition tp, GameObject obj, float offset){
		TweenPosition.Begin( obj, 0.5F, new Vector3(obj.transform.localPosition.x+offset, obj.transform.localPosition.y, obj.transform.localPosition.z)); 
	}

	/// <summary>
	/// Begins a 0.3 s TweenScale to scale on x and y and keeps z, so 0 collapses the object and 1
	/// restores unit size.
	/// </summary>
	private void scaleHelper(TweenScale tp, GameObject obj, float scale){
		TweenScale.Begin ( obj, 0.3F, new Vector3(scale, scale, obj.transform.localScale.z) ); 
	}
	
	/// <summary>
	/// Hides the window: the title parts, CheckAuthorization and bar9 slide by -642.6432 on x,
	/// while bar8 slides by +642.6432, the other way.
	/// </summary>
	public void SetShareWindowFlyOut() {
		TweenPosition[] tweenPostionScripts = new TweenPosition[8] {
			SHARE_THE_GAME.GetComponent("TweenPosition") as TweenPosition,
			TitleBar.GetComponent("TweenPosition") as TweenPosition,
			bar1.GetComponent("TweenPosition") as TweenPosition,

			bar8.GetComponent("TweenPosition") as TweenPosition,
			CheckAuthorization.GetComponent("TweenPosition") as TweenPosition,
			bar9.GetComponent("TweenPosition") as TweenPosition,
			BackButton.GetComponent("TweenPosition") as TweenPosition,
			bar10.GetComponent("TweenPosition") as TweenPosition
		};
		
		//set the window title
		moveHelper( tweenPostionScripts[0], SHARE_THE_GAME, -642.6432f);
		moveHelper(tweenPostionScripts[1], TitleBar, -642.6432f);
		moveHelper(tweenPostionScripts[2], bar1, -642.6432f);
		
		//set the bar8 and bar9
		moveHelper(  tweenPostionScripts[3], bar8, 642.6432f);
		moveHelper(  tweenPostionScripts[4], CheckAuthorization, -642.6432f);
		moveHelper(  tweenPostionScripts[5], bar9, -642.6432f);
		
		//set the backbutton
		TweenPosition.Begin( BackButton, 0.5F, new Vector3(BackButton.transform.localPosition.x, BackButton.transform.localPosition.y-200, BackButton.transform.localPosition.z)); 
		TweenPosition.Begin ( bar10, 0.5F, new Vector3(bar10.transform.localPosition.x, bar10.transform.localPosition.y-200, bar10.transform.localPosition.z) ); 
		
		// Thirteen scale tweens: bar2 first, then the twelve buttons in order, matching the
		// indices used below.
		TweenScale[] tweenScaleScripts = new TweenScale[13] {
			bar2.GetComponent("TweenScale") as TweenScale,
			shareButton1.GetComponent("TweenScale") as TweenScale,
			shareButton2.GetComponent("TweenScale") as TweenScale,
			shareButton3.GetComponent("TweenScale") as TweenScale,
			shareButton4.GetComponent("TweenScale") as TweenScale,
			shareButton5.GetComponent("TweenScale") as TweenScale,
			shareButton6.GetComponent("TweenScale") as TweenScale,
			shareButton7.GetComponent("TweenScale") as TweenScale,
			shareButton8.GetComponent("TweenScale") as TweenScale,
			shareButton9.GetComponent("TweenScale") as TweenScale,
			shareButton10.GetComponent("TweenScale") as TweenScale,
			shareButton11.GetComponent("TweenScale") as TweenScale,
			shareButton12.GetComponent("TweenScale") as TweenScale
		};
		
		// bar2 keeps a non-zero scale of 0.05 on x and y, unlike the buttons, which go to 0;
		// fly-in restores it to 397 by 427.
		scaleHelper(  tweenScaleScripts[0], bar2, 0.05f);
		scaleHelper(  tweenScaleScripts[1], shareButton1, 0);
		scaleHelper(  tweenScaleScripts[2], shareButton2, 0);
		scaleHelper(  tweenScaleScripts[3], shareButton3, 0);
		scaleHelper(  tweenScaleScripts[4], shareButton4, 0);
		scaleHelper(  tweenScaleScripts[5], shareButton5, 0);
		scaleHelper(  tweenScaleScripts[6], shareButton6, 0);
		scaleHelper(  tweenScaleScripts[7], shareButton7, 0);
		scaleHelper(  tweenScaleScripts[8], shareButton8, 0);
		scaleHelper(  tweenScaleScripts[9], shareButton9, 0);
		scaleHelper(  tweenScaleScripts[10], shareButton10, 0);
		scaleHelper(  tweenScaleScripts[11], shareButton11, 0);
		scaleHelper(  tweenScaleScripts[12], shareButton12, 0);
		
		// The background is hidden and onFinishedController switched on only after every tween has
		// been started.
		backgroundTex.SetActive(false);
		
		onFinishedController.enabled = true;
	}
	
	/// <summary>
	/// Shows the window: activates ShareWindow first, since tweens on an inactive object do not
	/// update, then reverses each fly-out offset.
	/// </summary>
	public void SetShareWindowFlyIn() {
		ShareWindow.SetActive(true);
		
		TweenPosition[] tweenPostionScripts = new TweenPosition[8] {
			SHARE_THE_GAME.GetComponent("TweenPosition") as TweenPosition,
			TitleBar.GetComponent("TweenPosition") as TweenPosition,
			bar1.GetComponent("TweenPosition") as TweenPosition,
			
			bar8.GetComponent("TweenPosition") as TweenPosition,
			CheckAuthorization.GetComponent("TweenPosition") as TweenPosition,
			bar9.GetComponent("TweenPosition") as TweenPosition,
			BackButton.GetComponent("TweenPosition") as TweenPosition,
			bar10.GetComponent("TweenPosition") as TweenPosition
		};
		
		//set the window title
		moveHelper(  tweenPostionScripts[0], SHARE_THE_GAME, 642.6432f);
		moveHelper(  tweenPostionScripts[1], TitleBar, 642.6432f);
		moveHelper(  tweenPostionScripts[2], bar1, 642.6432f);
		
		//set the bar8 and bar9
		moveHelper(  tweenPostionScripts[3], bar8, -642.6432f);
		moveHelper(  tweenPostionScripts[4], CheckAuthorization, 642.6432f);
		moveHelper(  tweenPostionScripts[5], bar9, 642.6432f);
		
		//set the backbutton
		TweenPosition.Begin( BackButton, 0.5F, new Vector3(BackButton.transform.localPosition.x, BackButton.transform.localPosition.y+200, BackButton.transform.localPosition.z)); 
		TweenPosition.Begin ( bar10, 0.5F, new Vector3(bar10.transform.localPosition.x, bar10.transform.localPosition.y+200, bar10.transform.localPosition.z) ); 
		
		TweenScale[] tweenScaleScripts = new TweenScale[13] {
			bar2.GetComponent("TweenScale") as TweenScale,
			shareButton1.GetComponent("TweenScale") as TweenScale,
			shareButton2.GetComponent("TweenScale") as TweenScale,
			shareButton3.GetComponent("TweenScale") as TweenScale,
			shareButton4.GetComponent("TweenScale") as TweenScale,
			shareButton5.GetComponent("TweenScale") as TweenScale,
			shareButton6.GetComponent("TweenScale") as TweenScale,
			shareButton7.GetComponent("TweenScale") as TweenScale,
			shareButton8.GetComponent("TweenScale") as TweenScale,
			shareButton9.GetComponent("TweenScale") as TweenScale,
			shareButton10.GetComponent("TweenScale") as TweenScale,
			shareButton11.GetComponent("TweenScale") as TweenScale,
			shareButton12.GetComponent("TweenScale") as TweenScale
		};
		
		// bar2 gets its own 0.4 s tween to the fixed scale of 397 by 427, because scaleHelper
		// would set x and y to the same value.
		TweenScale.Begin ( bar2, 0.4F, new Vector3(397, 427, bar2.transform.localScale.z) ); 
		// The buttons grow from 0 back to 1 over 0.3 s, undoing the fly-out.
		scaleHelper(  tweenScaleScripts[1], shareButton1, 1);
		scaleHelper(  tweenScaleScripts[2], shareButton2, 1);
		scaleHelper(  tweenScaleScripts[3], shareButton3, 1);
		scaleHelper(  tweenScaleScripts[4], shareButton4, 1);
		scaleHelper(  tweenScaleScripts[5], shareButton5, 1);
		scaleHelper(  tweenScaleScripts[6], shareButton6, 1);
		scaleHelper(  tweenScaleScripts[7], shareButton7, 1);
		scaleHelper(  tweenScaleScripts[8], shareButton8, 1);
		scaleHelper(  tweenScaleScripts[9], shareButton9, 1);
		scaleHelper(  tweenScaleScripts[10], shareButton10, 1);
		scaleHelper(  tweenScaleScripts[11], shareButton11, 1);
		scaleHelper(  tweenScaleScripts[12], shareButton12, 1);
		
		// The background is shown last, once every tween has been started.
		backgroundTex.SetActive(true);
	}
}
