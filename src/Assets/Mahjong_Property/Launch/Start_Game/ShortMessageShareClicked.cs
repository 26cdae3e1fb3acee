/*
 * A click passes the label's current text and true to the current Android activity's
 * MessageShareButtonClicked method.
 */
using UnityEngine;

[System.Serializable]
public class ShortMessageShareClicked : MonoBehaviour
{
	public UILabel content;
	
	public virtual void  OnClick (  ) {
		// This calls Unity's Android player class, so it only works in an Android build.
		AndroidJavaClass  jc  = new AndroidJavaClass ( "com.unity3d.player.UnityPlayer" );
		AndroidJavaObject  jo  = jc.GetStatic < AndroidJavaObject >( "currentActivity" );
		jo.Call ( "MessageShareButtonClicked" , content.text , true );
		}
		
	public virtual void  Main (  ) {}
}
