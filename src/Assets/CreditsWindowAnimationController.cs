/*
 * Animates the credits window in and out with 0.5 s position tweens. Fly-out sends the title,
 * header bar and back button 642.6432 to the left and the content blocks 642.6432 to the right. It
 * then hides the background and enables onFinishedController. Fly-in activates the window and
 * applies the opposite offsets. Offsets are relative to current positions, so the two calls must
 * alternate, starting from the layout that CreditsWindowInitialize sets.
 */
using UnityEngine;

public class CreditsWindowAnimationController : MonoBehaviour {

	public GameObject CREDITS;
	public GameObject TitleBar;
	public GameObject bar1;
	public GameObject bar4;
	public GameObject Developer;
	public GameObject DeveloperText;
	public GameObject ThanksTo;
	public GameObject ThanksToText;
	public GameObject BackButton;
	
	public GameObject backgroundTex;
	
	public GameObject CreditsWindow;
	public WindowCallWhenFinished onFinishedController;
	/// <summary>
	/// Starts a 0.5 s tween of obj from its current local x by offset, keeping y and z; tp is not
	/// read.
	/// </summary>
	private void moveHelper(TweenPosition tp, GameObject obj, float offset){
		TweenPosition.Begin(obj, 0.5f, new Vector3(obj.transform.localPosition.x+offset, 
										 obj.transform.localPosition.y, 
										 obj.transform.localPosition.z));
	}
	public void SetCreditsWindowFlyOut(){
		
		TweenPosition[] tp = new TweenPosition[9];
		tp[0] = CREDITS.GetComponent("TweenPosition") as TweenPosition;
		tp[1] = TitleBar.GetComponent("TweenPosition") as TweenPosition;
		tp[2] = bar1.GetComponent("TweenPosition") as TweenPosition;
		tp[3] = bar4.GetComponent("TweenPosition") as TweenPosition;
		tp[4] = Developer.GetComponent("TweenPosition") as TweenPosition;
		tp[5] = DeveloperText.GetComponent("TweenPosition") as TweenPosition;
		tp[6] = ThanksTo.GetComponent("TweenPosition") as TweenPosition;
		tp[7] = ThanksToText.GetComponent("TweenPosition") as TweenPosition;
		tp[8] = BackButton.GetComponent("TweenPosition") as TweenPosition;
		moveHelper(tp[0], CREDITS,-642.6432f);
		moveHelper(tp[1], TitleBar,-642.6432f);
		moveHelper(tp[2], bar1,-642.6432f);
		// Content elements leave to the right while the header and back button leave to the left,
		// splitting the window apart.
		moveHelper(tp[3], bar4, 642.6432f);
		moveHelper(tp[4], Developer,642.6432f);
		moveHelper(tp[5], DeveloperText,642.6432f);
		moveHelper(tp[6], ThanksTo,642.6432f);
		moveHelper(tp[7], ThanksToText,642.6432f);
		moveHelper(tp[8], BackButton,-642.6432f);
		backgroundTex.SetActive(false);
		// Only the fly-out enables the WindowCallWhenFinished component; fly-in leaves it
		// untouched.
		onFinishedController.enabled = true;
	}
	public void SetCreditsWindowFlyIn(){
		
		
		// The window is activated before the tweens start, so they run on active objects.
		CreditsWindow.SetActive(true);
		TweenPosition[] tp = new TweenPosition[9];
		tp[0] = CREDITS.GetComponent("TweenPosition") as TweenPosition;
		tp[1] = TitleBar.GetComponent("TweenPosition") as TweenPosition;
		tp[2] = bar1.GetComponent("TweenPosition") as TweenPosition;
		tp[3] = bar4.GetComponent("TweenPosition") as TweenPosition;
		tp[4] = Developer.GetComponent("TweenPosition") as TweenPosition;
		tp[5] = DeveloperText.GetComponent("TweenPosition") as TweenPosition;
		tp[6] = ThanksTo.GetComponent("TweenPosition") as TweenPosition;
		tp[7] = ThanksToText.GetComponent("TweenPosition") as TweenPosition;
		tp[8] = BackButton.GetComponent("TweenPosition") as TweenPosition;
		
		// Each offset negates the fly-out one. For example, CREDITS goes from x = 0 to -642.6432
		// on fly-out and back to 0 here, while bar4 goes from 0 to 642.6432 and back.
		moveHelper(tp[0], CREDITS,642.6432f);
		moveHelper(tp[1], TitleBar,642.6432f);
		moveHelper(tp[2], bar1,642.6432f);
		moveHelper(tp[3], bar4,-642.6432f);
		moveHelper(tp[4], Developer,-642.6432f);
		moveHelper(tp[5], DeveloperText,-642.6432f);
		moveHelper(tp[6], ThanksTo,-642.6432f);
		moveHelper(tp[7], ThanksToText,-642.6432f);
		moveHelper(tp[8], BackButton,642.6432f);		
		backgroundTex.SetActive(true);
	}
}
