/*
 * When clicked, passes the label's text and true to the current Android activity's
 * EmailShareButtonClicked method.
 */
using UnityEngine;

public class EmailShareClicked : MonoBehaviour {

	public UILabel content;
	
	public void OnClick(){
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	 	AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		  jo.Call("EmailShareButtonClicked", content.text, true);
	}
}
