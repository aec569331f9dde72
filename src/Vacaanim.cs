using UnityEngine;

/// <summary>
/// Empuja follows collision contact with Player02 only.
/// </summary>
public class Vacaanim : MonoBehaviour {
	Animator vacaanim;
	
	// Use this for initialization
	void Start () {
			vacaanim = GetComponent<Animator>(); //toma la animacion del componente
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnCollisionEnter2D(Collision2D other) {//Dispara la animacion cuando Hace contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando toma contacto con el tag player02 
			vacaanim.SetBool ("Empuja", true);// Dispara la animacion empujar
		}
	}
	void OnCollisionExit2D(Collision2D other) {//Detiene la animacion cuando deja el contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando deja el contacto con el tag player02 
			vacaanim.SetBool ("Empuja", false);// Detiene la animacion empujar
		}
	}
}
