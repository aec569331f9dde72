/*
 * Lets Player02 shove a rock sideways while the right mouse button is held. The rock moves away
 * from the player on each physics step it stays in the trigger. Its gravity, mass and rotation
 * lock change with the ground tag it lands on.
 */
using UnityEngine;
using UnityEngine.UI;


public class newroca : MonoBehaviour {
	public bool tempujo = false;
	public Transform player;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKey(KeyCode.Mouse1))
		{
			
			tempujo = true;
			
			
		}
		if(Input.GetKeyUp (KeyCode.Mouse1))
		{
			tempujo = false;
		}
		
		
	}
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02")
		{
			var playerX = player.position.x;
			var bounceX = transform.position.x;
			
			// A rock right of the player moves right and one on the left moves left; with equal x
			// it stays put. Translate uses local axes, so a rotated rock moves along its own x.
			if(tempujo == true && bounceX > playerX)
			{
				{
					transform.Translate(0.2f,0f,0f);
					
					GetComponent<Rigidbody2D>().gravityScale = 20;
					GetComponent<Rigidbody2D>().mass = 15;
				}
				
			}
			if(tempujo == true && bounceX < playerX)
			{
				
				transform.Translate(-0.2f,0f,0f);
				
				GetComponent<Rigidbody2D>().gravityScale = 20;
				GetComponent<Rigidbody2D>().mass = 15;
				
				
			}
		}
		
		
		
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		if(other.gameObject.tag == "SueloII")
		{
			
			GetComponent<Rigidbody2D>().gravityScale = 1;

			GetComponent<Rigidbody2D>().mass = 5;
			GetComponent<Rigidbody2D>().fixedAngle = false;
		}
		if(other.gameObject.tag == "SueloTag")
		{
			GetComponent<Rigidbody2D>().gravityScale = 10;
			GetComponent<Rigidbody2D>().mass = 30;
			GetComponent<Rigidbody2D>().fixedAngle = true;


		}
	}
	

}
