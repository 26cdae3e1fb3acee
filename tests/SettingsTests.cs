/*
 * Uses the SettingsLoader's QualitySettingsHelper directly. A first start writes the defaults {2,
 * 0.8, 0.8}, values saved with SaveSettingToFile come back on the next start, and quality outside
 * 1 to 3 is ignored.
 */
using UnityEngine;
using Xunit;

public class SettingsTests : GameTest {
	static QualitySettingsHelper Loader() { return Get<QualitySettingsHelper>("SettingsLoader"); }

	[Fact]
	public void FirstStartSavesDefaultsAndLaterStartReadsThemBack() {
		Host.Start("MainMeun");
		Assert.Equal(new[] { 2f, 0.8f, 0.8f }, PlayerPrefsX.GetFloatArray("GameSetting"));
		Assert.Equal(2, Loader().graphicQuality);

		Loader().SetGraphicQuality(3);
		Loader().SetMusicVol(0.25f);
		Loader().SaveSettingToFile();
		Host.Start("MainMeun");
		Assert.Equal(3, Loader().graphicQuality);
		Assert.Equal(0.25f, Loader().musicVol);
		Assert.Equal(0.8f, Loader().sefVol);
	}

	[Fact]
	public void GraphicQualityOutsideOneToThreeIsRefused() {
		Host.Start("MainMeun");
		// Both 0 and 4 are refused, leaving the default 2.
		Loader().SetGraphicQuality(0);
		Loader().SetGraphicQuality(4);
		Assert.Equal(2, Loader().graphicQuality);
	}
}
