using UnityEngine;

/// <summary>
/// Sets the camera's orthographic size to 30 and, while Player02 is in the trigger, raises
/// Camera2DFollow's lookAheadFactor to 50. On exit the factor drops to 3 while the size stays 30.
/// </summary>
public class PajarabossCamera : MonoBehaviour {
public GameObject camara;
	// Use this for initialization
	void Start () {
	camara.GetComponent<Camera>().orthographicSize = 30;

	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerStay2D (Collider2D other){
		if(other.gameObject.tag == "Player02") {
		camara.GetComponent<Camera2DFollow>().lookAheadFactor = 50;
		camara.GetComponent<Camera>().orthographicSize = 30;
	}
		
}
	void OnTriggerExit2D (Collider2D other){
		if(other.gameObject.tag == "Player02") {
			camara.GetComponent<Camera2DFollow>().lookAheadFactor = 3;
		}
	}
}
