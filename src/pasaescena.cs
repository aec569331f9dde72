using UnityEngine;

public class pasaescena : MonoBehaviour {

	public string Voy_a;
	float tiempo;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		tiempo+= Time.deltaTime;
		// After more than 0.5 seconds, loads Voy_a and resets the Respawn pref to 0.
		if (tiempo>0.5f) {
			Application.LoadLevel (Voy_a);

			PlayerPrefs.SetInt("Respawn",0);
		}
	
	}
}
