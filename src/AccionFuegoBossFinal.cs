using UnityEngine;
using UnityEngine.UI;


public class AccionFuegoBossFinal : MonoBehaviour {
	public GameObject fuegoverde;

	public GameObject boss;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// The first player starts the final boss fight and saves checkpoint 1, then this trigger
	/// removes itself.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player01")
		{
			fuegoverde.SetActive(true);

			boss.SetActive(true);

			PlayerPrefs.SetInt("Respawn", 1);

			Destroy(gameObject);
		}
	}
}
