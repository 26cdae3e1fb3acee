/*
 * Starts the game from the main menu. A click flies the menu out, slides the progress bar in and
 * disables WindowCallWhenFinished. Update then fades the camera vignette blur from 45 to 0, and
 * only after that starts loading level1 asynchronously with activation held back. While the load
 * runs, the slider and label show progress scaled by 1.2. Near the end, ChangeAdToBottom is called
 * on the current Android activity and the scene is allowed to activate.
 */
using UnityEngine;

public class PlayButtonClick : MonoBehaviour {

	public GameObject progressBar;
	public UILabel progressBarLabel;
	public Camera mainCmaera;
	
	public MainMeunAnimationController macinMeunAnimCrtler;
	
	private bool began = false;
	private Vignetting vig;
	private float blur;
	
	private AsyncOperation async = null;
	private UISlider progressSlider;

	public virtual void OnClick ()
	{
		// Ignores clicks while the blur fade is still running.
		if (began == true)
			return;

		macinMeunAnimCrtler.SetMainMeunFlyOut();

		TweenPosition.Begin(progressBar, 0.2f, 
			new Vector3(progressBar.transform.localPosition.x, 0.1051998f, 0));
		began = true;
		WindowCallWhenFinished call = GetComponent("WindowCallWhenFinished") as WindowCallWhenFinished;
		call.enabled = false;
	}
	
	public virtual void Awake() 
	{
		vig = mainCmaera.GetComponent("Vignetting") as Vignetting;
		progressSlider = progressBar.GetComponent("UISlider") as UISlider;
		
		blur = 45;
	}
	

	public virtual void Update () 
	{
		if (async != null)
		{
			// Unity holds progress at 0.9 while activation is disallowed, so scaling by 1.2 lets
			// the bar fill: 0.9 gives 1.08, which is clamped and shown as 100%.
			int percent = (int) (async.progress * 100 * 1.2f);

			progressSlider.value = async.progress * 1.2f <= 1 ? async.progress * 1.2f : 1;
			progressSlider.ForceUpdate();
			progressBarLabel.text = "Loading..." + (percent <= 100 ? percent : 100) + "%";

			if (async.progress >= 0.89f)
			{
				AndroidJavaClass up = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
				AndroidJavaObject jo = up.GetStatic<AndroidJavaObject>("currentActivity");   
				jo.Call("ChangeAdToBottom");
				async.allowSceneActivation = true;
			}
		}

		if (began == true)
		{
			// At 90 per second, the blur falls from 45 to 0 in about half a second.
			blur -= 90 * Time.deltaTime;
			if (blur < 0)
			{
				blur = 0;
				began = false;
				// The load begins only once the fade ends, and began is cleared so this branch
				// runs once.
				async = Application.LoadLevelAsync("level1");
				async.allowSceneActivation = false;
			}
			if (vig)
				vig.blur = blur;
		}
	}
}
