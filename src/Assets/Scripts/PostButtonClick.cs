/*
 * Sends the share text and the follow-us checkbox state to the current Android activity through
 * the Java method named in CallFunctionName. Then it swaps the share content panel out and the
 * share window in.
 */
using UnityEngine;

public class PostButtonClick : MonoBehaviour {

	public string CallFunctionName;
	public UILabel contentText;
	public UIToggle followUsCheckBox;
	
	public ShareWindowAnimationController shareWindowAnimCrtler;
	public ShareContentAnimationController shareContentAnimCrtler;
	
	public PostButtonClick() 
	{
		CallFunctionName = "SinaWeiboShareButtonClicked";
	}

	public virtual void OnClick () 
	{
		AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
		AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");
		jo.Call(CallFunctionName, new object[]{contentText.text, followUsCheckBox.isChecked});
		
		shareContentAnimCrtler.SetShareContentFlyOut();
		shareWindowAnimCrtler.SetShareWindowFlyIn();
	}
}
