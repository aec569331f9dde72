using UnityEngine;

/// <summary>
/// Per-instance counter, unlike LoboStomp: dies on the hit that makes ContMorir equal Toques.
/// </summary>
public class Stomp1 : MonoBehaviour {

	public GameObject muerte;
	public Transform aqui;
	public Transform rotaciondemuerte;
	public float ContMorir=0;
	public float Toques;

	// Use this for initialization
	void Start () {	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
		void OnCollisionEnter2D(Collision2D other) {
			if (other.gameObject.tag == "Piedra") {
			ContMorir ++;
		// Uses equality, so Toques must be a whole number reachable by counting hits from zero; 0
		// or 2.5 never matches.
		if (ContMorir == Toques){
			Destroy (this.gameObject);
			Instantiate (muerte, aqui.position, rotaciondemuerte.rotation);
				}//end condicion
			}//end condicion

		}//end Collision
}//end class
