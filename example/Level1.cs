/*
 * Builds the bowling level in code. A camera sits under a pivot with its post effects off. Ten
 * bottles are laid out as a triangle, each with a marker on the score board, alongside the board's
 * labels and the walnut that WallNut brings in. Pause and finish windows start inactive, and
 * GameMaster and DealWithEscInLevel share the finish window.
 */
using UnityEngine;

public static partial class Scenes {
	static void Level1() {
		GameObject pivot = new GameObject("CameraPivot");
		GameObject cam = new GameObject("Main Camera");
		cam.transform.parent = pivot.transform;
		cam.AddComponent<Camera>();
		cam.AddComponent<Vignetting>().enabled = false;
		cam.AddComponent<AntialiasingAsPostEffect>().enabled = false;
		cam.AddComponent<SetCameraEffect>().cameraEffectQualitySettingsApply = cam.AddComponent<CameraEffectQualitySettingsApply>();
		Animation anim = cam.AddComponent<Animation>();
		foreach (string clip in new[] { "animation1", "Animation_2", "Animation_3" })
			anim.AddClip(new AnimationClip { name = clip, length = clip == "animation1" ? 2 : 1 }, clip);
		// Only this clip's name matters: Animation.Start plays it by name from the added clips, so
		// it runs for the 2 seconds given to animation1.
		anim.clip = new AnimationClip { name = "animation1" };
		cam.AddComponent<LevelMovieGUI>();
		CameraAnimationControler camAnim = cam.AddComponent<CameraAnimationControler>();
		cam.AddComponent<CameraMoveY>().cameraPivot = pivot.transform;
		DealWithEscInLevel esc = cam.AddComponent<DealWithEscInLevel>();

		// the bottles, their markers and the board
		GameObject score = new GameObject("Score");
		BottlesManager bottles = score.AddComponent<BottlesManager>();
		bottles.maxObj = 10;
		bottles.attacked_obj = new GameObject[10];
		bottles.bottleLeftPointer = new GameObject[10];
		bottles.destroyed = new bool[10];
		GameObject board = UI("ScoreBoard", null);
		for (int i = 0, row = 0; i < 10; i++) {
			// Rows start at bottles 1, 3 and 6, giving rows of 1, 2, 3 and 4 bottles.
			if (i == 1 || i == 3 || i == 6) row++;
			GameObject bottle = new GameObject("Bottle" + i) { tag = "Bottles" };
			// x centres each row: i=4 in row 2 gives 4 - 3 - 1 = 0, and i=6 in row 3 gives -1.5. z
			// steps 0.5 per row from -5, so row 0 is nearest the walnut's start at z -20.
			bottle.transform.position = new Vector3(i - row * (row + 1) / 2 - row / 2f, 0, -5 + row * 0.5f);
			bottle.AddComponent<Rigidbody>();
			bottles.attacked_obj[i] = bottle;
			bottles.bottleLeftPointer[i] = UI("BottleLeft" + i, board);
		}
		// Back is the object Host's knock command reports as hit when no bottle is listed.
		new GameObject("Back") { tag = "Back" }.transform.position = new Vector3(0, 0, 0);
		GameMaster master = score.AddComponent<GameMaster>();
		master.bots_mag = bottles;
		master.scoreBoard = new UILabel[21];
		// 21 ball labels, Ball1 to Ball21, then 10 frame totals.
		for (int i = 0; i < 21; i++) master.scoreBoard[i] = Label("Ball" + (i + 1), board, "");
		master.scoreBoardTotal = new UILabel[10];
		for (int i = 0; i < 10; i++) master.scoreBoardTotal[i] = Label("Frame" + (i + 1), board, "");
		master.playerName1 = Label("PlayerName", board, "Player 1");
		master.totalScore = Label("Total", board, "0");
		// The progress bar sprites start fully transparent.
		UI("ProgressBarBackground", board).AddComponent<UISprite>().color = new Color(1, 1, 1, 0);
		UI("ProgressBarForeground", board).AddComponent<UISprite>().color = new Color(1, 1, 1, 0);
		UI("ProgressBarForStrength", board).AddComponent<UISlider>();

		// the walnut: a prefab, and WallNut that brings each one in turn
		GameObject nut = new GameObject("Walnut") { tag = "Balls" };
		// Kinematic, so Rigidbody's FixedUpdate leaves its position alone.
		nut.AddComponent<Rigidbody>().isKinematic = true;
		AudioSource sound = nut.AddComponent<AudioSource>();
		sound.clip = new AudioClip { name = "roll" };
		MoveIt move = nut.AddComponent<MoveIt>();
		move.progressBar = new GameObject[2];
		move.idleColor = new Color(0.5f, 0.5f, 0.5f, 1);
		move.availableColor = new Color(0, 1, 0, 1);
		HitController hit = nut.AddComponent<HitController>();
		hit.bowlingSoundLoad = new AudioClip { name = "load" };
		hit.bowlingSoundQuiet = new AudioClip { name = "quiet" };
		hit.bowlingSoundFall = new AudioClip { name = "fall" };
		nut.AddComponent<SetSefVolume>().audioSource = sound;
		WallNut wallNut = new GameObject("WallNut").AddComponent<WallNut>();
		wallNut.originalModelsOfAllType = new[] { Engine.Prefab(nut) };
		wallNut.startPositionOfAllType = new[] { new Vector3(0, 0.5f, -20) };
		// 22 walnuts. wallNutType is all zeros, so each uses the only model and start position,
		// index 0.
		wallNut.maxWallNutNumber = wallNut.currentWallNutNumber = 22;
		wallNut.wallNutType = new int[22];
		wallNut.camAnieCrtler = camAnim;

		// pause and finish
		GameObject pause = UI("PauseWindow", null);
		UI("ContinueButton", pause).AddComponent<ContinueButtonClick>().pauseWindow = pause;
		UI("MenuButton", pause).AddComponent<MeunButtonClick>();
		// Both windows start hidden. Each has its own MenuButton, so that name is not unique in
		// the scene.
		pause.SetActive(false);
		GameObject finish = UI("FinishWindow", null);
		master.finalScore = Label("FinalScore", finish, "");
		UI("NextRoundButton", finish).AddComponent<NextRoundButtonClick>();
		UI("MenuButton", finish).AddComponent<MeunButtonClick>();
		finish.SetActive(false);
		master.finishWindow = esc.finishedWindow = finish;
		esc.pauseWindow = pause;
	}
}
