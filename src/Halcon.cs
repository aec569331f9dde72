using UnityEngine;

/// <summary>
/// Pushes the rigidbody toward objetivo once either player has stayed in the trigger; puedo is
/// never reset, so the chase never stops.
/// </summary>
public class Halcon : MonoBehaviour 
{ 
	public Transform objetivo; 
    public bool puedo;
	
	// Use this for initialization
	void Start () 
	{

	}
	
	// Update is called once per frame
	void Update () 
	{
		if (puedo) {
			Vector2 tuposicion =  objetivo.position;  //saca la posicion del objetivo 
			Vector2 miposicion = transform.position; // saca la posicion del objet


			// Force is a fifth of the offset, so it grows with distance: a target 10 units away
			// gives a force of 2.
			Vector2 laposicion = (tuposicion - miposicion)/5f ;//Resta la posicion del objetivo y del objecto
			GetComponent<Rigidbody2D>().AddForce(laposicion);///Para manejar fisica
			// LookRotation of a zero offset returns the identity rotation, with a log message in
			// the console.
			Quaternion lookRotation = Quaternion.LookRotation (laposicion); // toma la rotacion del objeto 

			transform.rotation = lookRotation;//hace la rotacion
		}	

	}	 
	
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag  == "Player01") {
			puedo = true;		
		}

		if (other.gameObject.tag  == "Player02") {
			puedo = true;		
		}
	}



}
