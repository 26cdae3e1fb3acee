using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class GameMaster : MonoBehaviour
{
	public BottlesManager bots_mag;

	public int turn;

	public UILabel[] scoreBoard;

	public UILabel[] scoreBoardTotal;

	public UILabel playerName1;

	public UILabel totalScore;

	public UILabel finalScore;

	public GameObject finishWindow;

	private bool started;

	private Vector3[] orginal_Pos;

	private Quaternion[] orginal_Rot;

	public int original_Left;

	private string str_playerName1;

	private string str_playerName2;

	private int[] player1Score;

	private int[] player2Score;

	private int[] player1BoardTotal;

	private int[] player2BoardTotal;

	private int player1Total;

	private int player2Total;

	private UnityScript.Lang.Array addScoreQuery;

	public GameMaster()
	{
		turn = 1;
		original_Left = 10;
	}

	public virtual void SaveGame(int s)
	{
		var array = PlayerPrefsX.GetIntArray("highScore");
		var array2 = new[] { 0 };
		array2[0] = s;
		if (Extensions.get_length((System.Array)array) >= 1)
		{
			if (array2[0] > array[0])
			{
				PlayerPrefsX.SetIntArray("highScore", new[] { array2[0] });
			}
		}
		else
		{
			PlayerPrefsX.SetIntArray("highScore", new[] { array2[0] });
		}
	}

	public virtual void Start()
	{
		orginal_Pos = new Vector3[bots_mag.maxObj];
		orginal_Rot = new Quaternion[bots_mag.maxObj];
		var num = 0;
		while (num < bots_mag.maxObj)
		{
			ref Vector3 val = ref orginal_Pos[num];
			val = bots_mag.attacked_obj[num].transform.position;
			ref Quaternion val2 = ref orginal_Rot[num];
			val2 = bots_mag.attacked_obj[num].transform.rotation;
			bots_mag.attacked_obj[num].rigidbody.Sleep();
			num++;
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
		for (num = 0; num < Extensions.get_length((System.Array)player1Score); num++)
		{
			player1Score[num] = -1;
		}
		for (num = 0; num < Extensions.get_length((System.Array)player2Score); num++)
		{
			player2Score[num] = -1;
		}
		for (num = 0; num < Extensions.get_length((System.Array)player1BoardTotal); num++)
		{
			player1BoardTotal[num] = -1;
		}
		for (num = 0; num < Extensions.get_length((System.Array)player2BoardTotal); num++)
		{
			player2BoardTotal[num] = -1;
		}
		addScoreQuery = new UnityScript.Lang.Array();
	}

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
		var flag = true;
		var gameMaster = this;
		var maxObj = bots_mag.maxObj;
		var flag2 = true;
		if (started == flag)
		{
			for (var i = 0; i < maxObj; i++)
			{
				if (!bots_mag.destroyed[i] && !bots_mag.attacked_obj[i].rigidbody.IsSleeping())
				{
					flag2 = false;
				}
			}
			if (flag2 == flag)
			{
				var cameraAnimationControler =
					(CameraAnimationControler)GameObject.Find("Main Camera").GetComponent("CameraAnimationControler");
				if (cameraAnimationControler.GetStatue() == flag)
				{
					cameraAnimationControler.ReInit();
				}
				started = false;
				player1Score[turn - 1] = original_Left - bots_mag.GetLeftBottle();
				if (turn == 21)
				{
					gameMaster.SetFinished();
				}
				if (turn % 2 == 1 && bots_mag.GetLeftBottle() == 0)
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
						gameMaster.SetFinished();
					}
					else if (turn < 19)
					{
						player1BoardTotal[index] = player1Score[turn - 1] + player1Score[turn - 2];
					}
				}
				gameMaster.UpdateTable();
				if (turn % 2 == 0 || bots_mag.GetLeftBottle() == 0)
				{
					if (turn != 20 || bots_mag.GetLeftBottle() == 0)
					{
						RePlaceAllBottles();
					}
				}
				turn++;
				original_Left = bots_mag.GetLeftBottle();
			}
		}
	}

	private void SetFinished()
	{
		var gameMaster = this;
		gameMaster.UpdateTable();
		finalScore.text = RuntimeServices.op_Addition(string.Empty, player1Total);
		SaveGame(player1Total);
		var cameraScript = (SetCameraEffect)GameObject.Find("Main Camera").GetComponent("SetCameraEffect");
		cameraScript.SetVigActive();
		finishWindow.SetActive(true);
		var androidJavaClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		var androidJavaObject = androidJavaClass.GetStatic<AndroidJavaObject>("currentActivity");
		androidJavaObject.Call("CompletePlayARoundMission");
		enabled = false;
	}

	private void UpdateTable()
	{
		var i = 0;
		for (; i < Extensions.get_length((System.Array)player1Score); i++)
		{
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
					scoreBoard[i].text = RuntimeServices.op_Addition(string.Empty, player1Score[i]);
				}
			}
		}
		var array = new UnityScript.Lang.Array();
		((System.Collections.CollectionBase)array).Clear();
		i = 0;
		for (; i < addScoreQuery.length; i++)
		{
			object k = addScoreQuery[i];
			if (!(k is ScoreAddItem))
			{
				k = RuntimeServices.Coerce(k, typeof(ScoreAddItem));
			}
			var scoreAddItem = (ScoreAddItem)k;
			var num = -1;
			var num2 = -1;
			if (scoreAddItem.type == 2)
			{
				num = -1;
				var l = scoreAddItem.turn;
				for (; l < turn; l++)
				{
					if (player1Score[l] != -1)
					{
						num = l;
						break;
					}
				}
				if (num != -1)
				{
					player1BoardTotal[scoreAddItem.index] = 10 + player1Score[num];
					array.push(i);
				}
			}
			else if (scoreAddItem.type == 1)
			{
				num = -1;
				num2 = -1;
				var l = scoreAddItem.turn;
				for (; l < turn - 1; l++)
				{
					if (player1Score[l] != -1)
					{
						num = l;
						break;
					}
				}
				if (num != -1)
				{
					l = num + 1;
					for (; l < turn; l++)
					{
						if (player1Score[l] != -1)
						{
							num2 = l;
							break;
						}
					}
					if (num2 != -1)
					{
						player1BoardTotal[scoreAddItem.index] = 10 + player1Score[num] + player1Score[num2];
						array.push(i);
					}
				}
			}
		}
		var enumerator = UnityRuntimeServices.GetEnumerator(array);
		while (enumerator.MoveNext())
		{
			var num3 = RuntimeServices.UnboxInt32(enumerator.Current);
			if (num3 >= 0 && num3 < addScoreQuery.length)
			{
				((System.Collections.CollectionBase)addScoreQuery).RemoveAt(num3);
				UnityRuntimeServices.Update(enumerator, num3);
			}
		}
		((System.Collections.CollectionBase)array).Clear();
		var num4 = 0;
		i = 0;
		for (; i < Extensions.get_length((System.Array)player1BoardTotal); i++)
		{
			if (player1BoardTotal[i] != -1)
			{
				scoreBoardTotal[i].text = RuntimeServices.op_Addition(string.Empty, player1BoardTotal[i]);
				num4 += player1BoardTotal[i];
			}
		}
		player1Total = num4;
		totalScore.text = RuntimeServices.op_Addition(string.Empty, num4);
	}

	public virtual void setTestStart()
	{
		started = true;
	}

	public virtual void Main()
	{
	}
}
