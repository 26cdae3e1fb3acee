/*
 * Swaps the main menu out and the settings menu in, first calling ChangeAdToBottom on the current
 * Android activity when not running in the editor.
 */
using UnityEngine;

public class SettingsButtonClick : MonoBehaviour {

	public MainMeunAnimationController mainMeunAnimCrtler;
	public SettingsMeunAnimationController settingsMeunAnimCrtler;

	public virtual void OnClick () 
	{	
		// The Java call is skipped in the editor, where no Android activity exists.
		if (!Application.isEditor)
		{
			AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
			AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");   
			jo.Call("ChangeAdToBottom");

		}
		mainMeunAnimCrtler.SetMainMeunFlyOut();
		settingsMeunAnimCrtler.SetSettingsMeunFlyIn();
	}
}
