/*
 * Opens the quit confirmation window on a click or while Escape is held, calling OpenAppRecommend
 * on the current Android activity first.
 */
using UnityEngine;

public class QuitButtonClick : MonoBehaviour {

	public GameObject confirmWindow;
	public GameObject criticalObj;
	
	public virtual void OnClick () 
	{
		// Clicks are ignored while this object's own position tween runs.
		if ((GetComponent("TweenPosition") as TweenPosition).enabled == true)
			return;
		
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");   
		jo.Call("OpenAppRecommend");
		
		confirmWindow.SetActive(true);
		
	}
	
	public virtual void Update () 
	{
		if (Input.GetKey(KeyCode.Escape) == true)
		{
			// Escape does nothing while criticalObj sits at or below y -400, while it is tweening,
			// or while the window is already open. The open-window check keeps the Java call from
			// repeating each frame the key stays down.
			if (criticalObj.transform.localPosition.y <= -400)
				return;
			if (confirmWindow.activeSelf == true)
				return;
			TweenPosition tp = criticalObj.GetComponent("TweenPosition") as TweenPosition;
			if (tp.enabled == true)
				return;
			
			AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
			AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");   
			jo.Call("OpenAppRecommend");
			
			confirmWindow.SetActive(true);
		}
	}
}
