using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Removes this object as soon as it lands on either ground tag, "SueloTag" or "SueloII".
/// </summary>
public class destruyecopa : MonoBehaviour {
	
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	void OnCollisionEnter2D(Collision2D other)
	{
		if(other.gameObject.tag == "SueloTag")

		{
			Destroy(gameObject);
		}
		if(other.gameObject.tag == "SueloII")
			
		{
			Destroy(gameObject);
		}

	}
}
