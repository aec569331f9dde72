using UnityEngine;
using UnityEngine.UI;


public class DestroyTotem01 : MonoBehaviour {
	public Transform sitiofuego;
	public GameObject fuegototem;
	
	
	// Use this for initialization
	void Start () {
		
		// With one or more checkpoints saved, the totem is shown already lit and its trigger
		// object is removed.
		if(PlayerPrefs.GetInt ("Respawn") >= 1)
		{
			Instantiate(fuegototem, sitiofuego.position, transform.rotation);
			Destroy (gameObject);
		}
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
