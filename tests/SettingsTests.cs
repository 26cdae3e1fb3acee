using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class SettingsTests {
	public SettingsTests() {
		PlayerPrefs.path = Path.Combine(Path.GetTempPath(), "bowling-tests-prefs.txt");
		File.Delete(PlayerPrefs.path);
		Engine.Reset();
	}

	static QualitySettingsHelper StartLoader() {
		QualitySettingsHelper helper = null;
		Engine.scenes["Loader"] = () => {
			GameObject go = new GameObject("SettingsLoader") { tag = "SettingsLoader" };
			helper = go.AddComponent<QualitySettingsHelper>();
			helper.settingLoader = go;
		};
		Engine.LoadScene("Loader");
		Engine.Frame();
		return helper;
	}

	[Fact]
	public void FirstStartSavesDefaultsAndLaterStartReadsThemBack() {
		QualitySettingsHelper first = StartLoader();
		Assert.Equal(new[] { 2f, 0.8f, 0.8f }, PlayerPrefsX.GetFloatArray("GameSetting"));
		Assert.Equal(2, first.graphicQuality);

		first.SetGraphicQuality(3);
		first.SetMusicVol(0.25f);
		first.SaveSettingToFile();
		Engine.Reset();
		QualitySettingsHelper later = StartLoader();
		Assert.Equal(3, later.graphicQuality);
		Assert.Equal(0.25f, later.musicVol);
		Assert.Equal(0.8f, later.sefVol);
	}

	[Fact]
	public void GraphicQualityOutsideOneToThreeIsRefused() {
		QualitySettingsHelper helper = StartLoader();
		helper.SetGraphicQuality(0);
		helper.SetGraphicQuality(4);
		Assert.Equal(2, helper.graphicQuality);
	}
}
