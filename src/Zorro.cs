using UnityEngine;

/// <summary>
/// Fox chase like Lobo, driven by Player02, plus a 1000 knockback on contact.
/// </summary>
public class Zorro : MonoBehaviour { 
	public Transform objetivo; 
	public bool voydere;
	public bool voyizq; 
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
			Vector2 tuposicion = objetivo.position; 
			Vector2 miposicion = transform.position;
			Vector2 laposicion = (tuposicion - miposicion)/2f ; 

			myTransform = transform; // take this object's transform
			myTransform.position += myTransform.forward * moveSpeed * Time.deltaTime; // Use the game time to fix velocity constant based on FPS
			
			Quaternion lookRotation = Quaternion.LookRotation (laposicion); // Calculate the resulting rotation of two same length vectors
			
			transform.rotation = lookRotation; // Set the calculated rotation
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
			// Both checks run, so this branch always leaves girar false.
			if (!girar) {
				Girar ();
			}
			if (girar) {
				Girar ();
			}
		}			
	}
	
	void OnTriggerStay2D(Collider2D other) {
		if (other.gameObject.tag  == "Player02") {						
			float elposX =objetivo.position.x;
			float yoposX= transform.position.x;				
			if(yoposX > elposX){							
				voyizq = true; voydere = false;
			}
			if(yoposX < elposX){		
				voydere = true; voyizq = false;
			}
		}		
	}
	void OnCollisionEnter2D(Collision2D other){
		if (other.gameObject.tag  == "Player02" ){ 	
			// The local objetivo hides the field and re-finds the Player02-tagged object, which is
			// always the one colliding here.
			Transform objetivo = GameObject.FindGameObjectWithTag("Player02").gameObject.transform;
			float elposX = objetivo.position.x;
			float yoposX = transform.position.x;
			// The push follows the side the player is on, whichever way the fox faces; equal x
			// gives no push.
			if(elposX < yoposX){
				GetComponent<Rigidbody2D>().AddForce(new Vector2 (+1000, 0));//Toma la fuerza del vector2	
			}
			if(elposX > yoposX){
				GetComponent<Rigidbody2D>().AddForce(new Vector2 (-1000, 0));//Toma la fuerza del vector2		
			}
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
