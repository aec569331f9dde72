/*
 * Acts as a checkpoint: a player entering its trigger raises the stored Respawn count, spawns a
 * fire and destroys the checkpoint so it counts once.
 */
using UnityEngine;
using UnityEngine.UI;


public class PntRespawn : MonoBehaviour {
	public Transform sitiofuego;
	public GameObject fuegototem;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01" )
			
		{
			int x = PlayerPrefs.GetInt("Respawn")+1;
			
			PlayerPrefs.SetInt("Respawn", x);
			Instantiate(fuegototem, sitiofuego.position, transform.rotation);
			Destroy (gameObject);

		}
	}

	/// <summary>
	/// Quitting sets Respawn back to 0, so checkpoints do not carry into the next session.
	/// </summary>
	void OnApplicationQuit()
	{
		PlayerPrefs.SetInt("Respawn", 0);
		
	}
}
