/*
 * A click on a share option stores this option's call name on the post button and switches the
 * view from the option window to the content panel.
 */
using UnityEngine;

[System.Serializable]
public class ShareWindowSelectedClick : MonoBehaviour
{
	public ShareWindowAnimationController shareWindowAnimCrtler;
	public ShareContentAnimationController shareContentAnimCrtler;
	
	public string m_CallFunctionName = "SinaWeiboShareButtonClicked";
	
	public GameObject postButton;
	
	/// <summary>
	/// The call name is written before the animations start. PostButtonClick then holds the name
	/// from the most recent click until another option overwrites it.
	/// </summary>
	public virtual void  OnClick (  ) {
		PostButtonClick  postButtonClick  = ( PostButtonClick  ) postButton.GetComponent ( typeof ( PostButtonClick ) );
		postButtonClick.CallFunctionName = m_CallFunctionName;
		shareWindowAnimCrtler.SetShareWindowFlyOut (  );
		shareContentAnimCrtler.SetShareContentFlyIn (  );
		}
		
	public virtual void  Main (  ) {}
}
