using UnityEngine;

/// <summary>
/// Sets Empuja while either player is inside the trigger; the first player to leave clears it even
/// if the other is still inside.
/// </summary>
public class Empuja : MonoBehaviour {
	Animator animacion;
	
	// Use this for initialization
	void Start () {
			animacion = GetComponent<Animator>(); //toma la animacion del componente
	}
	
	// Update is called once per frame
	void Update (){
	
	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.gameObject.tag == "Player02") { //Cuando toma contacto con el tag player02 
			animacion.SetBool ("Empuja", true);// Dispara la animacion empujar
		}
		if (other.gameObject.tag == "Player01") { //Cuando toma contacto con el tag player01 
			animacion.SetBool ("Empuja", true);// Dispara la animacion empujar
		}
	}
	void OnTriggerExit2D(Collider2D other){
		if (other.gameObject.tag == "Player02") { //Cuando deja el contacto con el tag player02 
			animacion.SetBool ("Empuja", false);// Detiene la animacion empujar
		}
		if (other.gameObject.tag == "Player01") { //Cuando deja el contacto con el tag player01 
			animacion.SetBool ("Empuja", false);// Detiene la animacion empujar
		}
	}
}
