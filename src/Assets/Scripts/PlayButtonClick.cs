using UnityEngine;

public class PlayButtonClick : MonoBehaviour {

	public GameObject progressBar;
	public UILabel progressBarLabel;
	public Camera mainCmaera;
	
	public MainMeunAnimationController macinMeunAnimCrtler;
	
	private bool began = false;
	private Vignetting vig;
	private float blurTmp;
	
	private AsyncOperation async = null;
	private UISlider sliderTmp;

	public virtual void OnClick ()
	{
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
		sliderTmp = progressBar.GetComponent("UISlider") as UISlider;
		
		blurTmp = 45;
	}
	

	public virtual void Update () 
	{
		if (async != null)
		{
			int tmp = (int) (async.progress * 100 * 1.2f);

			sliderTmp.value = async.progress * 1.2f <= 1 ? async.progress * 1.2f : 1;
			sliderTmp.ForceUpdate();
			progressBarLabel.text = "Loading..." + (tmp <= 100 ? tmp : 100) + "%";

			if (async.progress >= 0.89f)
			{
				AndroidJavaClass tmp_1 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
				AndroidJavaObject tmp_2= tmp_1.GetStatic<AndroidJavaObject>("currentActivity");   
				tmp_2.Call("ChangeAdToBottom");
				async.allowSceneActivation = true;
			}
		}

		if (began == true)
		{
			blurTmp -= 90 * Time.deltaTime;
			if (blurTmp < 0)
			{
				blurTmp = 0;
				began = false;
				async = Application.LoadLevelAsync("level1");
				async.allowSceneActivation = false;
			}
			if (vig)
				vig.blur = blurTmp;
		}
	}
}
