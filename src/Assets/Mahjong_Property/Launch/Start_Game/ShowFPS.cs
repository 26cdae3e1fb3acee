/*
 * Shows the average frame rate as an on-screen label, recalculated about every updateInterval
 * seconds.
 */
using UnityEngine;

[System.Serializable]
public class ShowFPS : MonoBehaviour
{
	public float  updateInterval = 0.5f;

	private double  lastInterval ;

	private int  frames  =   0;

	private float  fps ;

	public virtual void  Start (  ) {
		lastInterval = Time.realtimeSinceStartup;
		frames = 0;
		}
		
	public virtual void  OnGUI (  ) {
		GUILayout.Label ( "FPS:" + fps.ToString ( "f2" ) );
		}
		
	public virtual void  Update (  ) {
		++frames;
		// This uses real time, so a changed Time.timeScale does not change the measured rate.
		float  timeNow  = Time.realtimeSinceStartup;
		if ( timeNow > lastInterval + updateInterval ) {
			// The rate is the frames counted divided by the elapsed seconds. For example, 30
			// frames in 0.52 s gives about 57.69, which is shown as "FPS:57.69". Until the first
			// interval ends, the label reads "FPS:0.00".
			fps = (float) ( frames / ( timeNow - lastInterval ) );
			frames = 0;
			lastInterval = timeNow;
			}
		}
		
	public virtual void  Main (  ) {}
}
