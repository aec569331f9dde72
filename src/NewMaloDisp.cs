using UnityEngine;

/// <summary>
/// Turns toward objetivo and fires a left or right projectile about once per second while Player02
/// is inside the trigger. It raises the Ataque animation flag on each shot, and the flag stays
/// raised until the player leaves.
/// </summary>
public class NewMaloDisp: MonoBehaviour {
	public bool puedo;
	public float reloj;
	Animator animacion;
	public Rigidbody2D proyectilder;
	public Rigidbody2D proyectilizq;
	public Transform origen;
	public Transform rotacionizq;
	public Transform rotacionder;
	public float fza;
	public bool girar;
	public Transform objetivo;
	
	// Use this for initialization
	void Start () {
		animacion = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	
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
		// The interval is a fixed one second; when the target's x equals this object's x, neither
		// branch fires and reloj keeps growing.
		if(reloj > 1){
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
			Rigidbody2D bala = Instantiate(proyectilizq, origen.position, rotacionizq.rotation) as Rigidbody2D;
			// transform.right ignores the negative x scale set by Girar, so the sign of fza alone
			// picks the direction: left shots push along -right.
			bala.GetComponent<Rigidbody2D>().AddForce(transform.right * -fza);
			reloj = 0;
		}
		void DisparaDere(){
		animacion.SetBool("Ataque", true);
			Rigidbody2D bala = Instantiate(proyectilder, origen.position, rotacionder.rotation) as Rigidbody2D;
			bala.GetComponent<Rigidbody2D>().AddForce(transform.right * fza);
			reloj = 0;
		}
	void OnTriggerEnter2D (Collider2D other){
			if(other.gameObject.tag == "Player02"){
			puedo = true;
			
		}
	}
	void OnTriggerExit2D (Collider2D other){
			if(other.gameObject.tag == "Player02") {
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
