/*
 * Checks the Start_Game scene, which draws immediate-mode GUI. GUI.drawn lists each drawn item as
 * kind and caption, such as "Button START". The constructor starts the scene before each test.
 * Tests then tap captions and check what is drawn, component state and engine events.
 */
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class StartGameTests : GameTest {
	public StartGameTests() {
		Host.Start("Start_Game");
	}

	static bool Drawn(string text) { return GUI.drawn.Contains(text); }

	[Fact]
	public void StartScreenFitsTheScreenAboutOpensAndExitQuits() {
		Assert.True(Drawn("Button START"));
		Rect back = Get<GUITexture>("Background").pixelInset;
		// The background inset is 480 by 800 centred on the origin: x -240 and y -400 are half the
		// width and height.
		Assert.Equal(new[] { -240f, -400f, 480f, 800f }, new[] { back.x, back.y, back.width, back.height });
		Do("tap About");
		Assert.True(Drawn("Window About") && Drawn("Button OK"));
		Assert.False(Drawn("Button START"));
		Do("tap OK");
		Assert.True(Drawn("Button START"));
		Do("tap Exit");
		Assert.Contains("quit", Engine.events);
	}

	[Fact]
	public void StartSlidesToTheLevelSelectAndEscapeBack() {
		Do("tap START");
		Assert.Equal(0, Get<LevelSelectGUI>("LevelSelectGUI").movedY);
		Assert.False(Get<StartGUI>("StartGUI").enabled);
		Assert.False(Drawn("Button START"));
		Do("key Escape");
		Assert.Equal(0, Get<StartGUI>("StartGUI").movedY);
		Assert.False(Get<LevelSelectGUI>("LevelSelectGUI").enabled);
		Assert.True(Drawn("Button START"));
	}

	[Fact]
	public void LevelSelectOpensLevelOneOnly() {
		Do("tap START");
		Assert.Equal(1, PlayerPrefsX.GetVector3("Season").x);
		Assert.Equal(1, PlayerPrefsX.GetVector3("LevelCount").x);
		// On a fresh start, season and level count are 1, so only Level1 is drawn as a button and
		// the other 27 of 28 are Locked.
		Assert.Equal(new[] { "Button Level1" }.Concat(Enumerable.Repeat("Button Locked", 27)), GUI.drawn.Where(d => d.StartsWith("Button")));
		Do("tap Locked");
		Assert.False(Drawn("Button ENTER"));
		Do("tap Level1");
		Assert.Contains(GUI.drawn, d => d.StartsWith("Label Level 1: ten bottles"));
		Do("tap ENTER", "wait 200", "swipe 240 100 240 700", "knock 0");
		Assert.Equal("level1", Engine.scene);
		Assert.Equal("1", Text("Ball1"));
	}

	[Fact]
	public void FrameRateIsShownEveryHalfSecond() {
		// Sleeping 600 ms passes the half-second window, so one frame produces a non-zero reading.
		// The ten frames that follow are expected to fit in the next window, so the same label
		// stays.
		Thread.Sleep(600);
		Host.Frames(1);
		string fps = GUI.drawn.Single(d => d.StartsWith("Label FPS:"));
		Assert.NotEqual("Label FPS:0.00", fps);
		Host.Frames(10);
		Assert.True(Drawn(fps));
	}
}
