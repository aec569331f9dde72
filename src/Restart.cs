using UnityEngine;
using UnityEngine.UI;

public class Restart : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// Clears the collectible count each time the scene holding this object loads.
		PlayerPrefs.SetInt("Conejos", 0);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
