using UnityEngine;
using UnityEngine.UI;


public class AccionChaman : MonoBehaviour {
	Animator animxaman;
	// Use this for initialization
	void Start () {

		animxaman = GetComponent<Animator>();
		animxaman.SetBool("Disapiar", false);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}

	/// <summary>
	/// The one-second delay before destroying leaves time for the disappear animation to play.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01")
			
		{
			animxaman.SetBool("Disapiar", true);
			Destroy (gameObject, 1f);
		}
	}
}
