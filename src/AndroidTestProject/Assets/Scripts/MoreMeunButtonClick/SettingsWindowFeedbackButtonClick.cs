/*
 * On click, calls the Java method OpenFeedBackWindow on the current Android activity, then
 * releases both Java references.
 */
using UnityEngine;

public class SettingsWindowFeedbackButtonClick : MonoBehaviour {



	void OnClick () {
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call( "OpenFeedBackWindow"); // 打开feedback窗口
		jo.Dispose();
		up.Dispose();
	}
}
