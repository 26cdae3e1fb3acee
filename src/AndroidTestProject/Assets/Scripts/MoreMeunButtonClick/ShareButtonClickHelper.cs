/*
 * Calls the parameterless ShareSDKInit or ShareSDKShare method on the Android activity held in
 * UnityPlayer.currentActivity, then disposes of both Java references once that call returns.
 */
using UnityEngine;

public class ShareButtonClickHelper : MonoBehaviour {

	public void callShareSDKInit () {
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call( "ShareSDKInit");
		jo.Dispose();
		up.Dispose();
	}

	public void callShareSDKShare () {
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call( "ShareSDKShare");
		jo.Dispose();
		up.Dispose();
	}
}
