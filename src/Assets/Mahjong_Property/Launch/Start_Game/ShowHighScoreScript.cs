/*
 * On load, shows the first saved high score. When nothing is saved, it switches both labels to the
 * localization keys for the no-score case.
 */
using UnityEngine;

[System.Serializable]
public class ShowHighScoreScript : MonoBehaviour
{
	public UILocalize highScoreLabel;
	public UILocalize highScoreShowLabel;
	
	public virtual void  Awake (  ) {
		// An empty array means no score has been stored yet.
		int[] result = PlayerPrefsX.GetIntArray ( "highScore" );
		UILabel  label  = ( UILabel  ) highScoreShowLabel.GetComponent ( typeof ( UILabel ) );
		if ( result.Length <= 0 ) {
			highScoreLabel.key = "HighScore1";
			highScoreShowLabel.key = "HighScore2";
			}
		else {
			// Only the first element is displayed, turned into a string.
			label.text = string.Empty + result [ 0 ];
			}
		}
		
	public virtual void  Main (  ) {}
}
