/*
 * Applies the graphics quality level from the QualitySettingsHelper on the SettingsLoader object
 * to this camera's vignetting and antialiasing every frame. It records the intended states in
 * vigEd and antialEd. Awake must find SettingsLoader; both effect components may be absent and are
 * null-checked.
 */
using UnityEngine;

public class CameraEffectQualitySettingsApply : MonoBehaviour {
	
	private QualitySettingsHelper qualitySettingsHelper;
	
	private Vignetting vig;
	private AntialiasingAsPostEffect antial;
	public GameObject settingsLoader;
	
	public bool vigEd;
	public bool antialEd;
	
	public void Update(){
		// Level 1 disables both effects, level 2 disables antialiasing and level 3 enables it. Any
		// other value changes nothing.
		if(qualitySettingsHelper.graphicQuality == 1){
			if(vig)vig.enabled = false;
			if(antial)antial.enabled = false;
			vigEd = false;
			antialEd = false;
		}else if(qualitySettingsHelper.graphicQuality == 2){
			if(antial)antial.enabled =false;
			vigEd = true;
			antialEd = false;
		}else if(qualitySettingsHelper.graphicQuality == 3){
			if(antial)antial.enabled = true;
			vigEd = true;
			antialEd = true;
		}
	}
	
	public void Awake(){
		settingsLoader = GameObject.Find("SettingsLoader");
		qualitySettingsHelper = settingsLoader.GetComponent("QualitySettingsHelper") as QualitySettingsHelper;
		vig = this.gameObject.GetComponent("Vignetting") as Vignetting;
		antial = this.gameObject.GetComponent("AntialiasingAsPostEffect") as AntialiasingAsPostEffect;
	}
	
}
