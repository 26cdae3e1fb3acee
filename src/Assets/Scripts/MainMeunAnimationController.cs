/*
 * Slides the main-menu widgets off or onto the screen with 0.5-second TweenPosition animations.
 * Each tween moves only one axis and keeps the other coordinate.
 */
using System;
using UnityEngine;

[Serializable]
public class MainMeunAnimationController : MonoBehaviour
{
	public GameObject playButton;

	public GameObject settingButton;

	public GameObject moreGameButton;

	public GameObject quitButton;

	public GameObject delimiterBar;

	public GameObject backgroundRec;

	public GameObject giftizButton;

	public GameObject shareButton;

	public GameObject mainMeunWindow;

	public WindowCallWhenFinished onFinishedController;

	public MainMeunAnimationController()
	{
	}

	/// <summary>
	/// Does nothing while the play button's tween is still enabled, so a second call during the
	/// animation is ignored. Otherwise it sends the widgets out along alternating sides, hides the
	/// background and enables onFinishedController.
	/// </summary>
	public virtual void SetMainMeunFlyOut()
	{
		var playButtonTween = (TweenPosition)playButton.GetComponent("TweenPosition");
		if (playButtonTween.enabled)
		{
			return;
		}
		TweenPosition.Begin(playButton, 0.5f,
			new Vector3(playButton.transform.localPosition.x, 642.6432f, 0));
		TweenPosition.Begin(settingButton, 0.5f,
			new Vector3(-642.6432f, settingButton.transform.localPosition.y, 0));
		TweenPosition.Begin(moreGameButton, 0.5f,
			new Vector3(642.6432f, moreGameButton.transform.localPosition.y, 0));
		TweenPosition.Begin(quitButton, 0.5f,
			new Vector3(-642.6432f, quitButton.transform.localPosition.y, 0));
		TweenPosition.Begin(delimiterBar, 0.5f,
			new Vector3(642.6432f, delimiterBar.transform.localPosition.y, 0));
		TweenPosition.Begin(giftizButton, 0.5f, new Vector3(100, giftizButton.transform.localPosition.y, 0));
		TweenPosition.Begin(shareButton, 0.5f, new Vector3(100, shareButton.transform.localPosition.y, 0));
		backgroundRec.SetActive(false);
		onFinishedController.enabled = true;
	}

	/// <summary>
	/// Reactivates the window first so its widgets can animate, then tweens them back to their
	/// on-screen coordinates.
	/// </summary>
	public virtual void SetMainMeunFlyIn()
	{
		mainMeunWindow.SetActive(true);
		TweenPosition.Begin(playButton, 0.5f,
			new Vector3(playButton.transform.localPosition.x, 137.1279f, 0));
		TweenPosition.Begin(settingButton, 0.5f, new Vector3(0, settingButton.transform.localPosition.y, 0));
		TweenPosition.Begin(moreGameButton, 0.5f, new Vector3(0, moreGameButton.transform.localPosition.y, 0));
		TweenPosition.Begin(quitButton, 0.5f, new Vector3(0, quitButton.transform.localPosition.y, 0));
		TweenPosition.Begin(delimiterBar, 0.5f, new Vector3(0, delimiterBar.transform.localPosition.y, 0));
		TweenPosition.Begin(giftizButton, 0.5f, new Vector3(-20.64198f, giftizButton.transform.localPosition.y, 0));
		TweenPosition.Begin(shareButton, 0.5f, new Vector3(-20.64198f, shareButton.transform.localPosition.y, 0));
		backgroundRec.SetActive(true);
	}

	public virtual void Main()
	{
	}
}
