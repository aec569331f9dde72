using UnityEngine;

public class EmpujonOso : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	// Force is added every frame until the object is destroyed 0.8 s later.
	GetComponent<Rigidbody2D>().AddForce(new Vector2(400,0)); 
	Destroy(gameObject, 0.8f);	
	}
}
