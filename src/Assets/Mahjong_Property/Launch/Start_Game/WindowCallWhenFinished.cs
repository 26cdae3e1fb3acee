/*
 * Every frame, checks the TweenPosition on this same object. Once that tween is disabled, it hides
 * m_window and turns itself off.
 */
using UnityEngine;

[System.Serializable]
public class WindowCallWhenFinished : MonoBehaviour
{
	public GameObject m_window;
	
	public virtual void  Update (  ) {
		// If this object has no TweenPosition, the next line fails.
		TweenPosition  tween  = ( TweenPosition  ) this.GetComponent ( typeof ( TweenPosition ) );
		if ( ! tween.enabled ) {
			// Turning this script off first stops the check from running again in later frames.
			this.enabled = false;
			m_window.SetActive ( false );
			}
		}
		
	public virtual void  Main (  ) {}
}
