using UnityEngine;
using UnityEngine.UI;


public class matamonoss : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Destroys every object tagged "Enemigo" that stays inside this trigger.
	/// </summary>
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.gameObject.tag == "Enemigo")
		{
			Destroy(other.gameObject);
		}
		
		
	}
}
