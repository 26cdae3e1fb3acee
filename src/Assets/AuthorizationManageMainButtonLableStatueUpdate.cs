/*
 * Keeps a UILabel showing Authorized or Unauthorized by asking the current Android activity,
 * through the method named in functionName, once per frame. Start caches the activity and the
 * label, so functionName must be set before Start runs.
 */
using UnityEngine;

public class AuthorizationManageMainButtonLableStatueUpdate : MonoBehaviour {

	private UILabel text;
	private AndroidJavaClass jc;
	private AndroidJavaObject jo;
	public string functionName;
	public UILocalize localize;
	private void updateStatueHelper(){
		// The UILocalize key is set as well as the text, so a later localization pass shows the
		// same state.
		if(jo.Call<bool>(functionName)){
			localize.key = "Authorized";
			text.text = Localization.Get("Authorized");
		}
		else{
			localize.key = "Unauthorized";
			text.text = Localization.Get("Unauthorized");
		}
	}
	public void Start () {
		jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
 		jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		text = GetComponent("UILabel") as UILabel;
		updateStatueHelper();
	}
	
	public void Update(){
		updateStatueHelper();
	}
	
}
