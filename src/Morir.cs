using UnityEngine;

/// <summary>
/// Destroys itself on colliding with anything tagged Muerte.
/// </summary>
public class Morir : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter2D(Collision2D other) {
		if (other.gameObject.tag == "Muerte") {
			Destroy (this.gameObject);		
		}
	}
}
