/*
 * Animates the authorization management screen in and out, with 0.5 s position tweens and a 0.3 s
 * scale tween. Fly-out slides the header elements 642.6432 to the left, drops the bottom elements
 * by 200 and shrinks the main content to almost zero scale. It also hides the background and
 * enables onFinishedController. Fly-in activates the screen and applies the opposite offsets.
 * Offsets are relative to current positions, so the two calls must alternate, starting from the
 * layout that AuthorizationMangeInitialize sets in Awake.
 */
using UnityEngine;
public class AuthorizationManageAnimationController : MonoBehaviour {
	
	public GameObject AUTHORIZATION;
	public GameObject TitleBar;
	public GameObject bar1;
	public GameObject AuthorizationMainContent;
	public GameObject bar9;
	public GameObject BackButton;
	public GameObject bar10;
	
	public GameObject backgroundTex;
	public GameObject AuthorizationManage;
	public WindowCallWhenFinished onFinishedController;
	/// <summary>
	/// Starts a 0.5 s tween of obj from its current local x by offset, keeping y and z; the tp
	/// argument is not read.
	/// </summary>
	private void moveHelper(TweenPosition tp, GameObject obj, float offset){
		TweenPosition.Begin(obj, 0.5f, new Vector3(obj.transform.localPosition.x+offset, 
			obj.transform.localPosition.y, 
			obj.transform.localPosition.z));
	}
	/// <summary>
	/// Unlike moveHelper, the target scale is absolute, not relative: x and y go to scale over 0.3
	/// s, and the current z is kept. tp is not read.
	/// </summary>
	private void scaleHelper(TweenScale tp, GameObject obj, float scale){
		TweenScale.Begin(obj, 0.3f, new Vector3(scale, 
			scale, 
			obj.transform.localScale.z));
	}
	public void AuthorizationFlyOut(){
		TweenPosition[] tp = new TweenPosition[8];
		tp[0] = AUTHORIZATION.GetComponent("TweenPosition") as TweenPosition;
		tp[1] = TitleBar.GetComponent("TweenPosition") as TweenPosition;
		tp[2] = bar1.GetComponent("TweenPosition") as TweenPosition;
		tp[5] = bar9.GetComponent("TweenPosition") as TweenPosition;
		tp[6] = BackButton.GetComponent("TweenPosition") as TweenPosition;
		tp[7] = bar10.GetComponent("TweenPosition") as TweenPosition;
		
		moveHelper(tp[0], AUTHORIZATION, -642.6432f);
		moveHelper(tp[1], TitleBar, -642.6432f);
		moveHelper(tp[2], bar1, -642.6432f);
		// The three bottom elements move vertically instead, each to 200 units below where it is
		// now.
		TweenPosition.Begin(bar9, 0.5f, new Vector3(bar9.transform.localPosition.x, 
			bar9.transform.localPosition.y-200, 
			bar9.transform.localPosition.z));
		TweenPosition.Begin(BackButton, 0.5f, new Vector3(BackButton.transform.localPosition.x, 
			BackButton.transform.localPosition.y-200, 
			BackButton.transform.localPosition.z));
		TweenPosition.Begin(bar10, 0.5f, new Vector3(bar10.transform.localPosition.x, 
			bar10.transform.localPosition.y-200, 
			bar10.transform.localPosition.z));
		
		TweenScale[] ts = new TweenScale[1];
		ts[0] = AuthorizationMainContent.GetComponent("TweenScale") as TweenScale;
		// Collapses the content to scale 0.000001, so it is effectively invisible;
		// AuthorizationFlyIn tweens it back to 1.
		scaleHelper(ts[0], AuthorizationMainContent, 0.000001f);
		backgroundTex.SetActive(false);
		// Only the fly-out enables the WindowCallWhenFinished component; fly-in leaves it
		// untouched.
		onFinishedController.enabled = true;
	}
	public void AuthorizationFlyIn(){
		// The screen is activated before the tweens start, so they run on an active object.
		AuthorizationManage.SetActive(true);
		TweenPosition[] tp = new TweenPosition[8];
		tp[0] = AUTHORIZATION.GetComponent("TweenPosition") as TweenPosition;
		tp[1] = TitleBar.GetComponent("TweenPosition") as TweenPosition;
		tp[2] = bar1.GetComponent("TweenPosition") as TweenPosition;
		tp[5] = bar9.GetComponent("TweenPosition") as TweenPosition;
		tp[6] = BackButton.GetComponent("TweenPosition") as TweenPosition;
		tp[7] = bar10.GetComponent("TweenPosition") as TweenPosition;
		
		// Each offset negates the one in AuthorizationFlyOut, so a fly-out followed by a fly-in
		// returns every element to its start. For example, x = 0 goes to -642.6432 and then back
		// to 0, and y = 50 goes to -150 and then back to 50.
		moveHelper(tp[0], AUTHORIZATION, 642.6432f);
		moveHelper(tp[1], TitleBar, 642.6432f);
		moveHelper(tp[2], bar1, 642.6432f);
		TweenPosition.Begin(bar9, 0.5f, new Vector3(bar9.transform.localPosition.x, 
			bar9.transform.localPosition.y+200, 
			bar9.transform.localPosition.z));
		TweenPosition.Begin(BackButton, 0.5f, new Vector3(BackButton.transform.localPosition.x, 
			BackButton.transform.localPosition.y+200, 
			BackButton.transform.localPosition.z));
		TweenPosition.Begin(bar10, 0.5f, new Vector3(bar10.transform.localPosition.x, 
			bar10.transform.localPosition.y+200, 
			bar10.transform.localPosition.z));
		
		TweenScale[] ts = new TweenScale[1];
		ts[0] = AuthorizationMainContent.GetComponent("TweenScale") as TweenScale;
		scaleHelper(ts[0], AuthorizationMainContent, 1.0f);
		// Background comes back on; both the fly-out and the initializer hide it.
		backgroundTex.SetActive(true);
		
	}
}
