using UnityEngine;

public class SetLocalLanguage : MonoBehaviour {

	// Use this for initialization
	public virtual void Start () 
	{
		SystemLanguage tmpLanguage = SystemLanguageHelper.GetApplicationSystemLanguage();
		
		if (tmpLanguage == SystemLanguage.English)
			Localization.language = "English";
		else if (tmpLanguage == SystemLanguage.Chinese)
			Localization.language = "Simplified Chinese";
		else if (tmpLanguage == SystemLanguage.French)
			Localization.language = "Français";
		else
			Localization.language = "English";
	}
}
