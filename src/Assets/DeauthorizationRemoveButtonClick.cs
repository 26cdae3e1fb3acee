/*
 * Confirms a deauthorization by calling the method named in functionName on the current Android
 * activity, then closes the confirm window. AuthorizationChangeButtonClick sets functionName
 * before it opens the window.
 */
using UnityEngine;

public class DeauthorizationRemoveButtonClick : MonoBehaviour {
	public string functionName;
	public GameObject confirmWindow;
	
	public void OnClick(){
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	 	AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call(functionName);
		confirmWindow.SetActive(false);
	}
}
