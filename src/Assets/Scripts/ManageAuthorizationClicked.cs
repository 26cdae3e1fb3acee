/*
 * On click, first slides the share window out and then slides the authorization panel in, using
 * the two assigned animation controllers.
 */
using System;
using UnityEngine;

[Serializable]
public class ManageAuthorizationClicked : MonoBehaviour
{
	public ShareWindowAnimationController shareWindowAnimCrtler;

	public AuthorizationManageAnimationController authorizationAnimCrtler;

	public ManageAuthorizationClicked()
	{
	}

	public virtual void OnClick()
	{
		shareWindowAnimCrtler.SetShareWindowFlyOut();
		authorizationAnimCrtler.AuthorizationFlyIn();
	}

	public virtual void Main()
	{
	}
}
