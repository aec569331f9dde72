using UnityEngine;

/// <summary>
/// Trap piece destroyed on touching either player.
/// </summary>
public class Destruircirculoraiz : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnCollisionEnter2D(Collision2D other) {
		if (other.gameObject.tag == "Player02") {
			Destroy (this.gameObject);		
		}
		
		if (other.gameObject.tag == "Player01") {
			Destroy (this.gameObject);		
		}
	}
}
