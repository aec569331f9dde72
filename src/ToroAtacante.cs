using UnityEngine;

/// <summary>
/// Bull chase in the same pattern as Lobo, but only Player02 triggers it.
/// </summary>
public class ToroAtacante : MonoBehaviour { 
	public Transform objetivo; 
	public bool voydere;
	public bool voyizq; 
	/// <summary>
	/// Static counter shared by all bulls and never read here.
	/// </summary>
	public static float contador= 0;
	public bool girar=true;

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
			Vector2 tuposicion = objetivo.position; 
			Vector2 miposicion = transform.position;
			Vector2 laposicion = (tuposicion - miposicion)/2f ; 

			myTransform = transform; // take this object's transform
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime; // Use the game time to fix velocity constant based on FPS
			
			// Turns the z axis toward the target so the forward move below heads at it.
			Quaternion lookRotation = Quaternion.LookRotation (laposicion); // Calculate the resulting rotation of two same length vectors
			
			transform.rotation = lookRotation; // Set the calculated rotation
			// Walking right it flips from false, so it faces the way it walks.
			if (!girar) {
				Girar ();
			}
		}
		if (voyizq) {
			Vector2 tuposicion = objetivo.position;
			Vector2 miposicion = transform.position;
			Vector2 laposicion = (tuposicion - miposicion)/2f ; 
			
			myTransform = transform; // take this object's transform
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime; // Use the game time to fix velocity constant based on FPS
			
			Quaternion lookRotation = Quaternion.LookRotation (laposicion); // Calculate the resulting rotation of two same length vectors
			
			transform.rotation = lookRotation; // Set the calculated rotation	
			// Walking left it flips from true, so it faces the way it walks.
			if (girar) {
				Girar ();
			}
		}			
	}
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag  == "Player02") {
			contador ++;
			float elposX =objetivo.position.x;
			float yoposX= transform.position.x;				
			// When the x values are equal the previous direction is kept.
			if(yoposX > elposX){							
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
	}
	void Girar()//metodo
	{
		girar = !girar;
		Vector3 scale = transform.localScale;
		scale.x = scale.x * -1;
		transform.localScale = scale;
	}
	
}
