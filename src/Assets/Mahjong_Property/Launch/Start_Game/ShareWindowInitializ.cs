/*
 * Awake moves the share window's parts away from their placed positions before the window is first
 * shown. The title pieces, bar1, CheckAuthorization and bar9 go 642.6432 units left, bar8 goes the
 * same distance right, and BackButton and bar10 drop 200 units. bar2 and the twelve share buttons
 * are scaled to zero on x and y, which makes them invisible. Every referenced object must be
 * assigned, since none is checked for null.
 */
using UnityEngine;

[System.Serializable]
public class ShareWindowInitializ : MonoBehaviour
{
	public GameObject SHARE_THE_GAME;
	public GameObject TitleBar;
	public GameObject bar1;
	public GameObject bar2;
	public GameObject shareButton1;
	public GameObject shareButton2;
	public GameObject shareButton3;
	public GameObject shareButton4;
	public GameObject shareButton5;
	public GameObject shareButton6;
	public GameObject shareButton7;
	public GameObject shareButton8;
	public GameObject shareButton9;
	public GameObject shareButton10;
	public GameObject shareButton11;
	public GameObject shareButton12;
	public GameObject bar8;
	public GameObject CheckAuthorization;
	public GameObject bar9;
	public GameObject BackButton;
	public GameObject bar10;
	public GameObject backgroundTex;
	/// <summary>
	/// Adds offset to the local x only. For example, a local x of 100 with offset -642.6432 becomes
	/// -542.6432, while y and z stay as they were.
	/// </summary>
	private void  initializeHelper ( GameObject obj  ,   float   offset  ) {
		Vector3 pos = obj.transform.localPosition;
		pos.x = pos.x + offset;
		obj.transform.localPosition = pos;
		}
		
	/// <summary>
	/// Sets x and y to the given scale but keeps z at 1. A scale of 0 therefore flattens the object
	/// completely without changing its z scale.
	/// </summary>
	private void  initializeScaleHelper ( GameObject obj  ,   float   scale  ) {
		obj.transform.localScale = new Vector3 ( scale , scale , 1 );
		}
		
	public virtual void  Awake (  ) {
		initializeHelper ( SHARE_THE_GAME , - 642.6432f );
		initializeHelper ( TitleBar , - 642.6432f );
		initializeHelper ( bar1 , - 642.6432f );
		initializeScaleHelper ( bar2 , 0 );
		initializeScaleHelper ( shareButton1 , 0 );
		initializeScaleHelper ( shareButton2 , 0 );
		initializeScaleHelper ( shareButton3 , 0 );
		initializeScaleHelper ( shareButton4 , 0 );
		initializeScaleHelper ( shareButton5 , 0 );
		initializeScaleHelper ( shareButton6 , 0 );
		initializeScaleHelper ( shareButton7 , 0 );
		initializeScaleHelper ( shareButton8 , 0 );
		initializeScaleHelper ( shareButton9 , 0 );
		initializeScaleHelper ( shareButton10 , 0 );
		initializeScaleHelper ( shareButton11 , 0 );
		initializeScaleHelper ( shareButton12 , 0 );
		initializeHelper ( bar8 , 642.6432f );
		initializeHelper ( CheckAuthorization , - 642.6432f );
		initializeHelper ( bar9 , - 642.6432f );
		// Vector3 is a struct, so the changed copy has to be written back to localPosition.
		Vector3 pos = BackButton.transform.localPosition;
		pos.y = pos.y - 200;
		BackButton.transform.localPosition = pos;
		pos = bar10.transform.localPosition;
		pos.y = pos.y - 200;
		bar10.transform.localPosition = pos;
		// The background starts inactive and some other code has to activate it.
		backgroundTex.SetActive ( false );
		}
		
	public virtual void  Main (  ) {}
}
