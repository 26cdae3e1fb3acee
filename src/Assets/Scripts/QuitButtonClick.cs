using UnityEngine;

public class QuitButtonClick : MonoBehaviour {

	public GameObject confirmWindow;
	public GameObject criticalObj;
	
	public virtual void OnClick () 
	{
		if ((GetComponent("TweenPosition") as TweenPosition).enabled == true)
			return;
		
		AndroidJavaClass tmp_1 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
		AndroidJavaObject tmp_2= tmp_1.GetStatic<AndroidJavaObject>("currentActivity");   
		tmp_2.Call("OpenAppRecommend");
		
		confirmWindow.SetActive(true);
		
	}
	
	public virtual void Update () 
	{
		if (Input.GetKey(KeyCode.Escape) == true)
		{
			if (criticalObj.transform.localPosition.y <= -400)
				return;
			if (confirmWindow.activeSelf == true)
				return;
			TweenPosition tp = criticalObj.GetComponent("TweenPosition") as TweenPosition;
			if (tp.enabled == true)
				return;
			
			AndroidJavaClass tmp_1 = new AndroidJavaClass("com.unity3d.player.UnityPlayer");   
			AndroidJavaObject tmp_2= tmp_1.GetStatic<AndroidJavaObject>("currentActivity");   
			tmp_2.Call("OpenAppRecommend");
			
			confirmWindow.SetActive(true);
		}
	}
}
