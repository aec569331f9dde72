using UnityEngine;

/// <summary>
/// Wolf that walks along its forward axis and faces a player standing inside its trigger.
/// </summary>
public class Lobo : MonoBehaviour { 
	public Transform objetivo; 
	public bool voydere;
	public bool voyizq; 
	/// <summary>
	/// Static, so every wolf increments the same counter and it keeps its value across level
	/// reloads.
	/// </summary>
	public static float contador = 0;//variable global para enviar los datos
	public bool girar;

	private Transform myTransform; // this transform

	//This will be the movement speed of your enemy, you can set this to whatever you like and it will take effect on run, this is public so you don't have to go scripting, unless you decide to add a decleration field (speed boost power up or a slow down power up :D)
	public int moveSpeed; 
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (voydere) {
			Vector2 tuposicion = objetivo.position; //toma la posicion de el objetivo
			Vector2 miposicion = transform.position;// toma la de lobo
			// Half the offset; only its direction matters to LookRotation.
			Vector2 laposicion = (tuposicion - miposicion)/2f ; //se encarga de hacer la resta

			myTransform = transform; // take this object's transform
			// Moves along transform.forward, which depends on the rotation set the frame before,
			// at moveSpeed units per second.
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime; // Use the game time to fix velocity constant based on FPS
			
			// LookRotation turns the z axis toward the offset, so forward points at the target in
			// the 2D plane.
			Quaternion lookRotation = Quaternion.LookRotation (laposicion); // Calculate the resulting rotation of two same length vectors
			
			transform.rotation = lookRotation; // Set the calculated rotation
			if (!girar) {
				Girar ();
			}
		}
		if (voyizq) {
			Vector2 tuposicion = objetivo.position;//toma la posicion de el objetivo
			Vector2 miposicion = transform.position;//lobo
			Vector2 laposicion = (tuposicion - miposicion)/2f ; 
			
			myTransform = transform; // take this object's transform
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime; // Use the game time to fix velocity constant based on FPS
			
			Quaternion lookRotation = Quaternion.LookRotation (laposicion); // Calculate the resulting rotation of two same length vectors
			
			transform.rotation = lookRotation; // Set the calculated rotation
			// Both checks run in sequence, so girar always ends false: two flips when it started false,
			// one when it started true.
			if (!girar) {
				Girar ();
			}
			if (girar) {
				Girar ();
			}
		}			
	}
	void OnTriggerStay2D(Collider2D other) {
		// Either player counts, but the direction always comes from objetivo, not from the player
		// that entered.
		if (other.gameObject.tag  == "Player02" || other.gameObject.tag  == "Player01") {					
				contador++;//aumenta la variable cada vez que esta dentro del trigger
				float elposX =objetivo.position.x;
				float yoposX= transform.position.x;				
			// When the x values are equal neither flag changes, so the previous direction holds.
			if(yoposX > elposX){        //si el x del lobo es mayor al de el que entro se mandan verdaderos para hacer su movimiento
						voyizq = true; voydere = false;
				}
			if(yoposX < elposX){		
						voydere = true; voyizq = false;
				}
		}

	}
	void OnTriggerExit2D(Collider2D other){
		if (other.gameObject.tag  == "Player02" ) { 
			
		}
		if (other.gameObject.tag  == "Player01" ) { 
			
	}
	}	void Girar()
{
	girar = !girar;
	Vector3 scale = transform.localScale;//crea un nuevo vector3 en la escala tomando los datos del transform
		scale.x = scale.x * -1;//se invierte la escala 
	transform.localScale = scale;//y se le envian los cambios al localscale del transform
	}

}
