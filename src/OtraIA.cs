using UnityEngine;

/// <summary>
/// While Player02 stays in the trigger, turns to face objetivo and fires proyectil every 0.7
/// seconds. Each shot sends Disparaanim through SendMessage to the object tagged EnemigoDispara,
/// and leaving the trigger sends Para.
/// </summary>
public class OtraIA : MonoBehaviour {
	public Transform objetivo; 
	public Transform origen; 
	public Rigidbody2D proyectil;
	public float Reloj;
	public float fza;
	public bool TeVeo;
	public Transform rotacion;
	
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	if(TeVeo == true){
		Vector3 dir = objetivo.position - transform.position; 
		// LookRotation points transform.forward along dir, so the shot pushed along forward in
		// Dispara heads straight at the target.
		Quaternion girado = Quaternion.LookRotation(dir);
		transform.rotation = girado;
		
		Reloj = Reloj + Time.deltaTime;
		if(Reloj > 0.7f){
			Dispara();
		} 
		
	} 
	}	
	
	void Dispara(){
		GameObject.FindGameObjectWithTag("EnemigoDispara").SendMessage("Disparaanim");
		Rigidbody2D caca = Instantiate(proyectil, origen.position, rotacion.rotation) as Rigidbody2D;
		caca.GetComponent<Rigidbody2D>().AddForce(transform.forward * fza);
		Reloj = 0;
	}
	void OnTriggerStay2D (Collider2D other){
			if(other.gameObject.tag == "Player02"){
				TeVeo = true;
			}
		}
	void OnTriggerExit2D (Collider2D other){
			if(other.gameObject.tag == "Player02"){
			TeVeo = false;
			GameObject.FindGameObjectWithTag("EnemigoDispara").SendMessage("Para");
		}
	}
}
