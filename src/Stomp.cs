using UnityEngine;

/// <summary>
/// Destroyed 0.1 s after either player touches it; more hits in that window only schedule the same
/// destroy again.
/// </summary>
public class Stomp : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter2D(Collision2D other) {
		if (other.gameObject.tag == "Player02") {
			Destroy(this.gameObject, 0.1f);		
		}
		if (other.gameObject.tag == "Player01") {
			Destroy(this.gameObject, 0.1f);
		}
	}
}
