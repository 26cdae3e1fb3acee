/*
 * Awake finds the "SettingsLoader" object's QualitySettingsHelper and replaces any value set in
 * the inspector. Each slider change then passes uislider.sliderValue to SetMusicVol.
 */
using System;
using UnityEngine;

[Serializable]
public class MusicSliderBarChangeEvent : MonoBehaviour
{
	public GameObject settingsLoader;

	public QualitySettingsHelper qualitySettingsHelper;

	public UISlider uislider;

	public MusicSliderBarChangeEvent()
	{
	}

	public virtual void Awake()
	{
		settingsLoader = GameObject.Find("SettingsLoader");
		qualitySettingsHelper = (QualitySettingsHelper)settingsLoader.GetComponent("QualitySettingsHelper");
	}

	public virtual void OnSliderChange()
	{
		qualitySettingsHelper.SetMusicVol(uislider.sliderValue);
	}

	public virtual void Main()
	{
	}
}
