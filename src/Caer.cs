using UnityEngine;

public class Caer : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerStay2D (Collider2D other){
		if(other.gameObject.tag == "EsquinaPlatformizq" || other.gameObject.tag == "EsquinaPlatformDer"){
	  		// Pushes down by 300 on each physics step it overlaps a platform-edge tag.
	  		GetComponent<Rigidbody2D>().AddForce(new Vector2(0, -300));
		}
	}
}
