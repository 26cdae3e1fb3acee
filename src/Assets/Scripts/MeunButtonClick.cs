/*
 * On click, starts loading the "MainMeun" scene asynchronously and then calls the Android
 * activity's ChangeAdToTop method without waiting for the load to finish.
 */
using System;
using UnityEngine;

[Serializable]
public class MeunButtonClick : MonoBehaviour
{
	public MeunButtonClick()
	{
	}

	public virtual void OnClick()
	{
		Application.LoadLevelAsync("MainMeun");
		var androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		androidJavaObject.Call("ChangeAdToTop");
	}

	public virtual void Main()
	{
	}
}
