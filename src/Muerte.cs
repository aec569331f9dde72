using UnityEngine;
using UnityEngine.UI;

public class Muerte : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Touching this object kills either player by reloading the current scene.
	/// </summary>
	void OnCollisionEnter2D(Collision2D other)
	{
		
		if(other.gameObject.tag == "Player01")

			{
			Application.LoadLevel (Application.loadedLevelName);
			}
		if(other.gameObject.tag == "Player02")
			
		{
			Application.LoadLevel (Application.loadedLevelName);
			
		}
	}
}
