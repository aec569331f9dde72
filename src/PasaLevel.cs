using UnityEngine;
using UnityEngine.UI;

public class PasaLevel : MonoBehaviour {
	public string Voy_a;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Going on to the next level resets the checkpoint count, so the next level starts from its
	/// first spawn point.
	/// </summary>
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02")
			
		{
			Application.LoadLevel(Voy_a);
			PlayerPrefs.SetInt("Respawn", 0);
		}
		if(other.gameObject.tag == "Player01")
			
		{
			Application.LoadLevel(Voy_a);
			PlayerPrefs.SetInt("Respawn", 0);
		}
	}
}
