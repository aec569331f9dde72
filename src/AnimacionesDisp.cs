/*
 * Drives an attack animation that turns toward a target and fires at it while a player is inside
 * the trigger. The trigger callbacks set puedo. Update turns the sprite toward objetivo and
 * advances reloj, and once reloj passes frecuencia it raises the Ataque flag and resets the timer.
 */
using UnityEngine;

public class AnimacionesDisp : MonoBehaviour {
	public bool puedo;
	public float reloj;
	
	Animator animacion;
	public bool girar;

	public Transform objetivo;
	public float frecuencia; 
	// Use this for initialization
	void Start () {
		animacion = GetComponent<Animator>();
	}
		
	// Update is called once per frame
	void Update () {
			// This check runs before the timer advances, so Ataque set in one frame is cleared in
			// the next: after a shot reloj is 0, which is below any positive frecuencia.
			if(reloj < frecuencia){
			animacion.SetBool("Ataque", false);
		}

		if(puedo){
		float obje = objetivo.position.x; 
		float yo = this.transform.position.x;
		

	if(obje < yo && girar == true){
			Girar();
		}
	
	if(obje > yo && girar == false){
			Girar();
		}
		
		reloj = reloj + Time.deltaTime;
		
			if(reloj > frecuencia){
		if(obje < yo){
			DisparaIzq();
		}
		if(obje > yo){
			DisparaDere();
		}
	}		
	}
	}
	
	
	void DisparaIzq(){
			animacion.SetBool("Ataque", true);
			reloj = 0;
		}
	void DisparaDere(){
			animacion.SetBool("Ataque", true);
			reloj = 0;
		}
	
		
		
	void OnTriggerEnter2D (Collider2D other){
			if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01"){
			
			puedo = true;
			
		}
	}
	void OnTriggerExit2D (Collider2D other){
			if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01") {
			
			puedo = false;
			animacion.SetBool("Ataque", false);
		}
	}
	void Girar(){
		girar = !girar;
		Vector3 escala = transform.localScale;
		escala.x *= -1;
		transform.localScale = escala;
	}
}
