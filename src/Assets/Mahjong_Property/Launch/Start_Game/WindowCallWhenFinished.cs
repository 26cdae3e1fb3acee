using UnityEngine;

[System.Serializable]
public class WindowCallWhenFinished : MonoBehaviour
{
	public GameObject m_window;
	
	public virtual void  Update (  ) {
		TweenPosition  _t  = ( TweenPosition  ) this.GetComponent ( typeof ( TweenPosition ) );
		if ( ! _t.enabled ) {
			this.enabled = false;
			m_window.SetActive ( false );
			}
		}
		
	public virtual void  Main (  ) {}
}
