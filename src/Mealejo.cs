using UnityEngine;

/// <summary>
/// While a player is inside the trigger, adds a force of the offset to the target divided by 10.
/// </summary>
public class Mealejo : MonoBehaviour {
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
			
			
			
			Vector2 laposicion = (tuposicion - miposicion)/10f ;//Resta la posicion del objetivo y del objecto
			Debug.Log(laposicion);
			GetComponent<Rigidbody2D>().AddForce(laposicion);///Para manejar fisica
			Quaternion lookRotation = Quaternion.LookRotation (Vector3.forward, laposicion); // toma la rotacion del objeto 
			
			transform.rotation = lookRotation;//hace la rotacion
		}	

		
	}	 
	
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag  == "Player01") {
			yeah = true;		
		}
		if (other.gameObject.tag  == "Player02") {
			yeah = true;	
		}
	}
	/// <summary>
	/// Either player leaving clears yeah, even if the other player is still inside.
	/// </summary>
	void OnTriggerExit2D(Collider2D other) {
		if (other.gameObject.tag  == "Player01") {
			yeah = false;		
		}
		if (other.gameObject.tag  == "Player02") {
			yeah = false;	
		}
	}
}
