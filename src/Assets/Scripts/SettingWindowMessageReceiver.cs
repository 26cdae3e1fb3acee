using UnityEngine;

public class SettingWindowMessageReceiver : MonoBehaviour {

	public int finishedCount;
	public GameObject SettingWindow;
	public bool enableIt;

	// Use this for initialization
	public virtual void Start () 
	{
		finishedCount = 0;
		enableIt = false;
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
		// 28 is the number of tweens SetSettingsMeunFlyOut starts; the window hides once all have
		// finished.
		if (finishedCount >= 28 && enableIt == true)
			SettingWindow.SetActive(false);
	}
	
	public virtual void OnFinishedTween () 
	{
		// Counts only while enableIt is set.
		if (enableIt == true)
			finishedCount++;
	}
}
