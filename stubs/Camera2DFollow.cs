// Stand-in for the engine's standard-assets camera script Camera2DFollow, not the script itself:
// only the look-ahead that PajarabossCamera sets. It moves no camera.
using UnityEngine;

public class Camera2DFollow : MonoBehaviour {
	public float lookAheadFactor = 3;
}
