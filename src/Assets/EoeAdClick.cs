/*
 * Each time the component starts, reports to the current Android activity through
 * CumulateEoeRequest. On click, it opens a fixed download address with Application.OpenURL and
 * then reports the click through CumulateEoeClick.
 */
using UnityEngine;

public class EoeAdClick : MonoBehaviour {

	public void OnClick(){
		Application.OpenURL("http://channel.eoemarket.com/download/channels/538/eoeMarket3.4_signal.apk");
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	 	AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		 jo.Call("CumulateEoeClick");
	}
	public void Start(){
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	 	AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		 jo.Call("CumulateEoeRequest");
	}
}
