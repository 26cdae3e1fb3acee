/*
 * Pauses the level when Escape is pressed and the finished window is not showing. It disables the
 * GameMaster on Score, turns vignetting on and shows the pause window. ContinueButtonClick undoes
 * these three steps.
 */
using UnityEngine;

public class DealWithEscInLevel : MonoBehaviour {

	public GameObject pauseWindow;
	public GameObject finishedWindow;
	
	private GameMaster score;
	private SetCameraEffect ef;
	public void Update(){
		if(Input.GetKey(KeyCode.Escape) && !finishedWindow.active){
			score.enabled = false;
			ef.SetVigActive();
			pauseWindow.SetActive(true);
		}
	}
	public void Awake(){
		// Looked up once by object name in Awake, so objects named Score and Main Camera must
		// exist in the scene.
		score = GameObject.Find("Score").GetComponent("GameMaster") as GameMaster;
		ef = GameObject.Find("Main Camera").GetComponent("SetCameraEffect") as SetCameraEffect;
	}
}
