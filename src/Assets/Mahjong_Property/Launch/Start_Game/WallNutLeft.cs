/*
 * Holds a GUI skin and textures set in the editor; it has no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class WallNutLeft : MonoBehaviour
{
	public GUISkin boxSkin;
	public Texture leftBarBack;
	public Texture[] wallNutTexture;
	
	public virtual void  Main (  ) {}
}
