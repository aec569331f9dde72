/*
 * Moves a 3D body with the arrow keys: Up adds one upward force on the key press, and Left or
 * Right translate it at 8 units per second along its own axes.
 */
using UnityEngine;

public class teodio : MonoBehaviour {
	public float fslto;




	// Use this for initialization
	void Start () {
	
	}


		
	
	
	// Update is called once per frame
	void Update () {
	
	if(Input.GetKeyDown(KeyCode.UpArrow)){
	GetComponent<Rigidbody>().AddForce(0,fslto * Time.deltaTime,0);
		}
		
		if (Input.GetKey (KeyCode.RightArrow)) {
						transform.Translate(Vector3.right * Time.deltaTime * 8, Space.Self);


				}
		if (Input.GetKey (KeyCode.LeftArrow)) {
			transform.Translate(Vector3.left * Time.deltaTime * 8, Space.Self);

					}
		}
	
}
