/*
 * Sets the localization language at start from the system language. English, Chinese and French
 * map to their own language strings, and any other language falls back to English.
 */
using UnityEngine;

public class SetLocalLanguage : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () 
	{
		SystemLanguage language = SystemLanguageHelper.GetApplicationSystemLanguage();
		
		if (language == SystemLanguage.English)
			Localization.language = "English";
		else if (language == SystemLanguage.Chinese)
			Localization.language = "Simplified Chinese";
		else if (language == SystemLanguage.French)
			Localization.language = "Français";
		else
			Localization.language = "English";
	}
}
