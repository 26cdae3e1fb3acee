/*
 * Plays level1 through host commands: each ball is one swipe followed by a knock command naming
 * the pins it fells. The tests check the sounds, the camera, the per-frame board, the total and
 * the saved high score, covering open frames, spares, strikes, tenth-frame bonus balls and a
 * perfect game.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class LevelTests : GameTest {
	/// <summary>
	/// An upward swipe of 600 pixels on the 800-pixel-high screen; OnlyALongUpwardSwipeThrows shows
	/// that a 200-pixel swipe and a downward one do not throw.
	/// </summary>
	const string Throw = "swipe 240 100 240 700";

	/// <summary>
	/// Gets from the menu into the level and past its intro, then drops the activity calls made so
	/// far so that a test sees only its own.
	/// </summary>
	static void Play() {
		Host.Start("MainMeun");
		Do("tap PlayButton", "wait 200");
		Calls();
	}

	/// <summary>
	/// Throws, then knocks count pins numbered from "from" on: Ball(3, 4) knocks 3 4 5 6, while a
	/// count of 0 names no pin and so is a miss.
	/// </summary>
	static void Ball(int from, int count) {
		Do(Throw, "knock " + string.Join(" ", Enumerable.Range(from, count)));
	}

	/// <summary>
	/// The second ball starts at the pin after the first ball's last, so Frame(3, 4) knocks 0 1 2
	/// and then 3 4 5 6; a strike (first = 10) throws no second ball.
	/// </summary>
	static void Frame(int first, int second = 0) {
		Ball(0, first);
		if (first < 10) Ball(first, second);
	}

	static string[] Board() { return Enumerable.Range(1, 10).Select(i => Text("Frame" + i)).ToArray(); }
	static Rigidbody Walnut() { return GameObject.FindWithTag("Balls").rigidbody; }

	[Fact]
	public void PlayFadesTheBlurAndLoadsTheLevel() {
		Host.Start("MainMeun");
		GameObject.Find("PlayButton").SendMessage("OnClick");
		Host.Frames(45);
		Assert.Equal(0, Get<Vignetting>("Main Camera").blur);
		Assert.Matches(@"^Loading\.\.\.\d+%$", Text("ProgressBarLabel"));
		Assert.True(GameObject.Find("ProgressBar").transform.localPosition.y > -1);
		Assert.Equal("MainMeun", Engine.scene);
		Host.Frames(30);
		Assert.Equal("level1", Engine.scene);
		Assert.Contains("ChangeAdToBottom()", Calls());
	}

	[Fact]
	public void IntroHoldsThrowsThenEffectsTiltAndVolumeApply() {
		Host.Start("MainMeun");
		// This throw comes before the wait, during the intro, and must leave the ball still.
		Do("tap PlayButton", Throw);
		Assert.Equal(0, Walnut().velocity.magnitude);
		Do("wait 200", "tilt -0.9 0 -0.3");
		Assert.NotEqual(Quaternion.identity.x, GameObject.Find("CameraPivot").transform.rotation.x);
		Assert.False(Get<AntialiasingAsPostEffect>("Main Camera").enabled);
		Assert.Equal(0.4f * 0.8f, GameObject.FindWithTag("Balls").GetComponent<AudioSource>().volume);
		Do(Throw);
		Assert.True(Walnut().velocity.z > 0);
	}

	[Fact]
	public void OnlyALongUpwardSwipeThrows() {
		Play();
		Do("swipe 240 300 240 500");
		Assert.Equal(0, Walnut().velocity.magnitude);
		Assert.Equal(0.5f, Get<UISprite>("ProgressBarForeground").color.g);
		Do("swipe 240 700 240 100");
		Assert.Equal(0, Walnut().velocity.magnitude);
		Do(Throw);
		Assert.True(Walnut().velocity.z > 0);
		Assert.Equal(1, Get<UISprite>("ProgressBarForeground").color.g);
		Assert.True(Get<UISlider>("ProgressBarForStrength").value > 0.5f);
	}

	/// <summary>
	/// Takes the ball's AudioSource before the commands run and names the clip it holds after them.
	/// </summary>
	static string Sound(params string[] commands) {
		AudioSource audio = Walnut().audio;
		Do(commands);
		return audio.clip.name;
	}

	[Fact]
	public void KnockedBottlesAreCountedWithTheirSoundAndCamera() {
		Play();
		Do(Throw);
		Assert.True(Get<Animation>("Main Camera").IsPlaying("Animation_2"));
		Assert.Equal("load", Sound("knock 0 1 2"));
		Assert.False(Shown("Bottle0") || Shown("BottleLeft2"));
		Assert.True(Shown("Bottle3") && Shown("BottleLeft3"));
		Assert.Equal("3", Text("Ball1"));
		Assert.True(Get<Animation>("Main Camera").IsPlaying("Animation_3"));
		Assert.Equal(0, Walnut().velocity.magnitude);
		Assert.Equal(-20, Walnut().transform.position.z);

		// Pin 3 falls on frame 1's second ball, giving 3 + 1 = 4; the bottles stand again for
		// frame 2, whose first ball misses and shows "-" in Ball3.
		Assert.Equal("quiet", Sound(Throw, "knock 3"));
		Assert.Equal("4", Text("Frame1"));
		Assert.True(Shown("Bottle3"));
		Assert.Equal("fall", Sound(Throw, "knock"));
		Assert.Equal("-", Text("Ball3"));
	}

	[Fact]
	public void OpenFramesScoreTheirPinsAndTheTenthCountsInTheFinalScore() {
		Play();
		// Nine frames of 3 + 4 make 63 and the tenth frame, 0 + 5, adds 5, for 68; the board shows
		// each frame's own score, not a running sum.
		for (int i = 0; i < 9; i++) Frame(3, 4);
		Frame(0, 5);
		Assert.Equal(new[] { "7", "7", "7", "7", "7", "7", "7", "7", "7", "5" }, Board());
		Assert.Equal("68", Text("Total"));
		Assert.Equal("68", Text("FinalScore"));
		Assert.Equal(new[] { 68 }, PlayerPrefsX.GetIntArray("highScore"));
		Assert.Equal(new[] { "CompletePlayARoundMission()" }, Calls());
		Assert.True(Shown("FinishWindow"));

		Do("tap FinishWindow/MenuButton");
		Assert.Equal("MainMeun", Engine.scene);
		Assert.Contains("ChangeAdToTop()", Calls());
		Assert.Equal("68", Text("HighScoreShowLabel"));
	}

	[Fact]
	public void LowerScoreKeepsTheHighScoreAndNextRoundStartsOver() {
		PlayerPrefsX.SetIntArray("highScore", new[] { 100 });
		Play();
		for (int i = 0; i < 10; i++) Frame(0, 0);
		Assert.Equal("0", Text("FinalScore"));
		Assert.Equal(new[] { 100 }, PlayerPrefsX.GetIntArray("highScore"));
		Do("key Escape");
		Assert.False(Shown("PauseWindow"));

		Do("tap NextRoundButton");
		Assert.Contains("scene: level1", Engine.events);
		Assert.False(Shown("FinishWindow"));
		Assert.Equal("", Text("Ball1"));
	}

	[Fact]
	public void EscapePausesAndContinueResumes() {
		Play();
		Do("key Escape");
		Assert.True(Shown("PauseWindow"));
		Assert.False(Get<GameMaster>("Score").enabled);
		Assert.True(Get<Vignetting>("Main Camera").enabled);
		Do(Throw);
		Assert.Equal(0, Walnut().velocity.magnitude);

		Do("tap ContinueButton");
		Assert.False(Shown("PauseWindow"));
		Assert.True(Get<GameMaster>("Score").enabled);
		Assert.False(Get<Vignetting>("Main Camera").enabled);
		Do("key Escape", "tap MenuButton");
		Assert.Equal("MainMeun", Engine.scene);
	}

	[Fact]
	public void PauseLeavesTheVignettingOffAtTheSimplestQuality() {
		PlayerPrefsX.SetFloatArray("GameSetting", new[] { 1f, 0.8f, 0.8f });
		Play();
		Do("key Escape");
		Assert.True(Shown("PauseWindow"));
		Assert.False(Get<Vignetting>("Main Camera").enabled);
	}

	[Fact]
	public void SparesAddTheNextBall() {
		Play();
		// Each frame scores 5 + 5 plus the next ball's 5, giving 15; the tenth spare waits for one
		// bonus ball before the finish window opens, and 10 × 15 = 150.
		for (int i = 0; i < 10; i++) Frame(5, 5);
		Assert.False(Shown("FinishWindow"));
		Ball(0, 5);
		Assert.Equal(Enumerable.Repeat("15", 10), Board());
		Assert.Equal("150", Text("FinalScore"));
	}

	[Fact]
	public void StrikesAddTheNextTwoBalls() {
		Play();
		// Frame 1 scores 10 + 3 + 4 = 17, frame 2 scores 7 and the rest 0, for 24; the strike
		// shows X in Ball1 and leaves Ball2 empty.
		Frame(10);
		Frame(3, 4);
		for (int i = 0; i < 8; i++) Frame(0, 0);
		Assert.Equal("X", Text("Ball1"));
		Assert.Equal("", Text("Ball2"));
		Assert.Equal(new[] { "17", "7", "0" }, Board().Take(3));
		Assert.Equal("24", Text("FinalScore"));
	}

	[Fact]
	public void StrikeInTheTenthGetsTwoMoreBalls() {
		Play();
		for (int i = 0; i < 9; i++) Frame(0, 0);
		// The tenth-frame strike takes two bonus balls, knocking pins 0 to 2 and then 3 to 6: 10 +
		// 3 + 4 = 17, and one bonus ball alone does not finish the game.
		Frame(10);
		Ball(0, 3);
		Assert.False(Shown("FinishWindow"));
		Ball(3, 4);
		Assert.Equal("17", Text("Frame10"));
		Assert.Equal("17", Text("FinalScore"));
	}

	[Fact]
	public void PerfectGameScoresThreeHundred() {
		Play();
		// Twelve strikes make ten frames plus two bonus balls, each frame scoring 10 + 10 + 10 =
		// 30, for 300.
		for (int i = 0; i < 12; i++) Frame(10);
		Assert.Equal(Enumerable.Repeat("30", 10), Board());
		Assert.Equal("300", Text("FinalScore"));
	}
}
