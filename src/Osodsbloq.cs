using UnityEngine;
using UnityEngine.UI;


public class Osodsbloq : MonoBehaviour {
	public GameObject trigger;

	public float tiempopasarlevel;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Once this object has been active for more than three seconds it switches the exit
		// trigger on.
		tiempopasarlevel += Time.deltaTime;

		if (tiempopasarlevel > 3) {
			trigger.SetActive(true);
			
		}
	
	}
}
