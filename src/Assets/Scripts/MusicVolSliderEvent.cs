using System;
using Boo.Lang.Runtime;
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
		var num = (int)(sliderScript.sliderValue * 100);
		musicVolLabel.text = RuntimeServices.op_Addition(RuntimeServices.op_Addition(string.Empty, num), "%");
	}

	public virtual void Main()
	{
	}
}
