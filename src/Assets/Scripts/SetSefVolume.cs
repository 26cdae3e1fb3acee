/*
 * Sets the sound-effect source once at start to 40% of the stored effect volume, so 0.8 gives
 * 0.32. Later changes to the volume are not followed.
 */
using UnityEngine;

public class SetSefVolume : MonoBehaviour {

	private QualitySettingsHelper qualitySettingsHelper;
	public GameObject settingsLoader;
	public AudioSource audioSource;
	
	public virtual void Start () 
	{
		settingsLoader = GameObject.Find("SettingsLoader");
		qualitySettingsHelper = 
			settingsLoader.GetComponent("QualitySettingsHelper") as QualitySettingsHelper;
		
		audioSource.volume = (0.4f * qualitySettingsHelper.sefVol);
	}

}
