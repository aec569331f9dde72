using UnityEngine;
using UnityEngine.UI;


public class DestroyTotem02 : MonoBehaviour {
	public Transform sitiofuego;
	public GameObject fuegototem;
	
	// Use this for initialization
	void Start () {
		
		// Stays unlit until at least two checkpoints are saved, which gives the checkpoints their
		// order.
		if(PlayerPrefs.GetInt ("Respawn") >= 2)
		{
			Instantiate(fuegototem, sitiofuego.position, transform.rotation);
			Destroy (gameObject);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
