/*
 * Forwards a click to the Android activity's OpenAppRecommend method through
 * UnityPlayer.currentActivity.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMeunMoreAppsClick : MonoBehaviour
{
	public MainMeunMoreAppsClick()
	{
	}

	public virtual void OnClick()
	{
		var androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		androidJavaObject.Call("OpenAppRecommend");
	}

	public virtual void Main()
	{
	}
}
