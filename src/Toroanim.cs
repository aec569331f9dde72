using UnityEngine;

/// <summary>
/// Teveo is set on first sight and never cleared; Pim is true only while touching Player02.
/// </summary>
public class Toroanim : MonoBehaviour {
	Animator toroanim;
	
	// Use this for initialization
	void Start () {
		toroanim = GetComponent<Animator>(); //toma la animacion del componente
	}
	
	// Update is called once per frame
	void Update () {}
	void OnTriggerStay2D(Collider2D other) {//Dispara la animacion cuando Hace contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando toma contacto con el tag player02 
			toroanim.SetBool ("Teveo", true);// Dispara la animacion teveo
		}
	}
	void OnCollisionEnter2D(Collision2D other) {//Dispara la animacion cuando Hace contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando toma contacto con el tag player02 
			toroanim.SetBool ("Pim", true);// Dispara la animacion pim
		}
	}
	void OnCollisionExit2D(Collision2D other) {//Detiene la animacion cuando deja el contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando deja el contacto con el tag player02 
			toroanim.SetBool ("Pim", false);// Detiene la animacion pim
		}
	}
}
