using UnityEngine;

[System.Serializable]
public class ShowHighScoreScript : MonoBehaviour
{
	public UILocalize highScoreLabel;
	public UILocalize highScoreShowLabel;
	
	public virtual void  Awake (  ) {
		int[] result = PlayerPrefsX.GetIntArray ( "highScore" );
		UILabel  _i  = ( UILabel  ) highScoreShowLabel.GetComponent ( typeof ( UILabel ) );
		if ( result.Length <= 0 ) {
			highScoreLabel.key = "HighScore1";
			highScoreShowLabel.key = "HighScore2";
			}
		else {
			_i.text = string.Empty + result [ 0 ];
			}
		}
		
	public virtual void  Main (  ) {}
}
