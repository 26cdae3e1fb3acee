/*
 * Tracks a set of targets to knock down. LateUpdate marks a target destroyed once it is sleeping,
 * slower than 1 or below y = -10, and also tilted away from upright. It then hides the target,
 * decrements the remaining count and refreshes the per-target indicators. Update sets havedWinned
 * once every one of the first maxObj entries is destroyed. The three arrays are indexed in
 * parallel and each must hold at least maxObj entries.
 */
using UnityEngine;

public class BottlesManager : MonoBehaviour {

	
	
	public GameObject[] bottleLeftPointer;
	public GameObject[] attacked_obj;
	public bool[] destroyed;
	/// <summary>
	/// Number of parallel array entries that are checked. With 0, nothing is tracked and
	/// TestWhetherWin sets havedWinned on the first Update.
	/// </summary>
	public int maxObj = 0;
	
	/// <summary>
	/// Counts down from 10 on each newly destroyed target; SetLeftBottle overwrites it.
	/// </summary>
	private int m_bottleLeft = 10;
	public bool havedWinned = false;
	public bool havedFailed = false;
	
	public void Update(){
		TestWhetherWin();
	}
	
	public void LateUpdate(){
		int i;
		for(i = 0; i < maxObj; i++){
			if(attacked_obj[i].rigidbody.IsSleeping() 
			|| attacked_obj[i].rigidbody.velocity.magnitude < 1
			|| attacked_obj[i].transform.position.y < -10){
				// The dot product of the target's up with world up is 1 when the target is
				// upright. Below 0.97, a tilt of more than about 14 degrees, the target counts as
				// knocked over. Because of Abs, a target lying fully upside down counts as
				// standing.
				if(Mathf.Abs(Vector3.Dot(attacked_obj[i].transform.up, Vector3.up)) < 0.97f){
					// The destroyed flag keeps the count from dropping twice for the same target,
					// since each entry is checked again every frame.
					if(!destroyed[i])m_bottleLeft--;
					destroyed[i] = true;
					attacked_obj[i].SetActive(false);
					UpdateLeft();
				}	
			}
		}
	}
	
	public void TestWhetherWin(){
		int i;
		bool allDestroyed = true;
		for(i = 0; i < maxObj; i++)
			if(!destroyed[i])allDestroyed =false;
		if(allDestroyed == true)havedWinned = true;
	}
	public bool TestWhetherFailed(){
		int i;
		bool failed = false;
		for(i = 0;i<maxObj; i++)
			if(!destroyed[i]){
				if(attacked_obj[i].rigidbody.velocity.magnitude == 0
				||attacked_obj[i].rigidbody.angularVelocity.magnitude == 0)
					failed = true;
			}
		havedFailed = failed;
		return failed == true;
	
	}
	public void UpdateLeft(){
		for(int i = 0; i < maxObj; i++)
			bottleLeftPointer[i].SetActive(!destroyed[i]);
	}
	public int GetLeftBottle(){
		return m_bottleLeft;
	}
	public void SetLeftBottle(int num){
		m_bottleLeft = num;
	}
}
