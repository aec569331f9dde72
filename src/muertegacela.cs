/*
 * Restarts the scene when the gazelle touches a player. It is replaced by a dead gazelle, with
 * apagar switched off, either on a murtegacela trigger or after Toques stone hits.
 */
using UnityEngine;
using UnityEngine.UI;


public class muertegacela : MonoBehaviour {

	public Transform posicionmuerte;

	public Transform posicionmuertecorriendo;

	public GameObject gacelamuerte;

	public GameObject apagar;

	public float ContMorir;

	public float Toques;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerStay2D(Collider2D other)

	{
		if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01")
			
		{
			Application.LoadLevel (Application.loadedLevelName);
			
		}
		if(other.gameObject.tag == "murtegacela")
		{	
			// Destroy is deferred to the end of the frame, so the lines below still run.
			Destroy(gameObject);
			Instantiate(gacelamuerte, posicionmuerte.position, transform.rotation);
			apagar.SetActive(false);




		}
	}

	void OnCollisionEnter2D(Collision2D other)
	{
		if(other.gameObject.tag == "Piedra")
		{	
			ContMorir ++;
			// An exact match is needed: starting from 0 with Toques = 3, the third stone hit ends
			// it.
			if(ContMorir == Toques)
			{
		
			Destroy(gameObject);
			Instantiate(gacelamuerte, posicionmuertecorriendo.position, transform.rotation);
			apagar.SetActive(false);
			}
			
			
			
			
		}
	}
}
