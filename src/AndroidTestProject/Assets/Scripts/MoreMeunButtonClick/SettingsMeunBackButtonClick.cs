using UnityEngine;

/// <summary>
/// Leaves the settings menu for the main menu, by click or by Escape, storing both slider volumes
/// and saving settings on the way.
/// </summary>
public class SettingsMeunBackButtonClick : MonoBehaviour {
	public  MainMeunAnimationController mainMeunAnimCrtler; // 此物件負責控制主畫面的移入退出動畫
	public  SettingsMeunAnimationController settingsMeunAnimCrtler; // 此物件負責控制settings選單動畫
	public UISlider musicSliderScript;
	public UISlider sefSliderScript;
	public QualitySettingsHelper qualitySettingsHelper;
	public GameObject criticalObj;
	
	void OnClick () {
		settingsMeunAnimCrtler.SetSettingsMeunFlyOut(); // 設定settings選單動畫
		mainMeunAnimCrtler.SetMainMeunFlyIn(); // 設定主畫面動畫
		// Both volumes must be set before SaveSettingToFile, or the file keeps the previous
		// values.
		qualitySettingsHelper.SetMusicVol(musicSliderScript.sliderValue); // set music slider volume first, then save all settings
		qualitySettingsHelper.SetSefVol(sefSliderScript.sliderValue); // set sef slider volume first, then save all settings

		qualitySettingsHelper.SaveSettingToFile(); // save all settings

		// Calls ChangeAdToTop on the current Android activity, then releases both Java references.
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call( "ChangeAdToTop");
		jo.Dispose();
		up.Dispose();
	}

	void Update () {
		if (Input.GetKey (KeyCode.Escape))
		{
			// Escape does nothing while criticalObj sits at y = -400 or lower.
			if (criticalObj.transform.localPosition.y <= -400) {
			} else {
				TweenPosition tp = (TweenPosition)criticalObj.GetComponent("TweenPosition");
				// GetKey is true on every frame the key is held, so this stops a held Escape from
				// restarting the transition while criticalObj's tween is still running.
				if(tp.enabled){return;}
			
				settingsMeunAnimCrtler.SetSettingsMeunFlyOut(); // 設定settings選單動畫
				mainMeunAnimCrtler.SetMainMeunFlyIn(); // 設定主畫面動畫
				qualitySettingsHelper.SetMusicVol(musicSliderScript.sliderValue); // set music slider volume first, then save all settings
				qualitySettingsHelper.SetSefVol(sefSliderScript.sliderValue); // set sef slider volume first, then save all settings

				qualitySettingsHelper.SaveSettingToFile(); // save all settings

				AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
				AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
				jo.Call( "ChangeAdToTop");
				jo.Dispose();
				up.Dispose();
			}
		}

	}

	void Awake () {
		// Replaces any inspector value; a scene object named SettingsLoader must exist, or this
		// throws.
		qualitySettingsHelper = GameObject.Find("SettingsLoader").GetComponent("QualitySettingsHelper") as QualitySettingsHelper;

	}
}
