/*
 * Turns a touch swipe into a throw force on this object's rigidbody. It acts only while GameMaster
 * is enabled and LevelMovieGUI.runningble is set. While the finger is down, a strength slider and
 * a bar colour show whether releasing would throw. Releasing applies the force only if it is
 * strong enough and not aimed backward. Once the object moves faster than 0.2, it plays its sound
 * and disables itself.
 */
using System;
using UnityEngine;

[Serializable]
public class MoveIt : MonoBehaviour
{
	public bool begined;

	public Vector2 BeginPosition;

	public Vector2 EndPosition;

	public bool startMoved;

	public GameObject[] progressBar;

	public GameObject progressBarForSrength;

	public Color idleColor;

	public Color availableColor;

	private GameMaster score;

	public MoveIt()
	{
	}

	public virtual void Update()
	{
		if (!score.enabled)
		{
			return;
		}
		var levelMovieGUI = (LevelMovieGUI)GameObject.Find("Main Camera").GetComponent("LevelMovieGUI");
		if (!levelMovieGUI.runningble)
		{
			return;
		}
		if (!begined && Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
		{
			begined = true;
			BeginPosition = Vector2.zero;
			EndPosition = Vector2.zero;
			BeginPosition = Input.GetTouch(0).position;
			TweenAlpha.Begin(progressBar[0], 0.1f, 0.9f);
			TweenAlpha.Begin(progressBar[1], 0.1f, 0.9f);
		}
		float screenDiagonalSqr;
		Vector2 swipe = default;
		float swipeSqr;
		float strength = default;
		UISlider uislider;
		UISprite uisprite;
		if (begined)
		{
			var force = default(Vector3);
			if (Input.touchCount > 0)
			{
				EndPosition = Input.GetTouch(0).position;
				// Strength is the swipe length divided by the screen diagonal. On a 1920x1080
				// screen, a 1300-pixel upward swipe gives about 0.59.
				screenDiagonalSqr = Screen.height * Screen.height + Screen.width * Screen.width;
				swipe = EndPosition - BeginPosition;
				swipeSqr = swipe.sqrMagnitude;
				strength = Mathf.Sqrt(swipeSqr / screenDiagonalSqr);
				swipe.Normalize();
				// The sideways part is scaled down far more than the forward part. For 0.59
				// straight up, z is about 8182 × 0.59 ≈ 4828, which is over the 4500 threshold. A
				// 1100-pixel swipe gives about 4091, which is not.
				force = new Vector3(swipe.x / 8.4f, 0, swipe.y / 2.2f) * 18000 * strength;
				uislider = (UISlider)progressBarForSrength.GetComponent("UISlider");
				uislider.value = strength * 1.3f;
				uisprite = (UISprite)progressBar[1].GetComponent("UISprite");
				// A negative dot with forward means a downward swipe, which never throws.
				if (!(force.magnitude <= 4500) && !(Vector3.Dot(force, Vector3.forward) < 0))
				{
					uisprite.color = availableColor;
				}
				else
				{
					uisprite.color = idleColor;
				}
				uislider.ForceUpdate();
			}
			if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Ended)
			{
				begined = false;
				// Recomputed from the swipe of this same frame, since the block above also runs
				// while the ending touch is still counted.
				force = new Vector3(swipe.x / 8.4f, 0, swipe.y / 2.2f) * 18000 * strength;
				if (!(force.magnitude <= 4500) && !(Vector3.Dot(force, Vector3.forward) < 0))
				{
					rigidbody.isKinematic = false;
					rigidbody.AddForce(force);
				}
				TweenAlpha.Begin(progressBar[0], 0.2f, 0);
				TweenAlpha.Begin(progressBar[1], 0.2f, 0);
			}
		}
		// Uses speed, not release, to detect the throw, so this also fires if the object is pushed
		// some other way.
		if (!(rigidbody.velocity.magnitude <= 0.2f))
		{
			startMoved = true;
			audio.Play();
			enabled = false;
		}
	}

	/// <summary>
	/// Needs progressBar to already hold at least two slots, and relies on scene objects with these
	/// exact names.
	/// </summary>
	public virtual void Awake()
	{
		score = (GameMaster)GameObject.Find("Score").GetComponent("GameMaster");
		progressBar[0] = GameObject.Find("ProgressBarBackground");
		progressBar[1] = GameObject.Find("ProgressBarForeground");
		progressBarForSrength = GameObject.Find("ProgressBarForStrength");
	}

	public virtual void Main()
	{
	}
}
