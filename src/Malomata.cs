/*
 * Reloads the current scene when Player01 collides with this body, or when Player02 does while the
 * key is not held.
 */
using UnityEngine;

public class Malomata : MonoBehaviour {

	public bool temato;
	public KeyCode tematokey;

	// Use this for initialization
	void Start () {
		// Starts armed, so Player02 triggers a reload on contact before the key is ever pressed.
		temato = true;
	}
	
	// Update is called once per frame
	void Update () {

	if (Input.GetKeyDown(tematokey)) { 	
				temato = false;			
		}		
		if (Input.GetKeyUp(tematokey)) {			
				temato = true;			
		}
	}
	void OnCollisionEnter2D(Collision2D other) {
		if (other.gameObject.tag == "Player01") {
			Application.LoadLevel(Application.loadedLevelName);
		}
		if (other.gameObject.tag == "Player02" && temato) {
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
}
