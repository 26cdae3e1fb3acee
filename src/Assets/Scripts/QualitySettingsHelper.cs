/*
 * Holds a graphic quality tier from 1 to 3 plus music and sound-effect volumes, loaded on Start
 * from the GameSetting float array in PlayerPrefs and written back by SaveSettingToFile. Tier 1
 * maps to Unity quality level 0, and tiers 2 and 3 both map to the middle level.
 */
using UnityEngine;

public class QualitySettingsHelper : MonoBehaviour {

	public GameObject settingLoader;
	public int graphicQuality;
	
	public float musicVol;
	public float sefVol;
	
	private int[] qualityLevels;
	
	public QualitySettingsHelper()
	{
		graphicQuality = 1;
		musicVol = 0.8f;
		sefVol = 0.8f;
	}
	
	// Use this for initialization
	public virtual void Start () 
	{
		GameObject[] gos = null;
		gos = GameObject.FindGameObjectsWithTag("SettingsLoader");
		if (gos.Length > 1)
			Destroy(settingLoader);
		DontDestroyOnLoad(settingLoader);
	
		qualityLevels = new int[4];
		string[] names = QualitySettings.names;
		qualityLevels[1] = 0;
		// For example, with six quality names, tiers 2 and 3 both use level 3.
		qualityLevels[3] = names.Length / 2;
		qualityLevels[2] = names.Length / 2;
		
		float[] setting = PlayerPrefsX.GetFloatArray("GameSetting");
		// An empty or over-long stored array falls back to tier 2 and volumes of 0.8, which are
		// saved at once.
		if (setting.Length <= 0 || setting.Length > 3)
		{
			SetGraphicQuality(2);
			SetMusicVol(0.8f);
			SetSefVol(0.8f);
			
			SaveSettingToFile();
		}
		else
		{
			SetGraphicQuality((int)setting[0]);
			SetMusicVol(setting[1]);
			SetSefVol(setting[2]);
		}
	}
	
	public virtual void SetGraphicQuality (int q) 
	{
		// An out-of-range tier is ignored, so both the tier and the quality level stay unchanged.
		if (q < 1 || q > 3)
			return;
		graphicQuality = q;
		QualitySettings.SetQualityLevel(qualityLevels[q], false);
	}
	
	public virtual void SetMusicVol (float v) 
	{
		musicVol = v;
	}
	
	public virtual void SetSefVol (float v) 
	{
		sefVol = v;
	}
	
	public virtual void SaveSettingToFile ()
	{
		float[] setting = new float[]{graphicQuality, musicVol, sefVol};
		PlayerPrefsX.SetFloatArray("GameSetting", setting);
	}
}
