/*
 * Plays the music source at the musicVol held by the SettingsLoader's QualitySettingsHelper and
 * follows later changes to it. Update copies the value across only when it differs from the last
 * applied one by more than 0.001.
 */
using UnityEngine;

public class SetMusicVolume : MonoBehaviour {
	
	private QualitySettingsHelper qualitySettingsHelper;
	public GameObject settingsLoader;
	public AudioSource audioSource;
	
	private float appliedVol;
	
	public virtual void Awake() 
	{
		// An object named SettingsLoader must already exist when Awake runs.
		settingsLoader = GameObject.Find("SettingsLoader");
		qualitySettingsHelper = 
			settingsLoader.GetComponent("QualitySettingsHelper") as QualitySettingsHelper;

		audioSource.volume = qualitySettingsHelper.musicVol;
		audioSource.Play ();
		
		appliedVol = qualitySettingsHelper.musicVol;
		
	}
		
	// Update is called once per frame
	public virtual void Update () 
	{
		if (Mathf.Abs(((qualitySettingsHelper.musicVol) - appliedVol)) > 0.001f)
		{
			audioSource.volume = qualitySettingsHelper.musicVol;
			appliedVol = qualitySettingsHelper.musicVol;
		}

	}
	
}
