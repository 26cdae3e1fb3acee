/*
 * Draws an immediate-mode grid of 28 level buttons. Levels above LevelCount.x, read from
 * PlayerPrefsX, show as "Locked". Picking a level shows its description text and an ENTER button
 * that loads scene "level" + n.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelSelectGUI : MonoBehaviour
{
	public GUISkin[] skin;

	private float boxWidth;

	private float boxHeight;

	public float movedY;

	public ChangeGUI changeGUI;

	/// <summary>
	/// Number of the chosen level. -1 means none is chosen, which hides the description and ENTER
	/// button.
	/// </summary>
	public int selected;

	public TextAsset[] text;


    public LevelSelectGUI() => selected = -1;
    

	public virtual void Start()
	{
		boxWidth = Screen.width - 60;
		boxHeight = Screen.height - 60;
		// A Season.x of 0 means nothing was saved yet, so only level 1 is unlocked.
		if (PlayerPrefsX.GetVector3("Season").x == 0)
		{
			PlayerPrefsX.SetVector3("Season", new Vector3(1, 0, 0));
			PlayerPrefsX.SetVector3("LevelCount", new Vector3(1, 0, 0));
			PlayerPrefsX.SetVector3("Level1", new Vector3(0, 0, 0));
		}
	}

	public virtual void Update()
	{
		boxWidth = Screen.width - 60;
		boxHeight = Screen.height - 60;
		// GetKey is true on every frame the key is held, and each such frame flips
		// changeGUI.backed.
		if (Input.GetKey(KeyCode.Escape))
		{
			changeGUI.backed = !changeGUI.backed;
			changeGUI.GetInit();
			changeGUI.enabled = true;
		}
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin[0];
		GUI.Box(new Rect(30, 30 + movedY, boxWidth, boxHeight), string.Empty);
		var level = 1;
		GUI.skin = skin[1];
		int i;
		int j = 0;
		for (i = 0; i < 7; i++)
		{
			// The inner loop runs over rows, so levels are numbered down each column. Column 0
			// holds levels 1 to 4.
			for (j = 0; j < 4; j++)
			{
				var levelCount = PlayerPrefsX.GetVector3("LevelCount");
				if (!(level <= levelCount.x))
				{
					GUI.Button(
						new Rect(60 + i * (boxWidth / 7) - 15, 60 + j * (boxHeight / 6) + movedY, 80, 60),
						"Locked");
				}
				else if (GUI.Button(new Rect(60 + i * (boxWidth / 7) - 15, 60 + j * (boxHeight / 6) + movedY, 80, 60),
					"Level" + level))
				{
					selected = level;
				}
				level++;
			}
		}
		if (selected >= 0)
		{
			// After the loops, i is 7 and j is 4, so the box sits below the fourth row.
			GUI.Box(new Rect(45, 60 + j * (boxHeight / 6) + movedY, 60 + (i + 4) * (boxWidth / 14) + 73, boxHeight / 6 + 30), string.Empty);
			// text needs an entry for every level that can be selected, indexed from zero.
			GUI.Label(new Rect(45, 60 + j * (boxHeight / 6) + movedY, 60 + (i + 4) * (boxWidth / 14) + 73, boxHeight / 6 + 30), text[selected - 1].text);
			if (GUI.Button(new Rect(60 + 6 * (boxWidth / 7) - 10, 60 + 5 * (boxHeight / 6) + movedY, 75, 30), "ENTER"))
			{
				Application.LoadLevel("level" + selected);
			}
		}
	}

	public virtual void Main()
	{
	}
}
