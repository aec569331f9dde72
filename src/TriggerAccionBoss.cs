using UnityEngine;

public class TriggerAccionBoss : MonoBehaviour {
	public GameObject pajaro;
	public GameObject iddle;
	public GameObject muro;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Fires only for Player01. The trigger destroys itself, so the boss area switches on once.
	/// </summary>
	void OnTriggerStay2D(Collider2D other){
		if(other.gameObject.tag == "Player01") {
		pajaro.gameObject.SetActive(true);
		muro.gameObject.SetActive(true);
		Destroy(gameObject);
		Destroy(iddle);
		}
	}
}
