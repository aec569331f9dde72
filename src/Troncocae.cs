using UnityEngine;

/// <summary>
/// Log that drops when Player02 stands in its trigger while empujarkey is held.
/// </summary>
public class Troncocae : MonoBehaviour {
	public bool tempujo;
	public KeyCode empujarkey;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	if (Input.GetKeyDown(empujarkey)) {
			tempujo = true;//la variable global coge su posicion igual a true cuando se le da clic
		}		
		if (Input.GetKeyUp(empujarkey)) {			
			tempujo = false; //la variable global coge su posicion igual a false cuando se deja de hacerle clic
		}
	}
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag == "Player02"&& tempujo) {				
				// Setting gravity here makes it fall; once set, gravity stays on even after the
				// key is released.
				GetComponent<Rigidbody2D>().gravityScale =1f;
				GetComponent<Rigidbody2D>().mass =50;
		}	
	}
	void OnCollisionEnter2D(Collision2D other) {//cuando toca el tag
		if (other.gameObject.tag == "SueloTag") {
			// The much larger mass on landing makes the grounded log hard to push.
			GetComponent<Rigidbody2D>().mass =800;
		}
	}
}
