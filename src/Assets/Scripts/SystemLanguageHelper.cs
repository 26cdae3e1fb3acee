/*
 * Returns the language Unity reports for the device's system.
 */
using UnityEngine;

public class SystemLanguageHelper {

	public static SystemLanguage GetApplicationSystemLanguage () 
	{
		return Application.systemLanguage;
	}
}
