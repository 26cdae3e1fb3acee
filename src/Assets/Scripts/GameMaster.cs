/*
 * Runs a one-player, ten-frame bowling round: it scores each ball as the number of bottles it
 * knocks down, adds strike and spare bonuses once the later balls exist, fills the board labels,
 * and ends the round. Start records each bottle's starting pose and fills every score array with
 * -1, meaning "not played yet". setTestStart raises the started flag. Update then waits until the
 * bottles settle, scores the ball, queues any bonus, calls UpdateTable and RePlaceAllBottles, and
 * moves turn on. SetFinished shows the final score, saves the best score, and disables the
 * component so Update stops.
 */
using System;
using UnityEngine;

[Serializable]
public class GameMaster : MonoBehaviour
{
	/// <summary>
	/// Holds the bottles, their destroyed flags and the count of bottles still standing, which
	/// every score here is taken from.
	/// </summary>
	public BottlesManager bots_mag;

	/// <summary>
	/// One-based ball slot from 1 to 21. Frame k uses slots 2k-1 and 2k, and the tenth frame may
	/// also use slot 21.
	/// </summary>
	public int turn;

	/// <summary>
	/// One label per ball slot, indexed like player1Score, so it needs 21 entries.
	/// </summary>
	public UILabel[] scoreBoard;

	public UILabel[] scoreBoardTotal;

	public UILabel playerName1;

	public UILabel totalScore;

	public UILabel finalScore;

	public GameObject finishWindow;

	private bool started;

	/// <summary>
	/// Bottle poses captured once in Start and restored by RePlaceAllBottles on every reset.
	/// </summary>
	private Vector3[] orginal_Pos;

	private Quaternion[] orginal_Rot;

	/// <summary>
	/// Bottles standing before the current ball. Update subtracts the bottles still standing after
	/// the ball to get that ball's score.
	/// </summary>
	public int original_Left;

	private string str_playerName1;

	private string str_playerName2;

	/// <summary>
	/// Score of each ball slot, or -1 if the slot was never played. The second slot of a strike
	/// frame stays -1.
	/// </summary>
	private int[] player1Score;

	private int[] player2Score;

	/// <summary>
	/// Score of each of the ten frames, or -1 while the frame is open or its bonus is still
	/// waiting.
	/// </summary>
	private int[] player1BoardTotal;

	private int[] player2BoardTotal;

	private int player1Total;

	private int player2Total;

	/// <summary>
	/// Queue of ScoreAddItem entries waiting for later balls: type 1 is a strike, type 2 a spare,
	/// index is the frame and turn is the ball slot that earned the bonus.
	/// </summary>
	private UnityScript.Lang.Array addScoreQuery;

	public GameMaster()
	{
		turn = 1;
		original_Left = 10;
	}

	/// <summary>
	/// Stores only one high score, as a one-element array, and replaces it when no score exists yet
	/// or when s is larger.
	/// </summary>
	public virtual void SaveGame(int s)
	{
		var highScore = PlayerPrefsX.GetIntArray("highScore");
		if (highScore.Length >= 1)
		{
			if (s > highScore[0])
			{
				PlayerPrefsX.SetIntArray("highScore", new[] { s });
			}
		}
		else
		{
			PlayerPrefsX.SetIntArray("highScore", new[] { s });
		}
	}

	/// <summary>
	/// Maps the bottle-manager field by index, so attacked_obj must hold at least maxObj bottles.
	/// </summary>
	public virtual void Start()
	{
		orginal_Pos = new Vector3[bots_mag.maxObj];
		orginal_Rot = new Quaternion[bots_mag.maxObj];
		var i = 0;
		while (i < bots_mag.maxObj)
		{
			orginal_Pos[i] = bots_mag.attacked_obj[i].transform.position;
			orginal_Rot[i] = bots_mag.attacked_obj[i].transform.rotation;
			// Puts each bottle's rigidbody to sleep so that, until it is hit, it counts as at rest
			// in Update's settle check.
			bots_mag.attacked_obj[i].rigidbody.Sleep();
			i++;
		}
		bots_mag.SetLeftBottle(10);
		bots_mag.UpdateLeft();
		str_playerName1 = string.Empty;
		str_playerName2 = string.Empty;
		player1Total = 0;
		player2Total = 0;
		player1Score = new int[21];
		player2Score = new int[21];
		player1BoardTotal = new int[10];
		player2BoardTotal = new int[10];
		for (i = 0; i < player1Score.Length; i++)
		{
			player1Score[i] = -1;
		}
		for (i = 0; i < player2Score.Length; i++)
		{
			player2Score[i] = -1;
		}
		for (i = 0; i < player1BoardTotal.Length; i++)
		{
			player1BoardTotal[i] = -1;
		}
		for (i = 0; i < player2BoardTotal.Length; i++)
		{
			player2BoardTotal[i] = -1;
		}
		addScoreQuery = new UnityScript.Lang.Array();
	}

	/// <summary>
	/// Restores every bottle, including destroyed ones, to its starting pose with no velocity and
	/// an asleep rigidbody, then sets ten bottles standing.
	/// </summary>
	public virtual void RePlaceAllBottles()
	{
		for (var i = 0; i < bots_mag.maxObj; i++)
		{
			bots_mag.destroyed[i] = false;
			bots_mag.attacked_obj[i].transform.position = orginal_Pos[i];
			bots_mag.attacked_obj[i].transform.rotation = orginal_Rot[i];
			bots_mag.attacked_obj[i].rigidbody.velocity = Vector3.zero;
			bots_mag.attacked_obj[i].rigidbody.angularVelocity = Vector3.zero;
			bots_mag.attacked_obj[i].SetActive(true);
			bots_mag.attacked_obj[i].rigidbody.Sleep();
		}
		// This check must come before SetLeftBottle(10). A first-ball strike skips the frame's
		// second slot here, and Update's own turn++ then moves to the next frame. For example, a
		// strike on turn 1 gives turn 2 here and turn 3 after Update. Turn 19 is left out, so the
		// tenth frame keeps its extra balls.
		if (bots_mag.GetLeftBottle() == 0 && turn % 2 == 1 && turn != 19)
		{
			turn++;
		}
		bots_mag.SetLeftBottle(10);
		bots_mag.UpdateLeft();
		original_Left = 10;
	}

	public virtual void Update()
	{
		var maxObj = bots_mag.maxObj;
		var allAtRest = true;
		// Nothing is scored until setTestStart has been called after a throw.
		if (started)
		{
			for (var i = 0; i < maxObj; i++)
			{
				// Bottles flagged as destroyed are ignored, so only the bottles still in play have
				// to come to rest.
				if (!bots_mag.destroyed[i] && !bots_mag.attacked_obj[i].rigidbody.IsSleeping())
				{
					allAtRest = false;
				}
			}
			if (allAtRest)
			{
				var cameraAnimationControler =
					(CameraAnimationControler)GameObject.Find("Main Camera").GetComponent("CameraAnimationControler");
				if (cameraAnimationControler.GetStatue())
				{
					cameraAnimationControler.ReInit();
				}
				started = false;
				// For example, 10 bottles standing before the ball and 3 after gives a score of 7
				// in slot turn-1.
				player1Score[turn - 1] = original_Left - bots_mag.GetLeftBottle();
				if (turn == 21)
				{
					SetFinished();
				}
				// A first ball that clears all bottles is a strike and waits for two later balls.
				if (turn % 2 == 1 && bots_mag.GetLeftBottle() == 0)
				{
					int index;
					if (turn - 1 == 0)
					{
						index = 0;
					}
					else
					{
						// Integer division maps both slots of a frame to that frame. Turns 1 and 2
						// give 0, and turns 3 and 4 give 1.
						index = (turn - 1) / 2;
					}
					var scoreAddItem = new ScoreAddItem();
					scoreAddItem.index = index;
					scoreAddItem.turn = turn;
					scoreAddItem.type = 1;
					addScoreQuery.push(scoreAddItem);
				}
				else if (turn % 2 == 0 && bots_mag.GetLeftBottle() == 0 && player1Score[turn - 2] != 10)
				{
					int index;
					if (turn - 1 == 0)
					{
						index = 0;
					}
					else
					{
						index = (turn - 1) / 2;
					}
					var scoreAddItem = new ScoreAddItem();
					scoreAddItem.index = index;
					scoreAddItem.turn = turn;
					scoreAddItem.type = 2;
					addScoreQuery.push(scoreAddItem);
				}
				else if (turn % 2 == 0 && bots_mag.GetLeftBottle() != 0)
				{
					int index;
					if (turn - 1 == 0)
					{
						index = 0;
					}
					else
					{
						index = (turn - 1) / 2;
					}
					if (turn == 20 && player1Score[turn - 2] != 10)
					{
						player1BoardTotal[index] = player1Score[turn - 1] + player1Score[turn - 2];
						SetFinished();
					}
					else if (turn < 19)
					{
						player1BoardTotal[index] = player1Score[turn - 1] + player1Score[turn - 2];
					}
				}
				UpdateTable();
				// Bottles are reset after a frame's second ball or whenever all are down. They are
				// not reset on turn 20 when bottles are left standing.
				if (turn % 2 == 0 || bots_mag.GetLeftBottle() == 0)
				{
					if (turn != 20 || bots_mag.GetLeftBottle() == 0)
					{
						RePlaceAllBottles();
					}
				}
				turn++;
				// The next ball is scored against whatever is standing now, which is 10 after a
				// reset.
				original_Left = bots_mag.GetLeftBottle();
			}
		}
	}

	private void SetFinished()
	{
		UpdateTable();
		finalScore.text = string.Empty + player1Total;
		SaveGame(player1Total);
		var cameraScript = (SetCameraEffect)GameObject.Find("Main Camera").GetComponent("SetCameraEffect");
		cameraScript.SetVigActive();
		finishWindow.SetActive(true);
		// Tells the Android activity, reached through UnityPlayer.currentActivity, that a round
		// was completed.
		var androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		androidJavaObject.Call("CompletePlayARoundMission");
		// Disabling the component stops Update, so no more balls are scored.
		enabled = false;
	}

	private void UpdateTable()
	{
		var i = 0;
		for (; i < player1Score.Length; i++)
		{
			// A ball of 10 on either slot shows "X", a 0 shows "-", and unplayed slots keep their
			// current text.
			if (player1Score[i] != -1)
			{
				if (player1Score[i] == 10)
				{
					scoreBoard[i].text = "X";
				}
				else if (player1Score[i] == 0)
				{
					scoreBoard[i].text = "-";
				}
				else
				{
					scoreBoard[i].text = string.Empty + player1Score[i];
				}
			}
		}
		var counted = new UnityScript.Lang.Array();
		counted.Clear();
		i = 0;
		// Looks for bonus balls from slot item.turn onward, which is the slot just after the ball
		// that earned the bonus, and only among balls already played before the current turn.
		// Skipped -1 slots are passed over. Example strike: slot 0 is 10, slot 1 is -1, slot 2 is
		// 3 and slot 3 is 4. At turn 4 this finds slots 2 and 3, giving 10 + 3 + 4 = 17.
		for (; i < addScoreQuery.length; i++)
		{
			var scoreAddItem = (ScoreAddItem)addScoreQuery[i];
			var nextBall = -1;
			var secondBall = -1;
			if (scoreAddItem.type == 2)
			{
				nextBall = -1;
				var l = scoreAddItem.turn;
				for (; l < turn; l++)
				{
					if (player1Score[l] != -1)
					{
						nextBall = l;
						break;
					}
				}
				if (nextBall != -1)
				{
					player1BoardTotal[scoreAddItem.index] = 10 + player1Score[nextBall];
					counted.push(i);
				}
			}
			else if (scoreAddItem.type == 1)
			{
				nextBall = -1;
				secondBall = -1;
				var l = scoreAddItem.turn;
				// Stops one slot early so a second bonus ball can still exist after the first one.
				for (; l < turn - 1; l++)
				{
					if (player1Score[l] != -1)
					{
						nextBall = l;
						break;
					}
				}
				if (nextBall != -1)
				{
					l = nextBall + 1;
					for (; l < turn; l++)
					{
						if (player1Score[l] != -1)
						{
							secondBall = l;
							break;
						}
					}
					if (secondBall != -1)
					{
						player1BoardTotal[scoreAddItem.index] = 10 + player1Score[nextBall] + player1Score[secondBall];
						counted.push(i);
					}
				}
			}
		}
		foreach (int index in counted)
		{
			if (index >= 0 && index < addScoreQuery.length)
			{
				addScoreQuery.RemoveAt(index);
			}
		}
		counted.Clear();
		var total = 0;
		i = 0;
		// Only frames with a total count toward the running total, so a strike or spare adds
		// nothing until its bonus balls are in.
		for (; i < player1BoardTotal.Length; i++)
		{
			if (player1BoardTotal[i] != -1)
			{
				scoreBoardTotal[i].text = string.Empty + player1BoardTotal[i];
				total += player1BoardTotal[i];
			}
		}
		player1Total = total;
		totalScore.text = string.Empty + total;
	}

	/// <summary>
	/// Called to mark that a ball is in motion, which lets Update start waiting for the bottles to
	/// settle.
	/// </summary>
	public virtual void setTestStart()
	{
		started = true;
	}

	public virtual void Main()
	{
	}
}
