/*
 * Closes the quit confirmation window by deactivating it.
 */
using UnityEngine;

public class QuitConfirmWindowCancelButtonClicked : MonoBehaviour {

	public GameObject confirmWindow;
	
	public virtual void OnClick () 
	{
		confirmWindow.SetActive(false);
	}
}
