/*
 * Returns from the credits window to the settings menu, by button click or by the Escape key.
 */
using UnityEngine;
public class CreditsWindowBackClick : MonoBehaviour {
	
	public SettingsMeunAnimationController settingsMeunAnimCrtler;
	public CreditsWindowAnimationController creditsWindowAnimCrtler;
	public GameObject criticalObj;

	public void OnClick(){
		creditsWindowAnimCrtler.SetCreditsWindowFlyOut();
		settingsMeunAnimCrtler.SetSettingsMeunFlyIn();
	}
	public void Update(){
		// Escape acts only while criticalObj's local x is above -600. An element at x = 0 that
		// flies out by -642.6432 fails this check.
		if (Input.GetKey(KeyCode.Escape) && criticalObj.transform.localPosition.x > -600) { 
			TweenPosition tp = criticalObj.GetComponent("TweenPosition") as TweenPosition;
			// A running tween means a move is in progress. Returning here stops a held Escape key
			// from restarting the fly-out every frame.
			if(tp.enabled == true)
				return;
			creditsWindowAnimCrtler.SetCreditsWindowFlyOut();
			settingsMeunAnimCrtler.SetSettingsMeunFlyIn();
		
		}
	}
}
