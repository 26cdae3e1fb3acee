/*
 * Slides between the start screen and the level-select screen by adding to both GUIs' movedY each
 * frame. Once the outgoing one has travelled a full screen height, it is disabled and so is this
 * component. GetInit must be called first: it resets the accumulated step and places the incoming
 * GUI one screen away. backed chooses the direction.
 */
using UnityEngine;

public class ChangeGUI : MonoBehaviour {
	public bool backed = true;
	public StartGUI startGui;
	public LevelSelectGUI levelSelectGui;
	private float moved = 0;
	
	
	public void GetInit(){
		moved = 0;
		if(!backed){//levelSelect => startup
			levelSelectGui.movedY = -Screen.height;
			levelSelectGui.enabled = true;
		}
		else{//startup => levelSelect
			startGui.movedY = Screen.height;
			startGui.enabled = true;
		}
	}
	
	public void Update(){
		float t;
		if(!backed)t = 1;
		else t = -1;
		
		// moved grows by 50 per second and is added to both offsets every frame, so the slide
		// accelerates. At 60 fps, moved is about 0.83 after one frame and 1.67 after two.
		moved += Time.deltaTime * 50 * t;
		
		levelSelectGui.movedY += moved;
		startGui.movedY += moved;
		
		if(!backed){
			// The slide ends when the start GUI has moved a screen height away. The level-select
			// GUI is then snapped to exactly 0 to remove any overshoot.
			if(Mathf.Abs(startGui.movedY) >= Screen.height ){
				levelSelectGui.movedY = 0;
				startGui.enabled = false;
				this.enabled = false;
			}
			
		}else{
			if(Mathf.Abs(levelSelectGui.movedY) >= Screen.height ){
				startGui.movedY = 0;
				levelSelectGui.enabled = false;
				this.enabled = false;
			}
		}
	}
	
}
