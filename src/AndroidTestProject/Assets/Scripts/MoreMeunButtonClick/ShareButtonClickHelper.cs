using UnityEngine;

public class ShareButtonClickHelper : MonoBehaviour {

	public void callShareSDKInit () {
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call( "ShareSDKInit");
	}

	public void callShareSDKShare () {
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call( "ShareSDKShare");
	}
}
