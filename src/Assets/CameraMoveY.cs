using UnityEngine;

public class CameraMoveY : MonoBehaviour {

	public Transform cameraPivot;			//Thr first node of the camera hierarchy.

	public float tiltPositiveYAxis= 0.6f;			//Positive Y axis - limit where rotation is at maximum speed.
	public float tiltNegativeYAxis= 0.4f;			//Negative Y axis - limit where rotation is at maximum speed.
	public float tiltXAxisMinimum = 0.1f;				//X axis - Lowest point to start rotation.
	
	public Vector2 rotationSpeed = new Vector2(50, 25);	//Rotation speed for Horizontal and Vertical.
	
	public void FixedUpdate () {
		var cameraRotation = Vector2.zero;
		
		//Only need the accelerometer for leaning the camera up - down.
		var tilt = Input.acceleration;
		
		//Y axis.
		var absoluteTiltYAxis = Mathf.Abs(tilt.x); //Make sure the transform is always positive no matter the side tilted.
		// Pitch only reacts when both tilt.z and tilt.x are negative.
		if(tilt.z < 0 && tilt.x < 0)
		{
			// Between tiltNegativeYAxis and tiltPositiveYAxis (0.4 to 0.6) no rotation is applied.
			if(absoluteTiltYAxis < tiltPositiveYAxis)
			{
				// Below 0.4 the value scales toward -1. For example, |x| of 0.2 gives
				// -(0.4-0.2)/0.4 = -0.5.
				if(absoluteTiltYAxis <= tiltNegativeYAxis)
				{cameraRotation.y = - (tiltNegativeYAxis - absoluteTiltYAxis) / tiltNegativeYAxis; }
			}
			else { cameraRotation.y = (absoluteTiltYAxis - tiltPositiveYAxis) / (1 - tiltPositiveYAxis); }			
		}
			
		//X axis.
		if (Mathf.Abs(tilt.y) >= tiltXAxisMinimum){ cameraRotation.x = - (tilt.y - tiltXAxisMinimum) / (1 - tiltXAxisMinimum); }
		
		//Times the rotation with the set speed and the time between the last frame and current. to get a proper rotation degree to the cameraPivot transform bellow.
		cameraRotation.x *= rotationSpeed.x;
		// Above 0.6 the value scales toward +1. For example, |x| of 0.8 gives (0.8-0.6)/0.4 = 0.5,
		// times 25 = 12.5 degrees per second.
		cameraRotation.y *= rotationSpeed.y;
		cameraRotation *= Time.deltaTime;

		//Transform.
		cameraPivot.Rotate(-cameraRotation.y, 0, 0);
	}
}
