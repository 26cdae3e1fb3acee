/*
 * Keeps obj sliding left at speed v0. Once it passes left of endX, it is put back at startPos,
 * unrotated, and launched again.
 */
using UnityEngine;

public class ReInitWallNutInConfigScene : MonoBehaviour {

	public GameObject obj;
	public Vector3 startPos;
	public float endX, v0;
	
	public virtual void Start () 
	{
		obj.rigidbody.velocity = new Vector3(-v0, 0, 0);
	}
	
	public virtual void FixedUpdate () 
	{
		if (obj.transform.position.x < endX)
		{
			obj.transform.position = startPos;
			obj.transform.rotation = Quaternion.identity;
			obj.rigidbody.velocity = new Vector3(-v0, 0, 0);
		}
	}
	

}
