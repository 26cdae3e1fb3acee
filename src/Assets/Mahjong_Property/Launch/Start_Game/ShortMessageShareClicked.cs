using UnityEngine;

[System.Serializable]
public class ShortMessageShareClicked : MonoBehaviour
{
	public UILabel content;
	
	public virtual void  OnClick (  ) {
		AndroidJavaClass  _j  = new AndroidJavaClass ( "com.unity3d.player.UnityPlayer" );
		AndroidJavaObject  _o  = _j.GetStatic < AndroidJavaObject >( "currentActivity" );
		_o.Call ( "MessageShareButtonClicked" , content.text , true );
		}
		
	public virtual void  Main (  ) {}
}
