/*
 * Spawns wall nuts one at a time, reading wallNutType from the back. currentWallNutNumber counts
 * the nuts left and indexes the next type. LateUpdate waits until the current nut has fallen below
 * y -10, or has stopped moving and rotating after MoveIt started it. It then spawns the next nut.
 * When none are left, it asks BottlesManager for a win and otherwise keeps polling for failure,
 * disabling itself once either result comes in.
 */
using UnityEngine;

public class WallNut : MonoBehaviour {

	public Vector3[] startPositionOfAllType;
	public GameObject[] originalModelsOfAllType;
	public int[] wallNutType;
	public int maxWallNutNumber;
	public int currentWallNutNumber;
	public CameraAnimationControler camAnieCrtler;
	public GameObject wallNut;
	private bool waitForFaile;
	
	public virtual void ReInitWallNut (int type) 
	{
		if (wallNut != null)
			Destroy(wallNut);
		// The type indexes both the model and the start position arrays, so both must cover every
		// value in wallNutType.
		wallNut = Instantiate(originalModelsOfAllType[type], 
			startPositionOfAllType[type], 
			Quaternion.identity) as GameObject;
		currentWallNutNumber --;
	}
	
	public virtual void Awake () 
	{
		// Needs currentWallNutNumber between 1 and the length of wallNutType. For example, with 3
		// it spawns wallNutType[2] and leaves 2.
		ReInitWallNut (wallNutType[currentWallNutNumber - 1]);
	}
	
	public virtual void LateUpdate () 
	{
		MoveIt moveIt = wallNut.GetComponent("MoveIt") as MoveIt;
		if (wallNut.transform.position.y < -10)
		{
		}
		else
		{
			if (wallNut.rigidbody.velocity.magnitude != 0)
				return;
			if (wallNut.rigidbody.angularVelocity.magnitude != 0 || moveIt.startMoved != true)
				return;
		}
		
		BottlesManager bm = GameObject.Find
			("Score").GetComponent
			("BottlesManager") as BottlesManager;
		GameMaster gm = GameObject.Find
			("Score").GetComponent
			("GameMaster") as GameMaster;
		// Once no win was found, each settled frame rechecks failure or a late win instead of
		// spawning.
		if (waitForFaile == true)
		{
			if (bm.TestWhetherFailed() == true)
				this.enabled = false;
			if (bm.havedWinned == true)
				this.enabled = false;
			return;
		}
				
		if (currentWallNutNumber == 0)
		{
			bm.TestWhetherWin();
			if (bm.havedWinned != true)
			{
				waitForFaile = true;
				return;
			}
			this.enabled = false;
		}
		else
		{
			ReInitWallNut (wallNutType[currentWallNutNumber - 1]);
		}
		// Restarts the game master's test after each new nut and after a win.
		gm.setTestStart();
	}
}
