/*
 * Puts the credits window into its flown-out starting layout in Awake, using the same offsets as
 * SetCreditsWindowFlyOut. The header elements and back button go 642.6432 to the left, the content
 * goes 642.6432 to the right and the background is hidden. The moves are instant, so the first
 * SetCreditsWindowFlyIn restores the authored scene positions.
 */
using UnityEngine;

public class CreditsWindowInitialize : MonoBehaviour {

	public GameObject CREDITS;
	public GameObject TitleBar;
	public GameObject bar1;
	public GameObject bar4;
	public GameObject Developer;
	public GameObject DeveloperText;
	public GameObject ThanksTo;
	public GameObject ThanksToText;
	public GameObject BackButton;
	public GameObject backgroundTex;
	
	private void initializeHelper(GameObject obj, float offset){
		// Shifts x directly by offset and keeps y and z.
		Vector3 pos = obj.transform.localPosition;
		pos.x = pos.x + offset;
		obj.transform.localPosition = pos;
	}
	
	public void Awake () {
		initializeHelper(CREDITS, -642.6432f);
		initializeHelper(TitleBar, -642.6432f);
		initializeHelper(bar1, -642.6432f);
		initializeHelper(bar4, 642.6432f);
		
		initializeHelper(Developer, 642.6432f);
		initializeHelper(DeveloperText, 642.6432f);
		
		initializeHelper(ThanksTo, 642.6432f);
		initializeHelper(ThanksToText, 642.6432f);
		
		initializeHelper(BackButton, -642.6432f);
		backgroundTex.SetActive(false);
	}

}
