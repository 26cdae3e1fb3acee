/*
 * Puts the authorization screen into its hidden starting layout in Awake, matching the end state
 * of AuthorizationManageAnimationController.AuthorizationFlyOut. Header elements shift 642.6432 to
 * the left, bottom elements drop 200, the main content is scaled to 0.000001 and the background is
 * hidden. Positions are set directly, without tweens, so the first AuthorizationFlyIn brings
 * everything back to its authored scene layout.
 */
using UnityEngine;
public class AuthorizationMangeInitialize : MonoBehaviour {
	
	public GameObject AUTHORIZATION;
	public GameObject TitleBar;
	public GameObject bar1;
	public GameObject AuthorizationMainContent;
	public GameObject bar9;
	public GameObject BackButton;
	public GameObject bar10;
	
	public GameObject backgroundTex;
	
	/// <summary>
	/// Adds offset to x in a single step. For example, an element authored at x = 0 ends at
	/// -642.6432.
	/// </summary>
	private void initializeHelper(GameObject obj, float offset){
		Vector3 pos = obj.transform.localPosition;
		pos.x = pos.x + offset;
		obj.transform.localPosition = pos;
	}
	private void initializeScaleHelper(GameObject obj, float scale){
		// The z scale is forced to 1 here, whereas the animation's scale helper keeps the current
		// z.
		obj.transform.localScale = new Vector3(scale, scale, 1.0f);
	}
	public void Awake(){
		initializeHelper(AUTHORIZATION, -642.6432f);
		initializeHelper(TitleBar, -642.6432f);
		initializeHelper(bar1, -642.6432f);
		initializeScaleHelper(AuthorizationMainContent, 0.000001f);
		Vector3 pos = bar9.transform.localPosition;
		pos.y = pos.y -200;
		bar9.transform.localPosition = pos;
		pos = BackButton.transform.localPosition;
		pos.y = pos.y -200;
		BackButton.transform.localPosition = pos;
		pos = bar10.transform.localPosition;
		pos.y = pos.y -200;
		bar10.transform.localPosition = pos;
		backgroundTex.SetActive(false);
	}
	
}
