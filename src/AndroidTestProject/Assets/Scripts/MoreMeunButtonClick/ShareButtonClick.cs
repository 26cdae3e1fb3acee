/*
 * Awake initialises the share SDK through the helper; a click slides the main menu out, brings the
 * share window in and starts a share.
 */
using UnityEngine;

public class ShareButtonClick : MonoBehaviour {
	public  MainMeunAnimationController mainMeunAnimCrtler; // 此物件負責控制主畫面的移入退出動畫
	public  ShareWindowAnimationController shareWindowAnimCrtler;
	public  ShareButtonClickHelper shareButtonHelper;
	
	void OnClick () {
		mainMeunAnimCrtler.SetMainMeunFlyOut(); // 設定主畫面動畫
		shareWindowAnimCrtler.SetShareWindowFlyIn();
		shareButtonHelper.callShareSDKShare();
	}
	
	void Awake () {
		shareButtonHelper.callShareSDKInit();
		
		
	}
}
