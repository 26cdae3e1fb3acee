/*
 * Plays the camera's Animation_2 once, when the ball tagged Balls is predicted to reach
 * criticalPos_Z within 0.5 s. ReInit plays Animation_3 and rearms the trigger.
 */
using UnityEngine;

public class CameraAnimationControler : MonoBehaviour {
	
	public float criticalPos_Z = -11.45215f;
	public bool played = false;
	public void Update(){
		GameObject ball = GameObject.FindWithTag("Balls");
		float t;
		// Time to reach the plane is the remaining z distance divided by the z velocity. For
		// example, 5 units away at 20 units/s gives t = 0.25, which triggers. A negative t also
		// passes the check.
		t = (criticalPos_Z - ball.transform.position.z) / ball.rigidbody.velocity.z;
		if(t <= 0.5f && played==false){
			this.animation.Play("Animation_2");
			played = true;
		}
	}
	public void ReInit(){
		this.animation.Play("Animation_3");
		played = false;
	}
	
	public bool GetStatue(){
		return played;
	}
}
