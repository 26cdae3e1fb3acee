/*
 * Draws the start screen with immediate-mode GUI: a background covering the whole screen, a START
 * button, About and Exit buttons, and an About window. The aboutDialoged flag decides whether the
 * About window is shown or the START button is.
 */
using UnityEngine;

[System.Serializable]
public class StartGUI : MonoBehaviour
{
	/// <summary>
	/// Needs at least two skins. Index 0 is used for START and index 1 for About and Exit.
	/// </summary>
	public GUISkin[] skin;
	public GUITexture back;
	private bool aboutDialoged = false;
	public ChangeGUI changeGUI;
	/// <summary>
	/// A vertical offset applied to all three buttons.
	/// </summary>
	public float movedY;
	
	public virtual void  Update (  ) {
		}
		
	public virtual void  OnWindowDraw5 ( int  winid ) {
		if ( GUI.Button ( new Rect ( 145.0001f , 248.0001f , 117.5f , 27 ) , "OK" ) ) {
			// Closing the window brings the START button back on the next GUI pass.
			aboutDialoged = false;
			}
		GUI.Label ( new Rect ( 14.03125f , 27 , 377.4688f , 206 ) , "    Zenremex is a studio founded in 2008. It is dedicated to making the best games with the most outstanding cg models. The founders Alden,Corwin and Maris have been working hard at producing the highest quality gameplay and graphics. Between them over 10 years of computer programming experience and specialism in computer graphics. This is a computer game team that won't let you down.\n    To be able to present our most high quality models, the Zenremex team has focused on the Unity online assets store. We aim to produce high quality models fully packed with textures and clean fine geometry. Our products fully compacts with the unity editor environment and can be used straight away. Loaded with powerfull scripts your game is ready to go in no time." );
		}
		
	public virtual void  OnGUI (  ) {
		// Centres the texture on its anchor and stretches it to the screen size. On an 800x600
		// screen the inset becomes (-400, -300, 800, 600).
		back.pixelInset = new Rect ( -1 * Screen.width / 2 , -1 * Screen.height / 2 , Screen.width , Screen.height );
		if ( aboutDialoged ) {
			GUI.Window ( 5 , new Rect ( Screen.width / 2 - 200 , Screen.height / 2 - 126 , 401 , 283 ) , OnWindowDraw5 , "About" );
			}
		GUI.skin = skin [ 0 ];
		if ( ! aboutDialoged ) {
			// On an 800x600 screen the button's rectangle starts at (304.75, 249 + movedY). 102/2
			// is integer division, which gives 51.
			if ( GUI.Button ( new Rect ( Screen.width / 2 - 190.5f / 2 , Screen.height / 2 - 102 / 2 + movedY , 190.5f , 102 ) , "START" ) ) {
				// Each press flips backed, then calls GetInit and enables changeGUI.
				changeGUI.backed = ! changeGUI.backed;
				changeGUI.GetInit (  );
				changeGUI.enabled = true;
				}
			}
		GUI.skin = skin [ 1 ];
		if ( GUI.Button ( new Rect ( 10 , Screen.height - 70 + movedY , 88 , 50 ) , "About" ) ) {
			aboutDialoged = true;
			}
		if ( GUI.Button ( new Rect ( Screen.width - 100 , Screen.height - 70 + movedY , 88 , 50 ) , "Exit" ) ) {
			Application.Quit (  );
			}
		}
		
	public virtual void  Main (  ) {}
}
