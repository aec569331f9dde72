/*
 * Reloads the current scene while Player02 stays in the trigger with the key released, or while
 * any Espalda object stays in it.
 */
using UnityEngine;

public class Empujar : MonoBehaviour {
	public bool temato;
	public KeyCode tematokey;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown(tematokey)) { 	
			temato = false;
		}
		// Releasing the key re-arms the Player02 reload, and holding the key down blocks it.
		if (Input.GetKeyUp(tematokey)) {
			temato = true;
		}
		
	}
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag == "Player02"&& temato) {
			Application.LoadLevel(Application.loadedLevelName);
		}
		if (other.gameObject.tag == "Espalda") {
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
}
