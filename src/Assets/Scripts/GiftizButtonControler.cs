/*
 * Each frame, asks the Android activity for a Giftiz status code and sets the button's look to
 * match. Clicks are forwarded to the activity. Code 1 hides all five backgrounds and blocks
 * clicks. Codes 2, 3 and 4 show background, background_1 and one of background1, background2 or
 * background3, and allow clicks. Any other code leaves the previous look as it is.
 */
using System;
using UnityEngine;

[Serializable]
public class GiftizButtonControler : MonoBehaviour
{
	public GameObject background1;

	public GameObject background2;

	public GameObject background3;

	public GameObject background;

	public GameObject background_1;

	/// <summary>
	/// Starts true, so a click that comes before the first status poll is still forwarded.
	/// </summary>
	private bool clickEnabled;

	public GiftizButtonControler()
	{
		clickEnabled = true;
	}

	public virtual void OnClick()
	{
		if (!clickEnabled)
		{
			return;
		}
		var androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		androidJavaObject.Call("SetGiftizButtonClicked");
	}

	/// <summary>
	/// Creates a new AndroidJavaClass and makes a JNI call on every frame.
	/// </summary>
	public virtual void Update()
	{
		var androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		var state = androidJavaObject.Call<int>("ReturnGiftizStatue");
		if (state == 1)
		{
			SetButtonInvisibleHelper();
		}
		else if (state == 2)
		{
			SetButtonNakedHelper();
		}
		else if (state == 3)
		{
			SetButtonBadgeHelper();
		}
		else if (state == 4)
		{
			SetButtonWarningHelper();
		}
	}

	private void SetButtonInvisibleHelper()
	{
		background1.SetActive(false);
		background2.SetActive(false);
		background3.SetActive(false);
		background.SetActive(false);
		background_1.SetActive(false);
		clickEnabled = false;
	}

	private void SetButtonNakedHelper()
	{
		background1.SetActive(true);
		background2.SetActive(false);
		background3.SetActive(false);
		background.SetActive(true);
		background_1.SetActive(true);
		clickEnabled = true;
	}

	private void SetButtonBadgeHelper()
	{
		background1.SetActive(false);
		background2.SetActive(true);
		background3.SetActive(false);
		background.SetActive(true);
		background_1.SetActive(true);
		clickEnabled = true;
	}

	private void SetButtonWarningHelper()
	{
		background1.SetActive(false);
		background2.SetActive(false);
		background3.SetActive(true);
		background.SetActive(true);
		background_1.SetActive(true);
		clickEnabled = true;
	}

	public virtual void Main()
	{
	}
}
