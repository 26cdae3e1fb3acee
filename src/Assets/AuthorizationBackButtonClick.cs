/*
 * Returns from the authorization screen to the share window, by button click or by the Escape key,
 * by flying the authorization panel out and the share window in.
 */
using UnityEngine;

public class AuthorizationBackButtonClick : MonoBehaviour {

	public ShareWindowAnimationController shareWindowAnimCrtler;
	public AuthorizationManageAnimationController authorizationAnimCrtler;
	public GameObject criticalObj;
	public GameObject confirmWindow;
	
	public void OnClick(){
		authorizationAnimCrtler.AuthorizationFlyOut();
		shareWindowAnimCrtler.SetShareWindowFlyIn();
	}
	public void Update(){
		// Escape acts only while criticalObj's local y is above -400 and the confirm window is
		// hidden.
		if (Input.GetKey(KeyCode.Escape) && criticalObj.transform.localPosition.y > -400 && confirmWindow.activeSelf == false) {
			TweenPosition tp = criticalObj.GetComponent("TweenPosition") as TweenPosition;
			// An enabled TweenPosition means a move is still running. GetKey stays true every
			// frame while Escape is held, so returning here keeps the fly-out from restarting in
			// the middle of the animation.
			if(tp.enabled == true)
				return;
				 
				authorizationAnimCrtler.AuthorizationFlyOut();
				shareWindowAnimCrtler.SetShareWindowFlyIn();		
			 		}
	}
}
