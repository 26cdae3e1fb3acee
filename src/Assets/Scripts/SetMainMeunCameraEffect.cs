/*
 * Each frame, enables the vignette while vigEd is set; nothing here turns it off.
 */
using UnityEngine;

public class SetMainMeunCameraEffect : MonoBehaviour {

	public CameraEffectQualitySettingsApply cameraEffectQualitySettingsApply;
	public Vignetting vig;
	
	public virtual void Update () 
	{
		if (cameraEffectQualitySettingsApply.vigEd == true)
			vig.enabled = true;

	}
}
