/*
 * Stops location updates, then quits the application.
 */
using UnityEngine;

public class QuitConfirmWindowQuitButtonClicked : MonoBehaviour {

	public virtual void OnClick () 
	{
		Input.location.Stop();
		Application.Quit();
	}
}
