/*
 * Asks the engine to target 60 frames per second.
 */
using UnityEngine;

public class framelimit : MonoBehaviour {
	
	void Awake(){
		Application.targetFrameRate = 60;
	}
}
