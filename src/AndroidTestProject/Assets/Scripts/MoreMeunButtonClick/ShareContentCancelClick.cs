/*
 * Cancel for the share content panel: a click or the Escape key hides the panel and brings the
 * share window back in.
 */
using UnityEngine;

public class ShareContentCancelClick : MonoBehaviour {
	
	public ShareWindowAnimationController shareWindowAnimCrtler;
	public ShareContentAnimationController shareContentAnimCrtler;
	public GameObject criticalObj;

	void OnClick () {
		shareContentAnimCrtler.SetShareContentFlyOut();
		shareWindowAnimCrtler.SetShareWindowFlyIn();
	}

	void Update () {
		// GetKey stays true every frame the key is held. Nothing happens while criticalObj is at y
		// -400 or lower, or while its position tween is still enabled.
		if(Input.GetKey(KeyCode.Escape))
		{
			if (criticalObj.transform.localPosition.y <= -400) {
			} else {
				TweenPosition tp = (TweenPosition)criticalObj.GetComponent("TweenPosition");
				if(tp.enabled){return;}

				shareContentAnimCrtler.SetShareContentFlyOut();
				shareWindowAnimCrtler.SetShareWindowFlyIn();

			}
		}
	}
}
