/*
 * Shows the slider value as a truncated percentage, so 0.456 becomes "45%".
 */
using System;
using UnityEngine;

[Serializable]
public class MusicVolSliderEvent : MonoBehaviour
{
	public UILabel musicVolLabel;

	public UISlider sliderScript;

	public MusicVolSliderEvent()
	{
	}

	public virtual void OnSliderChange()
	{
		var percent = (int)(sliderScript.sliderValue * 100);
		musicVolLabel.text = string.Empty + percent + "%";
	}

	public virtual void Main()
	{
	}
}
