using UnityEngine;

/// <summary>
/// Swaps itself for halconanimas: once a player stays in the trigger, the next Update activates
/// that object and destroys this one.
/// </summary>
public class AccionHalcon : MonoBehaviour {
	public bool puedo;
	public GameObject halconanimas;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Activation happens before Destroy; Destroy takes effect at the end of the frame, so this
		// Update still finishes.
		if (puedo ) {
			halconanimas.SetActive(true);
			Destroy (this.gameObject);
		}
		
	}
	
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag  == "Player01") {
			puedo = true;		
		}
		
		if (other.gameObject.tag  == "Player02") {
			puedo = true;		
		}
	}
	

}
