using UnityEngine;

/// <summary>
/// Walks toward el at Vataque units per second while Player02 stays in the trigger, comparing the x
/// of yo and el each physics step. It flips the sprite so girar is true while heading left and
/// false while heading right, and leaving the trigger stops it.
/// </summary>
public class Ataco : MonoBehaviour {
	public Transform yo;
	public Transform el; 
	public bool voydere; 
	public bool voyizq;
	public bool girar;
	public float Vataque;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	if(voydere){
			transform.Translate(Vector3.right * Time.deltaTime * Vataque);
		}
	    
		if(voyizq) {
			transform.Translate(Vector3.left * Time.deltaTime * Vataque);
	       
		}   
	}
	
	void OnTriggerStay2D(Collider2D other){
		if(other.gameObject.tag == "Player02"){
		float el1 = yo.position.x;
		float el2 = el.position.x;
		
		
		if(el1 > el2){
			voyizq = true;
			voydere = false;
			if(girar == false){
		Girar();
		}
	}
		if(el1 < el2){
			voydere = true;
			voyizq = false;
			if(girar == true){
	 	Girar();
		}
	}
	}
    }
    void OnTriggerExit2D (Collider2D other){
		if(other.gameObject.tag == "Player02"){
		voyizq = false;
		voydere = false;
		
	}
	}
	
	/// <summary>
	/// Mirrors the sprite by negating the x scale and tracks the facing in girar.
	/// </summary>
	void Girar(){
		girar = !girar;
		Vector3 escala = transform.localScale;
		escala.x *= -1;
		transform.localScale = escala;
	}
	}
