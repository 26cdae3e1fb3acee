/*
 * Back button of the share window: a click or Escape slides the share window out and the main menu
 * in, then calls ChangeAdToTop on the current Android activity.
 */
using UnityEngine;

public class ShareWindowBackButton : MonoBehaviour {
	public  MainMeunAnimationController mainMeunAnimCrtler; // 此物件負責控制主畫面的移入退出動畫
	public  ShareWindowAnimationController shareWindowAnimCrtler;
	public GameObject criticalObj;

	void OnClick () {

		shareWindowAnimCrtler.SetShareWindowFlyOut();
		mainMeunAnimCrtler.SetMainMeunFlyIn(); // 設定主畫面動畫
		// Both Java references are disposed right after the call to release them.
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call( "ChangeAdToTop");
		jo.Dispose();
		up.Dispose();
	}

	void Update () {
		// Escape held down repeats every frame, so the check for an enabled tween on criticalObj
		// stops a second trigger mid-animation. At y -400 or lower, the key is ignored.
		if(Input.GetKey(KeyCode.Escape))
		{
			if (criticalObj.transform.localPosition.y <= -400) {
			} else {
				TweenPosition tp = (TweenPosition)criticalObj.GetComponent("TweenPosition");
				if(tp.enabled){return;}

				shareWindowAnimCrtler.SetShareWindowFlyOut();
				mainMeunAnimCrtler.SetMainMeunFlyIn(); // 設定主畫面動畫
				AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
				jo.Call( "ChangeAdToTop");
				jo.Dispose();
				up.Dispose();
			}
		}
	}
}
