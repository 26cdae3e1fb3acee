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
	private void  initializeHelper ( GameObject obj  ,   float   offset  ) {
		float  _x  = obj.transform.localPosition.x + offset;
		Vector3  _l  = obj.transform.localPosition;
		var  _yield = 		( _l . x = _x );
		Vector3  __temp0 = _l;
		obj.transform.localPosition = __temp0;
		}
		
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
		float  _y  = BackButton.transform.localPosition.y - 200;
		Vector3  _l_  = BackButton.transform.localPosition;
		var  _yield_ = 		( _l_ . y = _y );
		Vector3  __temp1 = _l_;
		BackButton.transform.localPosition = __temp1;
		_y = bar10.transform.localPosition.y - 200;
		_l_ = bar10.transform.localPosition;
		_yield_ = _l_ . y = _y;
		Vector3  __temp2 = _l_;
		bar10.transform.localPosition = __temp2;
		backgroundTex.SetActive ( false );
		}
		
	public virtual void  Main (  ) {}
}
