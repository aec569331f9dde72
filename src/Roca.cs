/*
 * Makes a rock pushable by Player02 while the C key is held, lightening it to mass 50 with gravity
 * scale 3, and makes it heavy again at mass 800 once it lands on SueloTag ground.
 */
using UnityEngine;
using UnityEngine.UI;


public class Roca : MonoBehaviour {
	public bool tempujo = false;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(Input.GetKeyDown(KeyCode.C))
		{
		
			tempujo = true;


		}
		if(Input.GetKeyUp (KeyCode.C))
		{
			tempujo = false;
		}


	}
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" && tempujo == true)
		{

		
		
		GetComponent<Rigidbody2D>().gravityScale = 3;
		GetComponent<Rigidbody2D>().mass = 50;

		
		}

	
		
	}

	void OnCollisionEnter2D(Collision2D other)
	{
		if(other.gameObject.tag == "SueloTag")
		{
			
			GetComponent<Rigidbody2D>().mass = 800;
		}
	}
	

}
