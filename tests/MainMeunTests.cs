/*
 * Drives the MainMeun scene through the GameTest host and checks what it shows, plays, saves and
 * calls out. Each test starts the scene, sometimes after seeding PlayerPrefsX first. It then feeds
 * scripted input through Do and reads back labels, visibility, components, engine events and
 * recorded external calls. The "GameSetting" float array holds graphic quality, music volume and
 * sound-effect volume in that order. Quality values 1, 2 and 3 match the SIMPLE, BALANCED and BEST
 * toggles. Calling Calls() on its own drops the calls recorded so far, so the next check sees only
 * new ones.
 */
using System;
using UnityEngine;
using Xunit;

public class MainMeunTests : GameTest {
	[Fact]
	public void StartUpLoadsSettingsAndShowsTheMenu() {
		Host.Start("MainMeun");
		AudioSource music = Get<AudioSource>("Main Camera");
		Assert.True(music.isPlaying);
		// With nothing saved, the defaults apply: music volume 0.8 and BALANCED quality, which
		// turns vignetting on and antialiasing off.
		Assert.Equal(0.8f, music.volume);
		Assert.Equal("No high score yet", Text("HighScoreLabel"));
		Assert.Equal("Play a round!", Text("HighScoreShowLabel"));
		Assert.Equal(LocationServiceStatus.Running, Input.location.status);
		Assert.Contains("CumulateEoeRequest()", Calls());
		Assert.True(Get<Vignetting>("Main Camera").enabled);
		Assert.False(Get<AntialiasingAsPostEffect>("Main Camera").enabled);
	}

	[Fact]
	public void FrenchLocaleShowsFrenchLabels() {
		string lang = Environment.GetEnvironmentVariable("LANG");
		// The locale is read while Host.Start runs, so the variable only needs to hold for that
		// call. The finally block restores the previous value even if start-up throws, so later
		// tests keep the original locale.
		Environment.SetEnvironmentVariable("LANG", "fr_FR.UTF-8");
		try {
			Host.Start("MainMeun");
		} finally {
			Environment.SetEnvironmentVariable("LANG", lang);
		}
		Assert.Equal("Pas encore de record", Text("HighScoreLabel"));
	}

	[Fact]
	public void SavedHighScoreIsShown() {
		PlayerPrefsX.SetIntArray("highScore", new[] { 123 });
		Host.Start("MainMeun");
		Assert.Equal("High Score", Text("HighScoreLabel"));
		Assert.Equal("123", Text("HighScoreShowLabel"));
	}

	[Fact]
	public void CameraEffectsFollowTheQuality() {
		// Saved quality 1 (SIMPLE) starts with vignetting off; checking BEST then turns on both
		// vignetting and antialiasing.
		PlayerPrefsX.SetFloatArray("GameSetting", new[] { 1f, 0.8f, 0.8f });
		Host.Start("MainMeun");
		Assert.False(Get<Vignetting>("Main Camera").enabled);
		Do("tap SettingButton", "check BEST");
		Assert.True(Get<Vignetting>("Main Camera").enabled);
		Assert.True(Get<AntialiasingAsPostEffect>("Main Camera").enabled);
	}

	[Fact]
	public void MusicFollowsTheSavedVolume() {
		// The second element, 0.4, is the music volume, and it is applied to the camera's
		// AudioSource at start.
		PlayerPrefsX.SetFloatArray("GameSetting", new[] { 2f, 0.4f, 0.8f });
		Host.Start("MainMeun");
		Assert.Equal(0.4f, Get<AudioSource>("Main Camera").volume);
	}

	[Fact]
	public void GiftizButtonShowsTheActivitysState() {
		Host.Start("MainMeun");
		string[] parts = { "background1", "background2", "background3" };
		// States 2 to 4 each show exactly one of background1 to background3 plus the shared
		// background. For state 3, only i == 1 (background2) is shown. State 1 hides the
		// backgrounds.
		for (int state = 2; state <= 4; state++) {
			Do("answer ReturnGiftizStatue " + state);
			for (int i = 0; i < 3; i++) Assert.Equal(i == state - 2, Shown("GiftizButton/" + parts[i]));
			Assert.True(Shown("GiftizButton/background"));
		}
		Do("answer ReturnGiftizStatue 1");
		Assert.False(Shown("GiftizButton/background"));
		Assert.False(Shown("GiftizButton/background1"));
	}

	[Fact]
	public void BackgroundWalnutRollsAndStartsOver() {
		Host.Start("MainMeun");
		float x = GameObject.Find("RollingWalnut").transform.position.x;
		Do("wait 30");
		Assert.True(GameObject.Find("RollingWalnut").transform.position.x < x);
		// After 60 more frames the walnut is still right of -6, so it has been placed back rather
		// than rolling on.
		Do("wait 60");
		Assert.True(GameObject.Find("RollingWalnut").transform.position.x > -6);
	}

	[Fact]
	public void SettingsChangeQualityAndVolumesAndSaveThemOnBack() {
		Host.Start("MainMeun");
		// Drops the start-up calls so the next check sees only the call made by opening the
		// settings.
		Calls();
		Do("tap SettingButton");
		Assert.Equal(new[] { "ChangeAdToBottom()" }, Calls());
		Assert.False(Shown("MainMeunWindow"));
		Assert.True(Get<UIToggle>("BALANCED").isChecked);
		Assert.Equal("80%", Text("MusicVolValue"));

		// The quality toggles act as one group, so checking SIMPLE clears BALANCED. Slider values
		// 0.3 and 0.5 show as 30% and 50%.
		Do("check SIMPLE", "slide MusicSlider 0.3", "slide SEFSlider 0.5");
		Assert.Equal(new[] { true, false, false }, new[] { Get<UIToggle>("SIMPLE").isChecked, Get<UIToggle>("BALANCED").isChecked, Get<UIToggle>("BEST").isChecked });
		Assert.Equal(1f, PlayerPrefsX.GetFloatArray("GameSetting")[0]);
		Assert.Equal(0.3f, Get<AudioSource>("Main Camera").volume);
		Assert.Equal("30%", Text("MusicVolValue"));
		Assert.Equal("50%", Text("SEFVolValue"));

		Do("key Escape");
		Assert.Equal(new[] { 1f, 0.3f, 0.5f }, PlayerPrefsX.GetFloatArray("GameSetting"));
		Assert.Equal(new[] { "ChangeAdToTop()" }, Calls());
		Assert.True(Shown("PlayButton"));
		Assert.False(Shown("SettingsWindow"));
	}

	[Fact]
	public void SettingsOpenWithWhatWasSaved() {
		PlayerPrefsX.SetFloatArray("GameSetting", new[] { 3f, 0.4f, 0.6f });
		Host.Start("MainMeun");
		Do("tap SettingButton");
		Assert.True(Get<UIToggle>("BEST").isChecked);
		Assert.False(Get<UIToggle>("BALANCED").isChecked);
		Assert.Equal("40%", Text("MusicVolValue"));
		Assert.Equal("60%", Text("SEFVolValue"));
	}

	[Fact]
	public void EscapeWhileTheWindowStillMovesDoesNothing() {
		Host.Start("MainMeun");
		// Sending OnClick directly and running only five frames leaves the settings window
		// mid-transition. The Escape below must then be ignored: no call is made and no quit
		// dialog opens.
		GameObject.Find("SettingButton").SendMessage("OnClick");
		Host.Frames(5);
		Calls();
		Do("key Escape");
		Assert.Empty(Calls());
		Assert.True(Shown("SettingsWindow"));
		Assert.False(Shown("QuitConfirmWindow"));
	}

	[Fact]
	public void CreditsFlyInFromTheSettingsAndBack() {
		Host.Start("MainMeun");
		Do("tap SettingButton", "tap CreditsButton");
		Assert.True(Shown("CreditsWindow"));
		Assert.False(Shown("SettingsWindow"));
		Do("key Escape");
		Assert.True(Shown("SettingsWindow"));
		Assert.False(Shown("CreditsWindow"));
		Do("tap CreditsButton", "tap BackButton");
		Assert.True(Shown("SettingsWindow"));
	}

	[Fact]
	public void FeedbackOpensTheActivitysWindow() {
		Host.Start("MainMeun");
		Do("tap SettingButton", "tap FeedbackButton");
		Assert.Contains("OpenFeedBackWindow()", Calls());
	}

	[Fact]
	public void QuitAsksFirstThenStopsLocationAndQuits() {
		Host.Start("MainMeun");
		Calls();
		// On the main menu, Escape opens the quit confirmation and calls OpenAppRecommend instead
		// of quitting.
		Do("key Escape");
		Assert.Equal(new[] { "OpenAppRecommend()" }, Calls());
		Assert.True(Shown("QuitConfirmWindow"));
		Do("tap CancelButton");
		Assert.False(Shown("QuitConfirmWindow"));
		Do("tap QuitButton", "tap ConfirmQuitButton");
		Assert.Contains("quit", Engine.events);
		Assert.Equal(LocationServiceStatus.Stopped, Input.location.status);
	}

	[Fact]
	public void MoreAppsAdsAndGiftiz() {
		Host.Start("MainMeun");
		Calls();
		Do("tap MoreGameButton", "tap EoeAd", "tap GiftizButton");
		Assert.Contains("url: http://channel.eoemarket.com/download/channels/538/eoeMarket3.4_signal.apk", Engine.events);
		Assert.Equal(new[] { "OpenAppRecommend()", "CumulateEoeClick()", "SetGiftizButtonClicked()" }, Calls());
		// Once the activity answers state 1, tapping GiftizButton records no call.
		Do("answer ReturnGiftizStatue 1", "tap GiftizButton");
		Assert.Empty(Calls());
	}
}
