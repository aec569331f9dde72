using UnityEngine;
using UnityEngine.UI;


public class TrampaCae : MonoBehaviour {
	public float contador = 1f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The check runs only on entry, so starting from 1 the counter shrinks, for example 1 × 0.016
	/// = 0.016.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player2" || other.gameObject.tag == "Player1")
		{
			contador *= Time.deltaTime;
			
			if(contador > 5f)
			{
				GetComponent<Rigidbody2D>().gravityScale = 5f;
			}
		}
	}
}
