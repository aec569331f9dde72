using UnityEngine;
using UnityEngine.UI;


public class AccionCeldaBuga : MonoBehaviour {
	Animator animacioncelda;
	public GameObject trigger;
	// Use this for initialization
	void Start () {
		animacioncelda = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Only a rock tagged "Piedra" drops the cell and turns on the trigger behind it.
	/// </summary>
	void OnCollisionEnter2D(Collision2D other)
		
	{

		if (other.gameObject.tag == "Piedra") {

			animacioncelda.SetBool("Cae", true);
			trigger.SetActive (true);

			}

		}
}
