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
		var flag = true;
		if (!score.enabled)
		{
			return;
		}
		var levelMovieGUI = (LevelMovieGUI)GameObject.Find("Main Camera").GetComponent("LevelMovieGUI");
		if (!levelMovieGUI.runningble)
		{
			return;
		}
		var component = (TweenAlpha)progressBar[0].GetComponent("TweenAlpha");
		var component2 = (TweenAlpha)progressBar[1].GetComponent("TweenAlpha");
		if (!begined && Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Began)
		{
			begined = true;
			BeginPosition = Vector2.zero;
			EndPosition = Vector2.zero;
			BeginPosition = Input.GetTouch(0).position;
			TweenAlpha.Begin(progressBar[0], 0.1f, 0.9f);
			TweenAlpha.Begin(progressBar[1], 0.1f, 0.9f);
		}
		float num;
		Vector2 vector2 = default;
		float num2;
		float num3 = default;
		UISlider uislider;
		UISprite uisprite;
		if (begined == flag)
		{
			var vector3 = default(Vector3);
			if (Input.touchCount > 0)
			{
				EndPosition = Input.GetTouch(0).position;
				num = Screen.height * Screen.height + Screen.width * Screen.width;
				vector2 = EndPosition - BeginPosition;
				num2 = vector2.sqrMagnitude;
				num3 = Mathf.Sqrt(num2 / num);
				vector2.Normalize();
				vector3 = new Vector3(vector2.x / 8.4f, 0, vector2.y / 2.2f) * 18000 * num3;
				uislider = (UISlider)progressBarForSrength.GetComponent("UISlider");
				uislider.value = num3 * 1.3f;
				uisprite = (UISprite)progressBar[1].GetComponent("UISprite");
				if (!(vector3.magnitude <= 4500) && !(Vector3.Dot(vector3, Vector3.forward) < 0))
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
				vector3 = new Vector3(vector2.x / 8.4f, 0, vector2.y / 2.2f) * 18000 * num3;
				if (!(vector3.magnitude <= 4500) && !(Vector3.Dot(vector3, Vector3.forward) < 0))
				{
					rigidbody.isKinematic = false;
					rigidbody.AddForce(vector3);
				}
				TweenAlpha.Begin(progressBar[0], 0.2f, 0);
				TweenAlpha.Begin(progressBar[1], 0.2f, 0);
			}
		}
		if (!(rigidbody.velocity.magnitude <= 0.2f))
		{
			startMoved = true;
			audio.Play();
			enabled = false;
		}
	}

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
