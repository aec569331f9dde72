using UnityEngine;

public class EmpujonOsoLeft : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	// Half the force of the right push, and a shorter 0.5 s life.
	GetComponent<Rigidbody2D>().AddForce(new Vector3(-200,0));
	Destroy(gameObject, 0.5f);	
	}
}
