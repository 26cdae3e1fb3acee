// Stand-in for Unity's image effects Vignetting and AntialiasingAsPostEffect: plain components that keep their settings.
using UnityEngine;

public class Vignetting : MonoBehaviour {
	public float blur;
}

public class AntialiasingAsPostEffect : MonoBehaviour { }
