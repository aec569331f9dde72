/*
 * While either player is in the trigger, counts reloj up and, once it passes frecuencia, fires one
 * of four projectile prefabs at objetivo. It fires west or east by which side the target is on, or
 * the north variant of that side when the target is more than 4 units higher. The normal and up
 * flags carry the height choice from the check to the shot. Each Dispara method spawns at origen
 * with its own rotation, pushes along the offset scaled by fza, and resets the timer.
 */
using UnityEngine;

public class ApuntarProSuper : MonoBehaviour {
	public Transform objetivo; 
	public bool puedo;
	public float reloj;
	public Rigidbody2D proyectilizq;
	public Transform origen;
	public Transform rotacionizq;
	public float fza;
	public Rigidbody2D proyectildere;
	public Transform rotaciondere;
	public Rigidbody2D proyectilNE;
	public Rigidbody2D proyectilNO;
	public Transform rotacionNE;
	public Transform rotacionNO;
	public float frecuencia;
	public bool este;
	public bool oeste;
	public bool noreste;
	public bool noroeste;
	public bool sureste;
	public bool suroeste;
	public bool normal;
	public bool up;
	
	// Use this for initialization
	void Start () {
	}
		
	// Update is called once per frame
	void Update () {
		
		float obje = objetivo.position.x; 
		float yo = this.transform.position.x;
		float obje2 = objetivo.position.y;  
		float yo2 = this.transform.position.y;
		// Positive when the target is above; for example, target y 10 and own y 3 give 7, which
		// selects the up shot.
		float resd = obje2 - yo2;
			
		if(puedo){
			reloj = reloj + Time.deltaTime;
			if(reloj > frecuencia){
				if(obje < yo){
					if(resd > 4){
						up = true;
						normal = false;
					}
					// A difference of exactly 4 matches neither test, so normal and up keep their
					// values from the previous shot. After a trigger exit both are false, so
					// nothing fires and reloj keeps climbing.
					if(resd < 4){
						normal = true;
						up = false;
					}
					if(normal == true ){
					up = false;
					oeste = true; 
					DisparaOeste();
				}
					if(up == true){
						normal = false;
						noroeste = true;
						DisparaNorOeste();
					}
				}
				if(obje > yo){
					if(resd > 4){
						up = true;
						normal = false;
					}
					if(resd < 4){
						normal = true;
						up = false;
					}
					if(normal == true ){
					up = false;
					este = true;
					noreste = false;
					DisparaEste();
				}
					if(up == true){
						noreste = true;
						este = false;
						normal = false;
						DisparaNorEste();
					}
					
				}
			}
		}	
	}
	void DisparaEste(){
		// The Vector3 offset converts to Vector2 for AddForce, dropping z. It is not normalized,
		// so farther targets get a harder push.
		Vector3 dird = objetivo.position - transform.position;
		Rigidbody2D bala = Instantiate(proyectildere, origen.position, rotaciondere.rotation) as Rigidbody2D; 
	    bala.GetComponent<Rigidbody2D>().AddForce(dird * fza);
		reloj = 0;
		este = false;
	}
	void DisparaNorEste(){
		Vector3 dird = objetivo.position - transform.position;
		Rigidbody2D bala = Instantiate(proyectilNE, origen.position, rotacionNE.rotation) as Rigidbody2D; 
	    bala.GetComponent<Rigidbody2D>().AddForce(dird * fza);
		reloj = 0;
		noreste = false;
	}
	void DisparaNorOeste(){
		Vector3 dird = objetivo.position - transform.position;
		Rigidbody2D bala = Instantiate(proyectilNO, origen.position, rotacionNO.rotation) as Rigidbody2D; 
	    bala.GetComponent<Rigidbody2D>().AddForce(dird * fza);
		reloj = 0;
		noroeste = false;
	}
	void DisparaOeste(){
		Vector3 dird = objetivo.position - transform.position;
		Rigidbody2D bala = Instantiate(proyectilizq, origen.position, rotacionizq.rotation) as Rigidbody2D; 
	    bala.GetComponent<Rigidbody2D>().AddForce(dird * fza);
		reloj = 0;
		oeste = false;
	}
	
	void OnTriggerEnter2D (Collider2D other){
			if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01"){
			
			puedo = true;
		}
	}
	void OnTriggerExit2D (Collider2D other){
			if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01"){
			
			puedo = false;
			up = false; 
			normal = false;
			
		}
	}
	
}
