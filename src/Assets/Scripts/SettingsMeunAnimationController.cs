/*
 * Animates the settings menu in and out. Twenty-six elements slide 642.6432 units along x and two
 * drop or rise 200 units along y, each over half a second. Every offset is taken from the
 * element's current local position. Fly-in and fly-out use opposite signs element by element, so a
 * fly-out followed by a fly-in returns everything to its start only if no tween is still running
 * when the next call begins. Fly-in activates SettingsWindow and shows backgroundTex; fly-out
 * hides the background and enables onFinishedController.
 */
using UnityEngine;

public class SettingsMeunAnimationController : MonoBehaviour {

	/// <summary>
	/// SETTINGS, TitleBar and bar1 form the title group, which moves opposite to the quality group
	/// below it.
	/// </summary>
	public GameObject SETTINGS;
	public GameObject TitleBar;
	public GameObject bar1;
	/// <summary>
	/// GraphicQuality through bar3 form the quality group, whose signs match FeedbackButton and
	/// bar8.
	/// </summary>
	public GameObject GraphicQuality;
	public GameObject bar2;
	public GameObject Options;
	public GameObject QualityCheckBoxBackground;
	public GameObject SIMPLE;
	public GameObject BALANCED; 
	public GameObject BEST;
	public GameObject bar3;
	/// <summary>
	/// SoundSettings through bar7 form the sound group, whose signs match the title group,
	/// CreditsButton and bar9.
	/// </summary>
	public GameObject SoundSettings;
	public GameObject bar4, bar5, bar6;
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
	/// <summary>
	/// BackButton and bar10 move vertically rather than sideways.
	/// </summary>
	public GameObject BackButton;
	public GameObject bar10;
	public GameObject backgroundTex;
	/// <summary>
	/// Activated at the start of fly-in; fly-out never deactivates it here.
	/// </summary>
	public GameObject SettingsWindow;
	
	/// <summary>
	/// Enabled at the end of fly-out only; fly-in leaves it as it is.
	/// </summary>
	public WindowCallWhenFinished onFinishedController;

	/// <summary>
	/// Starts a half-second tween on obj toward its current local position shifted along x, keeping
	/// y and z. For example, x 100 with offset -642.6432 targets about -542.64.
	/// </summary>
	private void moveHelper(TweenPosition tp, GameObject obj, float offset)
	{
		TweenPosition.Begin(obj, 0.5f, 
			new Vector3(obj.transform.localPosition.x + offset, 
				obj.transform.localPosition.y, 
				obj.transform.localPosition.z));
	}

	public virtual void SetSettingsMeunFlyOut () 
	{
		// Gathers each element's TweenPosition in a fixed order. Slots 0 to 25 go to moveHelper in
		// the same order, and the back button and bar10 in slots 26 and 27 are tweened directly
		// below.
		TweenPosition[] tp_1 = new TweenPosition[28];
		tp_1[0] = SETTINGS.GetComponent("TweenPosition") as TweenPosition;
		tp_1[1] = TitleBar.GetComponent("TweenPosition") as TweenPosition;
		tp_1[2] = bar1.GetComponent("TweenPosition") as TweenPosition;
		tp_1[3] = GraphicQuality.GetComponent("TweenPosition") as TweenPosition;
		tp_1[4] = bar2.GetComponent("TweenPosition") as TweenPosition;
		tp_1[5] = Options.GetComponent("TweenPosition") as TweenPosition;
		tp_1[6] = QualityCheckBoxBackground.GetComponent("TweenPosition") as TweenPosition;
		tp_1[7] = SIMPLE.GetComponent("TweenPosition") as TweenPosition;
		tp_1[8] = BALANCED.GetComponent("TweenPosition") as TweenPosition;
		tp_1[9] = BEST.GetComponent("TweenPosition") as TweenPosition;
		tp_1[10] = bar3.GetComponent("TweenPosition") as TweenPosition;
		tp_1[11] = SoundSettings.GetComponent("TweenPosition") as TweenPosition;
		tp_1[12] = bar4.GetComponent("TweenPosition") as TweenPosition;
		tp_1[13] = bar5.GetComponent("TweenPosition") as TweenPosition;
		tp_1[14] = bar6.GetComponent("TweenPosition") as TweenPosition;
		tp_1[15] = MusicSlider.GetComponent("TweenPosition") as TweenPosition;
		tp_1[16] = MusicVol.GetComponent("TweenPosition") as TweenPosition;
		tp_1[17] = MusicVolValue.GetComponent("TweenPosition") as TweenPosition;
		tp_1[18] = SEFSlider.GetComponent("TweenPosition") as TweenPosition;
		tp_1[19] = SEFVol.GetComponent("TweenPosition") as TweenPosition;
		tp_1[20] = SEFVolValue.GetComponent("TweenPosition") as TweenPosition;
		tp_1[21] = bar7.GetComponent("TweenPosition") as TweenPosition;
		tp_1[22] = FeedbackButton.GetComponent("TweenPosition") as TweenPosition;
		tp_1[23] = bar8.GetComponent("TweenPosition") as TweenPosition;
		tp_1[24] = CreditsButton.GetComponent("TweenPosition") as TweenPosition;
		tp_1[25] = bar9.GetComponent("TweenPosition") as TweenPosition;
		tp_1[26] = BackButton.GetComponent("TweenPosition") as TweenPosition;
		tp_1[27] = bar10.GetComponent("TweenPosition") as TweenPosition;
		
		// On fly-out, the title group moves by -642.6432, the reverse of its +642.6432 on fly-in.
		moveHelper(tp_1[0], SETTINGS, -642.6432f);
		moveHelper(tp_1[1], TitleBar, -642.6432f);
		moveHelper(tp_1[2], bar1, -642.6432f);
		// The quality group moves by +642.6432 here, so it leaves on the side opposite the title
		// group.
		moveHelper(tp_1[3], GraphicQuality, 642.6432f);
		moveHelper(tp_1[4], bar2, 642.6432f);
		moveHelper(tp_1[5], Options, 642.6432f);
		moveHelper(tp_1[6], QualityCheckBoxBackground, 642.6432f);
		moveHelper(tp_1[7], SIMPLE, 642.6432f);
		moveHelper(tp_1[8], BALANCED, 642.6432f);
		moveHelper(tp_1[9], BEST, 642.6432f);
		moveHelper(tp_1[10], bar3, 642.6432f);
		// The sound group moves by -642.6432, the same direction as the title group.
		moveHelper(tp_1[11], SoundSettings, -642.6432f);
		moveHelper(tp_1[12], bar4, -642.6432f);
		moveHelper(tp_1[13], bar5, -642.6432f);
		moveHelper(tp_1[14], bar6, -642.6432f);
		moveHelper(tp_1[15], MusicSlider, -642.6432f);
		moveHelper(tp_1[16], MusicVol, -642.6432f);
		moveHelper(tp_1[17], MusicVolValue, -642.6432f);
		moveHelper(tp_1[18], SEFSlider, -642.6432f);
		moveHelper(tp_1[19], SEFVol, -642.6432f);
		moveHelper(tp_1[20], SEFVolValue, -642.6432f);
		moveHelper(tp_1[21], bar7, -642.6432f);
		// FeedbackButton and bar8 move by +642.6432, while CreditsButton and bar9 move by
		// -642.6432.
		moveHelper(tp_1[22], FeedbackButton, 642.6432f);
		moveHelper(tp_1[23], bar8, 642.6432f);
		moveHelper(tp_1[24], CreditsButton, -642.6432f);
		moveHelper(tp_1[25], bar9, -642.6432f);
		// The back button and bar10 drop by 200 instead of sliding sideways; fly-in raises them by
		// the same 200.
		TweenPosition.Begin(BackButton, 0.5f, 
			new Vector3(BackButton.transform.localPosition.x, 
				BackButton.transform.localPosition.y - 200,
				BackButton.transform.localPosition.z));
		TweenPosition.Begin(bar10, 0.5f, 
			new Vector3(bar10.transform.localPosition.x, 
				bar10.transform.localPosition.y - 200,
				bar10.transform.localPosition.z));
		// The background is hidden at once rather than after the tweens end.
		backgroundTex.SetActive(false);
		// Enabling this afterwards means it is on while the fly-out tweens play.
		onFinishedController.enabled = true;

	}
	
	public virtual void SetSettingsMeunFlyIn () 
	{
		// The window is activated before any tween starts, so the tweens run on active objects.
		SettingsWindow.SetActive(true);
		TweenPosition[] tp_1 = new TweenPosition[28];
		tp_1[0] = SETTINGS.GetComponent("TweenPosition") as TweenPosition;
		tp_1[1] = TitleBar.GetComponent("TweenPosition") as TweenPosition;
		tp_1[2] = bar1.GetComponent("TweenPosition") as TweenPosition;
		tp_1[3] = GraphicQuality.GetComponent("TweenPosition") as TweenPosition;
		tp_1[4] = bar2.GetComponent("TweenPosition") as TweenPosition;
		tp_1[5] = Options.GetComponent("TweenPosition") as TweenPosition;
		tp_1[6] = QualityCheckBoxBackground.GetComponent("TweenPosition") as TweenPosition;
		tp_1[7] = SIMPLE.GetComponent("TweenPosition") as TweenPosition;
		tp_1[8] = BALANCED.GetComponent("TweenPosition") as TweenPosition;
		tp_1[9] = BEST.GetComponent("TweenPosition") as TweenPosition;
		tp_1[10] = bar3.GetComponent("TweenPosition") as TweenPosition;
		tp_1[11] = SoundSettings.GetComponent("TweenPosition") as TweenPosition;
		tp_1[12] = bar4.GetComponent("TweenPosition") as TweenPosition;
		tp_1[13] = bar5.GetComponent("TweenPosition") as TweenPosition;
		tp_1[14] = bar6.GetComponent("TweenPosition") as TweenPosition;
		tp_1[15] = MusicSlider.GetComponent("TweenPosition") as TweenPosition;
		tp_1[16] = MusicVol.GetComponent("TweenPosition") as TweenPosition;
		tp_1[17] = MusicVolValue.GetComponent("TweenPosition") as TweenPosition;
		tp_1[18] = SEFSlider.GetComponent("TweenPosition") as TweenPosition;
		tp_1[19] = SEFVol.GetComponent("TweenPosition") as TweenPosition;
		tp_1[20] = SEFVolValue.GetComponent("TweenPosition") as TweenPosition;
		tp_1[21] = bar7.GetComponent("TweenPosition") as TweenPosition;
		tp_1[22] = FeedbackButton.GetComponent("TweenPosition") as TweenPosition;
		tp_1[23] = bar8.GetComponent("TweenPosition") as TweenPosition;
		tp_1[24] = CreditsButton.GetComponent("TweenPosition") as TweenPosition;
		tp_1[25] = bar9.GetComponent("TweenPosition") as TweenPosition;
		tp_1[26] = BackButton.GetComponent("TweenPosition") as TweenPosition;
		tp_1[27] = bar10.GetComponent("TweenPosition") as TweenPosition;
		
		// The signs mirror fly-out element by element. Changing one side's offset without the
		// other makes that element drift further on each open and close cycle.
		moveHelper(tp_1[0], SETTINGS, 642.6432f);
		moveHelper(tp_1[1], TitleBar, 642.6432f);
		moveHelper(tp_1[2], bar1, 642.6432f);
		moveHelper(tp_1[3], GraphicQuality, -642.6432f);
		moveHelper(tp_1[4], bar2, -642.6432f);
		moveHelper(tp_1[5], Options, -642.6432f);
		moveHelper(tp_1[6], QualityCheckBoxBackground, -642.6432f);
		moveHelper(tp_1[7], SIMPLE, -642.6432f);
		moveHelper(tp_1[8], BALANCED, -642.6432f);
		moveHelper(tp_1[9], BEST, -642.6432f);
		moveHelper(tp_1[10], bar3, -642.6432f);
		moveHelper(tp_1[11], SoundSettings, 642.6432f);
		moveHelper(tp_1[12], bar4, 642.6432f);
		moveHelper(tp_1[13], bar5, 642.6432f);
		moveHelper(tp_1[14], bar6, 642.6432f);
		moveHelper(tp_1[15], MusicSlider, 642.6432f);
		moveHelper(tp_1[16], MusicVol, 642.6432f);
		moveHelper(tp_1[17], MusicVolValue, 642.6432f);
		moveHelper(tp_1[18], SEFSlider, 642.6432f);
		moveHelper(tp_1[19], SEFVol, 642.6432f);
		moveHelper(tp_1[20], SEFVolValue, 642.6432f);
		moveHelper(tp_1[21], bar7, 642.6432f);
		moveHelper(tp_1[22], FeedbackButton, -642.6432f);
		moveHelper(tp_1[23], bar8, -642.6432f);
		moveHelper(tp_1[24], CreditsButton, 642.6432f);
		moveHelper(tp_1[25], bar9, 642.6432f);
		// This raises the back button and bar10 by 200, undoing the fly-out drop.
		TweenPosition.Begin(BackButton, 0.5f, 
			new Vector3(BackButton.transform.localPosition.x, 
				BackButton.transform.localPosition.y + 200,
				BackButton.transform.localPosition.z));
		TweenPosition.Begin(bar10, 0.5f, 
			new Vector3(bar10.transform.localPosition.x, 
				bar10.transform.localPosition.y + 200,
				bar10.transform.localPosition.z));
		// The background is shown at once, while the elements are still sliding in.
		backgroundTex.SetActive(true);
	}
}
