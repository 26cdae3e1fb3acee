/*
 * Starts the device location service when this object awakes and stops it when the application
 * quits.
 */
using UnityEngine;

public class ApplicationStartQuitEvent : MonoBehaviour {
	public void Awake(){
		Input.location.Start();
	}
	
	public void OnApplicationQuit(){
		Input.location.Stop();
	}
}
