/*
 * Toggles one Android-side authorization. The current Unity activity is asked through
 * checkFunctionName whether it is already authorized. If it is, the confirm window opens with the
 * remove button primed to call removeFunctionName. Otherwise authorizeFunctionName is called at
 * once.
 */
using UnityEngine;
public class AuthorizationChangeButtonClick : MonoBehaviour {
	
	public GameObject confirmWindow;
	public string checkFunctionName;
	public string removeFunctionName;
	public string authorizeFunctionName;
	public DeauthorizationRemoveButtonClick doRemoveScript;
	public AuthorizationManageMainButtonLableStatueUpdate statueScript;
	
	
	
	public void OnClick(){
		AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
	 	AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity");
		// Removal is not done here; DeauthorizationRemoveButtonClick calls the stored method name
		// only after the user confirms.
		if(jo.Call<bool>(checkFunctionName)){
			doRemoveScript.functionName = removeFunctionName;
			confirmWindow.SetActive(true);
		}
		else{
			jo.Call(authorizeFunctionName);
		}
		jo.Dispose();
		jc.Dispose();
	}
}
