/*
 * Turns on the Main Camera vignette at blur 45 only when vigEd is set on the linked component.
 * Turning it off (blur 0) happens unconditionally.
 */
using UnityEngine;

public class SetCameraEffect : MonoBehaviour {

	public CameraEffectQualitySettingsApply cameraEffectQualitySettingsApply;
	
	public virtual void SetVigActive () 
	{
		if (cameraEffectQualitySettingsApply.vigEd == true)
		{
		    Vignetting vig = GameObject.Find("Main Camera").GetComponent("Vignetting") as Vignetting;
			vig.blur = 45;
			vig.enabled = true;		
		}
	}
	
	public virtual void SetVigInactive () 
	{
		Vignetting vig = GameObject.Find("Main Camera").GetComponent("Vignetting") as Vignetting;
		vig.blur = 0;
		vig.enabled = false;		
	}

}
