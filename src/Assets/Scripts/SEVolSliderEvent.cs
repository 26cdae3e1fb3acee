/*
 * Shows the slider value as a truncated whole percent; for example, 0.456 shows 45%.
 */
using UnityEngine;

public class SEVolSliderEvent : MonoBehaviour {

	public 	UILabel sefVolLabel;
	public UISlider sliderScript;

	public virtual void OnSliderChange ()
	{
		int percent = (int) (sliderScript.sliderValue * 100);
		sefVolLabel.text = "" + percent + "%";
	}
}
