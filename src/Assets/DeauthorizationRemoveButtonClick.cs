using UnityEngine;

public class DeauthorizationRemoveButtonClick : MonoBehaviour {
	public string functionName;
	public GameObject confirmWindow;
	
	public void OnClick(){
		confirmWindow.SetActive(false);
	}
}
