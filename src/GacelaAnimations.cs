using UnityEngine;

/// <summary>
/// Drives the Animator bool Corre from player contact: a collision with Player02, or either player
/// entering the trigger.
/// </summary>
public class GacelaAnimations : MonoBehaviour {
	Animator animaciongacelaII;
	
	// Use this for initialization
	void Start () {
			animaciongacelaII = GetComponent<Animator>(); //toma la animacion del componente
	}
	
	// Update is called once per frame
	void Update () {
	}
	/// <summary>
	/// Only Player02 sets Corre here, and no OnCollisionExit2D clears it; the trigger exit below is
	/// what resets it.
	/// </summary>
	void OnCollisionEnter2D(Collision2D other) {//Dispara la animacion cuando Hace contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando toma contacto con el tag player02 
			animaciongacelaII.SetBool ("Corre", true);// Dispara la animacion correr
		}
	}
	void OnTriggerEnter2D(Collider2D other) {//Dispara la animacion cuando Hace contacto con el objeto
		if (other.gameObject.tag == "Player01") { //Cuando toma contacto con el tag player01 
			animaciongacelaII.SetBool ("Corre", true);// Dispara la animacion correr
			print ("entro"); // Sirve solo para saber si la variable entro al if y el tag tiene el mismo nombre
		}
		if (other.gameObject.tag == "Player02") {
			animaciongacelaII.SetBool ("Corre", true);// Dispara la animacion correr
			print ("entro");
		}
	}
	/// <summary>
	/// With both players inside, the first one leaving clears Corre even though the other is still
	/// there.
	/// </summary>
	void OnTriggerExit2D(Collider2D other) {//Detiene la animacion cuando deja el contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando deja el contacto con el tag player02 
			animaciongacelaII.SetBool ("Corre", false);
		}
		if (other.gameObject.tag == "Player01") { //Cuando deja el contacto con el tag player01 
			animaciongacelaII.SetBool ("Corre", false);
	}
	}
}
