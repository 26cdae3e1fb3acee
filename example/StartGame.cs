/*
 * Builds the start scene on IMGUI: the settings loader, a start screen, a level select screen that
 * starts disabled with the Level1 text, a disabled ChangeGUI that both screens hold, and an FPS
 * display.
 */
using UnityEngine;

public static partial class Scenes {
	static void StartGame() {
		Loader();
		StartGUI start = new GameObject("StartGUI").AddComponent<StartGUI>();
		start.skin = new[] { new GUISkin(), new GUISkin() };
		start.back = new GameObject("Background").AddComponent<GUITexture>();
		LevelSelectGUI select = new GameObject("LevelSelectGUI").AddComponent<LevelSelectGUI>();
		select.skin = new[] { new GUISkin(), new GUISkin() };
		select.text = new[] { (TextAsset)Resources.Load("Level1") };
		select.enabled = false;
		ChangeGUI change = new GameObject("ChangeGUI").AddComponent<ChangeGUI>();
		change.startGui = start;
		change.levelSelectGui = select;
		change.enabled = false;
		start.changeGUI = select.changeGUI = change;
		new GameObject("ShowFPS").AddComponent<ShowFPS>();
	}
}
