using UnityEngine;
using UnityEngine.UI;


public class AccionOsoTrigger : MonoBehaviour {
	public Camera camara;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Zooms the camera out to 40 while the second player is inside the area and back to 24 on
	/// leaving.
	/// </summary>
	void OnTriggerStay2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02")
		{
			camara.orthographicSize = 40;
		}
	}
	void OnTriggerExit2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02")
		{
			camara.orthographicSize = 24;
		}
	}
}
