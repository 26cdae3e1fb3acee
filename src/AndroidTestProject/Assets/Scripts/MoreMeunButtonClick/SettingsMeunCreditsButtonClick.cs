/*
 * Handles the Credits button: a click starts the settings menu's fly-out and the credits window's
 * fly-in together; Update does nothing.
 */
using UnityEngine;

public class SettingsMeunCreditsButtonClick : MonoBehaviour {
	public SettingsMeunAnimationController settingsMeunAnimCrtler; // 此物件負責控制settings選單動畫
	public CreditsWindowAnimationController creditsWindowAnimCrtler; // 此物件負責控制credits窗口動畫
	
	void OnClick () {
		settingsMeunAnimCrtler.SetSettingsMeunFlyOut(); // 設定settings選單動畫
		creditsWindowAnimCrtler.SetCreditsWindowFlyIn(); // 設定credits窗口動畫
	}

	void Update () {
	
	}
}
