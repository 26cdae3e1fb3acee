using UnityEngine;

public class SettingsButtonClick : MonoBehaviour {

	public MainMeunAnimationController mainMeunAnimCrtler;
	public SettingsMeunAnimationController settingsMeunAnimCrtler;

	public virtual void OnClick () 
	{	
		if (!Application.isEditor)
		{
			AndroidJavaClass tmp_1 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
			AndroidJavaObject tmp_2= tmp_1.GetStatic<AndroidJavaObject>("currentActivity");   
			tmp_2.Call("ChangeAdToBottom");

		}
		mainMeunAnimCrtler.SetMainMeunFlyOut();
		settingsMeunAnimCrtler.SetSettingsMeunFlyIn();
	}
}
