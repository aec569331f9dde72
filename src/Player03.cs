/*
 * A two-dimensional character controller that reads the horizontal axis, a jump key and a cover
 * key each frame and sets its Rigidbody2D velocity according to three shared flags: Ensuelo for
 * grounded, EnAire for airborne and Cubierto for covering. Collision callbacks with tagged ground
 * objects set or clear these flags and reset the jump count. Trigger callbacks push the body
 * sideways depending on the trigger's tag and the facing direction. Inside Update the blocks run
 * in order, so a later block overwrites the velocity an earlier one set in the same frame.
 */
using UnityEngine;

public class Player03 : MonoBehaviour {
	
	
	public float velocidad = 10;
	/// <summary>
	/// Counts jumps since the last landing; Update allows a jump only while this is below 2, so the
	/// player can jump twice before landing on SueloTag or SueloII resets it to 0.
	/// </summary>
	public float Nsaltos;
	public bool Ensuelo;
	public bool Cubierto;
	private Animator animacion;
	public float velocidadcub = 7;
	public KeyCode cubrirse = KeyCode.C;//es la tecla que tienes que presionar para cubrirte yes
	public KeyCode saltoII = KeyCode.Space;
	public float FSalto = 100;
	public float FGrav = -8 ;
	public bool EnAire= true;
	/// <summary>
	/// Girar flips this flag and the sign of localScale.x together, so the two must stay in step.
	/// </summary>
	public bool girar = true;	//moverse en horizontal true derecha y false izquierda
	public bool Esquina;
	public GameObject empujon;
	public Transform sitioempujon;
	public GameObject empujonleft; 
	public Transform player1;
	// Use this for initialization
	void Start () {
		animacion = GetComponent<Animator>();
	}
	
	
	// Update is called once per frame
	void Update () {
		//salto presiona espacio para saltar
		if (Nsaltos < 2 && Input.GetKeyDown (saltoII) && Cubierto == false) {
			// The force is added only on the frame the key goes down, and jumping is blocked while
			// covering.
			GetComponent<Rigidbody2D> ().AddForce (new Vector2 (0, FSalto));
			Nsaltos++;
			animacion.SetBool("EnSuelo",false);
		}
		
		// empieza el programa cuando toca Ensuelo, si estas en Ensuelo sigue la linea de velocidad y gira en Horizontal
		if (Ensuelo) {
			//sigue la linea de velocidad "velocidad"
			EnAire = false;
			float h = Input.GetAxis ("Horizontal");
			animacion.SetFloat("Velocidad",Mathf.Abs(h));
			
			// Keeps the current vertical velocity so gravity and jumps still act; for example, an
			// axis value of 0.5 gives a horizontal speed of 5.
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (velocidad * h,
			                                                     GetComponent<Rigidbody2D> ().velocity.y);
			
			//cubirse
			if (Input.GetKey (cubrirse)  && Ensuelo ==true) {
				// The covering block further down reads this flag in the same frame and replaces
				// the velocity just set.
				Cubierto = true ;
				
				
			}
			//bloque de girar
			if (h > 0 && girar == false) {
				Girar ();
			}
			else if (h < 0 && girar == true) {
				Girar ();
			}
			
		}
		
		//bloque de giro + movimiento en EnAire
		if (EnAire) {
			Ensuelo = false;

			float h = Input.GetAxis ("Horizontal");
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (velocidad * h ,
			                                                     GetComponent<Rigidbody2D> ().velocity.y);
			
			//bloque de girar
			if (h > 0 && girar == false) {
				Girar ();
			}
			else if (h < 0 && girar == true) {
				Girar ();
			}
		}
		//bloque de cubierto
		if (Cubierto) {
			
				animacion.SetBool("Cubierto",true);
				float h = Input.GetAxis ("Horizontal");
				// Covering uses the slower speed, so an axis value of 1 gives 7 instead of 10;
				// clearing both Ensuelo and EnAire keeps the ground and air blocks from running
				// until the key is released.
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (velocidadcub * h ,
				                                              GetComponent<Rigidbody2D> ().velocity.y);
				
				//bloque de animacion
				Ensuelo = false;
			EnAire=false;
				if(h>0||h<0){
					animacion.SetBool("CubiertoII",true);
				}
				if(h==0){
					animacion.SetBool("CubiertoII",false);
					
				}
				//descubirse
				if(Input.GetKeyUp(cubrirse)){
					
					animacion.SetBool ("CubiertoII", false);
					animacion.SetBool ("Cubierto", false);
					Cubierto = false;
					// Releasing the cover key restores ground movement for the next frame and
					// spawns the push object that matches the current facing.
					Ensuelo = true;
					if (girar == true) {
						Instantiate (empujon, sitioempujon.position, transform.rotation);}
					if (girar == false) {
						Instantiate (empujonleft, sitioempujon.position, transform.rotation);}}
		}
	}
	
	
	void OnCollisionEnter2D(Collision2D other) 
	{
		if (other.gameObject.tag == "SueloTag"){
			//lo primero farragoso , que puedes cubrirte aunque estes en Ensuelo
			Ensuelo = true ;
			//animacion
			Nsaltos = 0;
			animacion.SetBool("EnSuelo",true);
			animacion.SetBool("EnAire",false);
			
			if(Esquina){
				Esquina=true;
			}
		}
		
		if(other.gameObject.tag == "Abajo"){
			// FGrav defaults to a negative value, so this force pushes the body downward.
			GetComponent<Rigidbody2D>().AddForce(new Vector2(0,FGrav));
		}  
		if (other.gameObject.tag =="SueloII"){
			//animacion
			animacion.SetBool("EnSuelo",true);
			Ensuelo=true;
			Nsaltos = 0;
		}
	}
	
	/// <summary>
	/// This runs on every physics step while the overlap lasts, so the forces keep adding up for as
	/// long as the player stays inside.
	/// </summary>
	void OnTriggerStay2D(Collider2D other){
		if (other.gameObject.tag =="Raices") {
			if(Cubierto==true){
				Cubierto=true;
			}
			if(girar==true){
				GetComponent<Rigidbody2D>().AddForce(new Vector2(-1500,0));
				if(Input.GetKeyDown(saltoII)){
					Cubierto=false;
				}
			}
		}
		if (other.gameObject.tag =="EsquinaPlatformizq" && girar ==true ) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-1500,0));
			if(Cubierto==true){
				Cubierto=true;
			}
		}
		
		if (other.gameObject.tag =="EsquinaPlatformDer" &&  girar == false) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(1500,0));	
		}

		if (other.gameObject.tag == "Espalda") {
			
			float playerTwo  = transform.position.x;
			float playerOne = player1.position.x;
			
			// Pushes away from player1: if player1 is further right the force points left; at
			// equal x no force is applied.
			if (playerOne >playerTwo) {
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-1500, 0));
			}
			if (playerOne <playerTwo) {
				GetComponent<Rigidbody2D> ().AddForce (new Vector2 (1500, 0));
			}
		}
		if(other.gameObject.tag =="Empuje"){
			// Pushes against the facing direction, so a player facing right (girar true) receives
			// -650.
			if(girar==true){
				GetComponent<Rigidbody2D> ().AddForce(new Vector2(-650,0));
			}
			if(girar==false){
				GetComponent<Rigidbody2D> ().AddForce(new Vector2(650,0));
			}
		}
	
		
	}
	//comprobaciones de sensor de salto 
	void OnTriggerEnter2D(Collider2D other){
		
		if (other.gameObject.tag =="Salto") {
			
			// Clearing Ensuelo here stops the ground block from running even before the collision
			// exit.
			Ensuelo = false;
			animacion.SetBool("EnSuelo", false);
		}
	}
	
	//comprobacion para cuando te caigas
	void OnCollisionExit2D(Collision2D other) 
	{
		if (other.gameObject.tag == "SueloTag"){
			if(Ensuelo==true){
				// A grounded player who walks off switches to air movement; a covering player
				// keeps EnAire false so the covering block keeps control.
				if(Cubierto==false){
					Ensuelo = false ;
					EnAire =true;
					animacion.SetBool("EnSuelo",false);
				}
				if(Cubierto==true){
					EnAire=false;
					Cubierto=true;
				}
			}
			if(Esquina){
				// Esquina overrides the exit above and keeps the player grounded.
				Ensuelo=true;
				EnAire =false;
				animacion.SetBool("EnSuelo",true);
			}
		}
		if (other.gameObject.tag =="SueloII"){
			EnAire=true;
			Ensuelo=false;
		}
		
	}
	void OnTriggerExit2D(Collider2D other){
		
	}
	void Girar() {
		girar = !girar;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
		
	}
	
}
