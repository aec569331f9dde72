using UnityEngine;

/// <summary>
/// Ve is true only while Player02 stays inside the trigger.
/// </summary>
public class Zorroanim : MonoBehaviour {
	Animator zorroanim;
	
	// Use this for initialization
	void Start () {
			zorroanim = GetComponent<Animator>(); //toma la animacion del componente
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnTriggerStay2D(Collider2D other) {//Dispara la animacion cuando Hace contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando toma contacto con el tag player02 
			zorroanim.SetBool ("Ve", true);// Dispara la animacion ve
		}
	}
	void OnTriggerExit2D(Collider2D other) {//Detiene la animacion cuando deja el contacto con el objeto
		if (other.gameObject.tag == "Player02") { //Cuando deja el contacto con el tag player02 
			zorroanim.SetBool ("Ve", false);// Detiene la animacion ve
		}
	}
}
