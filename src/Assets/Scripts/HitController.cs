/*
 * Plays a single impact sound the first time this object hits a bottle or the back wall.
 */
using System;
using UnityEngine;

[Serializable]
public class HitController : MonoBehaviour
{
	private GameObject scoreController;

	private bool soundPlayed;

	public AudioClip bowlingSoundLoad;

	public AudioClip bowlingSoundQuiet;

	public AudioClip bowlingSoundFall;

	public HitController()
	{
	}

	public virtual void OnCollisionEnter(Collision collision)
	{
		// Looks up the "Score" object again on every collision to read how many bottles are
		// standing.
		scoreController = GameObject.Find("Score");
		var bottlesManager = (BottlesManager)scoreController.GetComponent("BottlesManager");
		if (collision.gameObject.tag == "Bottles" || collision.gameObject.tag == "Bottles2")
		{
			if (!soundPlayed)
			{
				// A "Bottles2" hit, or fewer than 8 bottles standing, plays the quiet clip. A
				// "Bottles" hit with 8 or more standing plays the loud one.
				if (collision.gameObject.tag == "Bottles2")
				{
					audio.clip = bowlingSoundQuiet;
					audio.Play();
				}
				else if (bottlesManager.GetLeftBottle() >= 8)
				{
					audio.clip = bowlingSoundLoad;
					audio.Play();
				}
				else if (bottlesManager.GetLeftBottle() < 8)
				{
					audio.clip = bowlingSoundQuiet;
					audio.Play();
				}
				audio.loop = false;
				// Nothing in this class clears soundPlayed, so each instance plays at most one
				// sound.
				soundPlayed = true;
			}
		}
		if (collision.gameObject.tag == "Back" && !soundPlayed)
		{
			audio.clip = bowlingSoundFall;
			audio.loop = false;
			soundPlayed = true;
			audio.Play();
		}
	}

	public virtual void Main()
	{
	}
}
