/*
 * A click passes the label text and true to the current Android activity's
 * WechatShareButtonClicked method.
 */
using UnityEngine;

[System.Serializable]
public class WechatShareClicked : MonoBehaviour
{
	public UILabel content;
	
	public virtual void  OnClick (  ) {
		// Uses Unity's Android player class, so this only works in an Android build.
		AndroidJavaClass  jc  = new AndroidJavaClass ( "com.unity3d.player.UnityPlayer" );
		AndroidJavaObject  jo  = jc.GetStatic < AndroidJavaObject >( "currentActivity" );
		jo.Call ( "WechatShareButtonClicked" , content.text , true );
		}
		
	public virtual void  Main (  ) {}
}
