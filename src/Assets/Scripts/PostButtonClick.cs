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
		AndroidJavaClass tmp_1 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
		AndroidJavaObject tmp_2= tmp_1.GetStatic<AndroidJavaObject>("currentActivity");
		tmp_2.Call(CallFunctionName, new object[]{contentText.text, followUsCheckBox.isChecked});
		
		shareContentAnimCrtler.SetShareContentFlyOut();
		shareWindowAnimCrtler.SetShareWindowFlyIn();
	}
}
