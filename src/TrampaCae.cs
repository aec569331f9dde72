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
	/// The counter grows while a player stays on the trap, and past 5 the trap falls.
	/// </summary>
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01")
		{
			contador += Time.deltaTime;
			
			if(contador > 5f)
			{
				GetComponent<Rigidbody2D>().gravityScale = 5f;
			}
		}
	}
}
