/*
 * Reloads the current scene when a player stays in the brambles; Player02 escapes only while
 * holding V, and Player01 always restarts.
 */
using UnityEngine;
using UnityEngine.UI;

public class Zarzas : MonoBehaviour
{
	public bool temato = true;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// temato is false exactly while V is held, from the press frame to the release frame.
		if(Input.GetKeyDown(KeyCode.V))
		{
			temato = false;


		}
		if(Input.GetKeyUp(KeyCode.V))
		{
			temato = true;
		}
	}
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" && temato == true)
			
		{
			Application.LoadLevel (Application.loadedLevelName);
			
		}
		if(other.gameObject.tag == "Player01")
		{
			Application.LoadLevel (Application.loadedLevelName);
		
		}
			
	}
}
