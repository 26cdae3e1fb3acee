/*
 * Awake sets up the hidden state that ShareContentAnimationController's fly-in reverses. The title
 * parts, post button and bar9 shift by -642.6432 on x, followUs by -300 and picAttach by +300. The
 * back button and bar10 drop by 200, the input field scales to 0 and the background is hidden.
 */
using UnityEngine;

public class ShareContentInitialize : MonoBehaviour {
	
	public GameObject SHARE_THE_GAME;
	public GameObject TitleBar;
	public GameObject bar1;
	
	public GameObject contentInput;
	public GameObject followUs;
	public GameObject picAttach;
	public GameObject PostButton;
	public GameObject bar9;
	public GameObject BackButton;
	public GameObject bar10;
	public GameObject backgroundTex;
	

	/// <summary>
	/// Adds offset to the x of the local position and leaves y and z unchanged.
	/// </summary>
	private void initializeHelper(GameObject obj, float offset)
	{
		float realPos = obj.transform.localPosition.x + offset;
		
		Vector3 tempVec = obj.transform.localPosition;
		tempVec.x = realPos;
		obj.transform.localPosition = tempVec;
	}
	
	/// <summary>
	/// Sets the x and y scale and resets z to 1, so any z scale from the scene is replaced.
	/// </summary>
	private void initializeScaleHelper(GameObject obj, float scale)
	{
		obj.transform.localScale = new Vector3(scale,scale,1);
	}
	
	void Awake () {
		//set the window title
		initializeHelper(SHARE_THE_GAME, -642.6432f);
		initializeHelper(TitleBar, -642.6432f);
		initializeHelper(bar1, -642.6432f);
		
		//resize the input field
		initializeScaleHelper(contentInput, 0);

		initializeHelper(followUs, -300);
		initializeHelper(picAttach, 300);

		initializeHelper(PostButton, -642.6432f);
		initializeHelper(bar9, -642.6432f);
		
		float realPos;
		Vector3 tempVec;
		
		realPos = BackButton.transform.localPosition.y - 200;
		tempVec = BackButton.transform.localPosition;
		tempVec.y = realPos;
		BackButton.transform.localPosition = tempVec;
		
		realPos = bar10.transform.localPosition.y - 200;
		tempVec = bar10.transform.localPosition;
		tempVec.y = realPos;
		bar10.transform.localPosition = tempVec;
		
		backgroundTex.SetActive(false);
		
	}
}
