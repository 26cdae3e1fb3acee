/*
 * Puts the settings window into its hidden starting layout and loads saved values into its
 * controls. Awake shifts each element sideways by 642.6432 along x, either left or right, and
 * drops the back button and bar10 by 200 along y. It then hides the background and reads the
 * volumes and graphic quality from the QualitySettingsHelper on the SettingsLoader object. Those
 * values go into the two sliders and one of the three quality toggles.
 */
using UnityEngine;

public class SettingsWindowInitialize : MonoBehaviour {
	
	public GameObject SETTINGS;
	public GameObject TitleBar;
	public GameObject bar1;
	
	public GameObject GraphicQuality;
	public GameObject bar2;
	public GameObject Options;
	public GameObject QualityCheckBoxBackground;
	public GameObject SIMPLE;
	public GameObject BALANCED;
	public GameObject BEST;
	public GameObject bar3;
	public GameObject SoundSettings;
	
	public GameObject bar4; 
	public GameObject bar5; 
	public GameObject bar6; 
	public GameObject MusicSlider; 
	public GameObject MusicVol; 
	public GameObject MusicVolValue; 
	public GameObject SEFSlider; 
	public GameObject SEFVol; 
	public GameObject SEFVolValue; 
	
	
	public GameObject bar7;
	public GameObject FeedbackButton;
	public GameObject bar8;
	public GameObject CreditsButton;
	public GameObject bar9;
	public GameObject BackButton;
	public GameObject bar10;
	public GameObject backgroundTex;
	
	// for loading settings from file
	public  UIToggle checkBox_SIMPLE;
	public  UIToggle checkBox_BALANCED;
	public  UIToggle checkBox_BEST;
	public UISlider musicSliderScript; // for storing the music slider locally, and let them load data as we load the setting win
	public UISlider sefSliderScript; // for storing the sound effect slider locally, and let them load data as we load the setting win
	public QualitySettingsHelper qualitySettingsHelper;
	
	/// <summary>
	/// Adds offset to the x of obj's local position and keeps y and z; for example, x = 10 with
	/// offset -642.6432 becomes -632.6432.
	/// </summary>
	private void initializeHelper(GameObject obj, float offset)
	{
		float realPos = obj.transform.localPosition.x + offset;
		
		Vector3 tempVec = obj.transform.localPosition;
		tempVec.x = realPos;
		obj.transform.localPosition = tempVec;
	}
	
	/// <summary>
	/// The sign of each offset chooses the side each element starts on: negative moves it left of
	/// its scene position, positive moves it right.
	/// </summary>
	void Awake () {
		initializeHelper(SETTINGS, -642.6432f);
		initializeHelper(TitleBar, -642.6432f);
		initializeHelper(bar1, -642.6432f);
		
		initializeHelper(GraphicQuality, 642.6432f);
		initializeHelper(bar2, 642.6432f);
		initializeHelper(Options, 642.6432f);
		initializeHelper(QualityCheckBoxBackground, 642.6432f);
		initializeHelper(SIMPLE, 642.6432f);
		initializeHelper(BALANCED, 642.6432f);
		initializeHelper(BEST, 642.6432f);
		initializeHelper(bar3, 642.6432f);
		
		initializeHelper(SoundSettings, -642.6432f);
		
		initializeHelper(bar4, -642.6432f);
		initializeHelper(bar5, -642.6432f);
		initializeHelper(bar6, -642.6432f);
		initializeHelper(MusicSlider, -642.6432f);
		initializeHelper(MusicVol, -642.6432f);
		initializeHelper(MusicVolValue, -642.6432f);
		initializeHelper(SEFSlider, -642.6432f);
		initializeHelper(SEFVol, -642.6432f);
		initializeHelper(SEFVolValue, -642.6432f);
		
		initializeHelper(bar7, -642.6432f);
		initializeHelper(FeedbackButton, 642.6432f);
		initializeHelper(bar8, 642.6432f);
		initializeHelper(CreditsButton, -642.6432f);
		initializeHelper(bar9, -642.6432f);
		
		float realPos;
		Vector3 tempVec;
		
		// The back button and bar10 move down instead of sideways: y minus 200, with x and z
		// unchanged.
		realPos = BackButton.transform.localPosition.y - 200;
		tempVec = BackButton.transform.localPosition;
		tempVec.y = realPos;
		BackButton.transform.localPosition = tempVec;
		
		realPos = bar10.transform.localPosition.y - 200;
		tempVec = bar10.transform.localPosition;
		tempVec.y = realPos;
		bar10.transform.localPosition = tempVec;
		
		backgroundTex.SetActive(false);
		
		//--------------set the sliders and checkboxes----------

		qualitySettingsHelper = GameObject.Find("SettingsLoader").GetComponent("QualitySettingsHelper") as QualitySettingsHelper;
		musicSliderScript.sliderValue=qualitySettingsHelper.musicVol;
		sefSliderScript.sliderValue=qualitySettingsHelper.sefVol;
		// Only graphicQuality 1, 2 or 3 marks a toggle (SIMPLE, BALANCED, BEST); any other value
		// leaves every toggle as set in the Inspector. Setting startsActive in Awake puts the flag
		// in place before the toggles start.
		if(qualitySettingsHelper.graphicQuality==1)
		{
			checkBox_SIMPLE.startsActive=true;
		}
		else if(qualitySettingsHelper.graphicQuality==2)
		{
			checkBox_BALANCED.startsActive=true;
		}
		else if(qualitySettingsHelper.graphicQuality==3)
		{
			checkBox_BEST.startsActive=true;
		}
	}
}
