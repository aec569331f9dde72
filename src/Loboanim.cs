using UnityEngine;

/// <summary>
/// Sets Ataca when a player stays in the trigger; nothing clears it.
/// </summary>
public class Loboanim : MonoBehaviour {
	Animator loboanim;
	
	// Use this for initialization
	void Start () {
			loboanim = GetComponent<Animator>(); //toma la animacion del componente
	}
	
	// Update is called once per frame
	void Update () {
	}
	void OnTriggerStay2D(Collider2D other) {//Dispara la animacion cuando Hace contacto con el objeto
		if (other.gameObject.tag == "Player02"||other.gameObject.tag == "Player01") { //Cuando toma contacto con el tag player02 o player01 
			loboanim.SetBool ("Ataca", true);// Dispara la animacion atacar
		}
	}

}
