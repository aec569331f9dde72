using UnityEngine;
using UnityEngine.UI;


public class reseteadaño : MonoBehaviour {
	// Use this for initialization
	void Start () {
		// Resets the saved damage value to 0 when the scene loads.
		PlayerPrefs.SetFloat ("Dañado", 0f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
