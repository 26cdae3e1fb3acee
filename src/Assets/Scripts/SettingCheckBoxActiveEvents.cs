/*
 * Each of the three handlers applies its own fixed quality tier through the SettingsLoader's
 * QualitySettingsHelper and saves all settings. It does this only when the toggle is now checked,
 * so events from a toggle being unchecked change nothing.
 */
using UnityEngine;

public class SettingCheckBoxActiveEvents : MonoBehaviour {

	public QualitySettingsHelper qualitySettingsHelper;
	public UIToggle widget;

	public virtual void Awake () 
	{
		qualitySettingsHelper = 
			GameObject.Find("SettingsLoader").GetComponent("QualitySettingsHelper") as QualitySettingsHelper;
	}
	
	public virtual void OnActivate1 () 
	{
		if (widget.isChecked == true)
		{
			qualitySettingsHelper.SetGraphicQuality(1);
			qualitySettingsHelper.SaveSettingToFile();
		}
	}
	
	public virtual void OnActivate2 () 
	{
		if (widget.isChecked == true)
		{
			qualitySettingsHelper.SetGraphicQuality(2);
			qualitySettingsHelper.SaveSettingToFile();
		}
		
	}
	
	public virtual void OnActivate3 () 
	{
		if (widget.isChecked == true)
		{
			qualitySettingsHelper.SetGraphicQuality(3);
			qualitySettingsHelper.SaveSettingToFile();
		}
	}

}
