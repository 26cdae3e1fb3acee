/*
 * Closes the deauthorization confirm window without removing anything.
 */
using UnityEngine;

public class DeauthorizationCancelButtonClick : MonoBehaviour {
	
	public GameObject confirmWindow;
	public GameObject criticalObj;
	
	public void OnClick(){
		confirmWindow.SetActive(false);
	}
}
