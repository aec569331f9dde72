using UnityEngine;
using UnityEngine.UI;


public class RunMovEscenario : MonoBehaviour {
	public float velescenario;
	
	// Use this for initialization
	void Start () {
		// Moves the scenery by a fixed offset once at start, then scrolls it left at velescenario
		// units per second.
		transform.Translate(-14f,4f,0f);
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(Time.deltaTime * -velescenario, 0f, 0f);
	}
}
