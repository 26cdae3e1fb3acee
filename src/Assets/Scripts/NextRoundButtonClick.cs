/*
 * On click, loads scene "level1" synchronously.
 */
using System;
using UnityEngine;

[Serializable]
public class NextRoundButtonClick : MonoBehaviour
{
	public NextRoundButtonClick()
	{
	}

	public virtual void OnClick()
	{
		Application.LoadLevel("level1");
	}

	public virtual void Main()
	{
	}
}
