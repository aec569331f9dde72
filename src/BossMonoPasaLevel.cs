using UnityEngine;
using UnityEngine.UI;


public class BossMonoPasaLevel : MonoBehaviour {
	public string voya;

	Animator monoanim;
	// Use this for initialization
	void Start () {
		monoanim = gameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// A "Piedra" rock hitting the boss goes straight to the next level.
	/// </summary>
	void OnCollisionEnter2D(Collision2D other)

	{

		
		if(other.gameObject.tag == "Piedra")
		{
			Application.LoadLevel(voya);
			monoanim.SetBool ("Muerte", true);

			
			
		}
	}
}
