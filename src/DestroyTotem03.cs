using UnityEngine;
using UnityEngine.UI;


public class DestroyTotem03 : MonoBehaviour {
	public Transform sitiofuego;
	public GameObject fuegototem;
	
	// Use this for initialization
	void Start () {
		
		// Lit only once three checkpoints are saved, because the count "Respawn" climbs by one per
		// checkpoint.
		if(PlayerPrefs.GetInt ("Respawn") >= 3)
		{
			Instantiate(fuegototem, sitiofuego.position, transform.rotation);
			Destroy (gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
