/*
 * Once "animation1" stops, adds 0.8% of the screen height to move each frame until move reaches
 * 12.5% of the height. It then sets runningble, which MoveIt waits on, and disables itself.
 */
using System;
using UnityEngine;

[Serializable]
public class LevelMovieGUI : MonoBehaviour
{
	public Texture black;

	private bool restoreGui;

	private int move;

	public bool runningble;

	public GUISkin skin;

	public LevelMovieGUI()
	{
	}

	public virtual void OnGUI()
	{
	}

	public virtual void Update()
	{
		if (!animation.IsPlaying("animation1"))
		{
			restoreGui = true;
		}
		if (restoreGui)
		{
			// For example, at a height of 800 the step is (int)6.4 = 6 and the target is 100, so
			// it takes 17 frames.
			move += (int)(Screen.height * 0.008f);
		}
		if (!(move < Screen.height * 0.125f))
		{
			runningble = true;
			enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
