using UnityEngine;

/// <summary>
/// Pushes away from the target with light gravity while a player is inside the trigger, and falls
/// with gravity 5 once they leave.
/// </summary>
public class MealejoDOS : MonoBehaviour {
	public Transform objetivo; 
	public bool yeah;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if (yeah) {
			Vector2 tuposicion =  objetivo.position;  //saca la posicion del objetivo 
			Vector2 miposicion = transform.position; // saca la posicion del objet
			
			
			
			Vector2 laposicion = (tuposicion - miposicion);//Resta la posicion del objetivo y del objecto
			// Negated offset, so the force points away from the target and is stronger the farther
			// away it is.
			GetComponent<Rigidbody2D>().AddForce(-laposicion);///Para manejar fisica
			Quaternion lookRotation = Quaternion.LookRotation (Vector3.forward, laposicion); // toma la rotacion del objeto 
			
			transform.rotation = lookRotation;//hace la rotacion
		}	
		
		
	}	
	
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag  == "Player01") {
			yeah = true;	
			// Gravity drops to 1 while a player stays inside and goes back to 5 on exit.
			GetComponent<Rigidbody2D>().gravityScale =1f;
		}
		if (other.gameObject.tag  == "Player02") {
			yeah = true;	
			GetComponent<Rigidbody2D>().gravityScale =1f;
		}
	}
	void OnTriggerExit2D(Collider2D other) {
		if (other.gameObject.tag  == "Player01") {
			yeah = false;		
			GetComponent<Rigidbody2D>().gravityScale =5f;
		}
		if (other.gameObject.tag  == "Player02") {
			yeah = false;	
			GetComponent<Rigidbody2D>().gravityScale =5f;
		}

	}
}
