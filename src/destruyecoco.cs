using UnityEngine;
using UnityEngine.UI;


public class destruyecoco : MonoBehaviour {
	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update ()
	{

	}
	
	/// <summary>
	/// Any collision destroys this object; the tag checks below never change that.
	/// </summary>
	void OnCollisionEnter2D(Collision2D other)
	{
		
		Destroy(gameObject);

		
		if(other.gameObject.tag == "SueloTag")
			
		{
			Destroy(gameObject);
		}
		if(other.gameObject.tag == "SueloII")
			
		{
			Destroy(gameObject);
		}
		if(other.gameObject.tag == "Player02")
			
		{
			Destroy(gameObject);
		}
		
		
		
	}
}
