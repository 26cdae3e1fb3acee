/*
 * Resumes play from the pause window. It hides the window, re-enables the GameMaster on Score and
 * turns off the camera vignetting that DealWithEscInLevel turned on.
 */
using UnityEngine;

public class ContinueButtonClick : MonoBehaviour {
	
	public GameObject pauseWindow;
	private GameMaster score;
	
	public void OnClick(){
		pauseWindow.SetActive(false);
		score = GameObject.Find("Score").GetComponent("GameMaster") as GameMaster;
		score.enabled = true;
		SetCameraEffect sce;
		sce = GameObject.Find("Main Camera").GetComponent("SetCameraEffect") as SetCameraEffect;
		sce.SetVigInactive();
	}
}
