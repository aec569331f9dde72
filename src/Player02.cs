using UnityEngine;

/// <summary>
/// Player controller for ground and air movement, a double jump, cover, and a push object spawned
/// on leaving cover. Ensuelo, EnAire and Cubierto are set both here and in the collision callbacks.
/// </summary>
public class Player02 : MonoBehaviour {
			
			
	public float velocidad = 10;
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
				// Nsaltos counts jumps since the last landing, so at most two are allowed. Ground
				// collisions reset it to 0, and no jump starts while under cover.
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
	
				// The Horizontal axis is in [-1, 1], so full right gives about 10 units per
				// second. The vertical velocity is kept so jumps and gravity are not overwritten.
				GetComponent<Rigidbody2D> ().velocity = new Vector2 (velocidad * h,
			                                              GetComponent<Rigidbody2D> ().velocity.y);
		
			//cubirse
			if (Input.GetKey (cubrirse)  && Ensuelo ==true) {
				Cubierto = true ;
				
				
			}
			//bloque de girar
			if (h > 0 && girar == false) {
				// Flips only when input points against the current facing, so each change of
				// direction flips once.
				Girar ();
			}
			else if (h < 0 && girar == true) {
				Girar ();
			}
			
		}
		
		//bloque de giro + movimiento en EnAire
		if (EnAire) {
			// In the air, steering keeps full speed and cover is always dropped.
			Ensuelo = false;
			EnAire = true;
			Cubierto = false;
			float h = Input.GetAxis ("Horizontal");
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (velocidad * h ,
			                                                         GetComponent<Rigidbody2D> ().velocity.y);
			//descubrirse
			if (Input.GetKey (cubrirse)) {
				Cubierto = false ;
			}
					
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

			// Cover movement applies only when not airborne, and it uses velocidadcub (7) instead
			// of velocidad.
			if(EnAire==false){
			animacion.SetBool("Cubierto",true);
			float h = Input.GetAxis ("Horizontal");
			GetComponent<Rigidbody2D> ().velocity = new Vector2 (velocidadcub * h ,
			                                                     GetComponent<Rigidbody2D> ().velocity.y);
			
			//bloque de animacion
			Ensuelo = false;
			if(h>0||h<0){
				animacion.SetBool("CubiertoII",true);
			}
			if(h==0){
				animacion.SetBool("CubiertoII",false);
				
			}
			//descubirse
			if(Input.GetKeyUp(cubrirse)){
				
					// Releasing the cover key returns to the ground state and spawns a push object
					// at sitioempujon. The prefab is chosen by facing.
					animacion.SetBool ("CubiertoII", false);
					animacion.SetBool ("Cubierto", false);
					Cubierto = false;
					Ensuelo = true;
					if (girar == true) {
						Instantiate (empujon, sitioempujon.position, transform.rotation);}
					if (girar == false) {
						Instantiate (empujonleft, sitioempujon.position, transform.rotation);}}
			}
			//bloque de Ensuelo en EnAire
          if (EnAire==true) {
				Cubierto = false;
				EnAire = true;
			//animacion EnAire
			animacion.SetBool("Cubierto",true);

			}
		}
	}
	

	/// <summary>
	/// Landing on SueloTag or SueloII resets the jump count, so both jumps are available again.
	/// </summary>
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
			// Touching Abajo adds the downward FGrav force once per contact.
			GetComponent<Rigidbody2D>().AddForce(new Vector2(0,FGrav));
		}  
		if (other.gameObject.tag =="SueloII"){
			//animacion
			animacion.SetBool("EnSuelo",true);
			Ensuelo=true;
			EnAire =false;
			Nsaltos = 0;
		}
	}

	/// <summary>
	/// These run every physics step while overlapping. Edge triggers push 1500 units back only when
	/// the player faces toward the edge.
	/// </summary>
	void OnTriggerStay2D(Collider2D other){
		if (other.gameObject.tag =="EsquinaPlatformizq" && girar ==true ) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(-1500,0));
		}

		if (other.gameObject.tag =="EsquinaPlatformDer" &&  girar == false) {
			GetComponent<Rigidbody2D>().AddForce(new Vector2(1500,0));	
		}
		if (other.gameObject.tag == "Espalda") {
	
			// Pushes this player away from player1 along x. Equal x positions give no push.
			float playerTwo  = transform.position.x;
			float playerOne = player1.position.x;

			if (playerOne >playerTwo) {
						GetComponent<Rigidbody2D> ().AddForce (new Vector2 (-1500, 0));
				}
			if (playerOne <playerTwo) {
						GetComponent<Rigidbody2D> ().AddForce (new Vector2 (1500, 0));
				}
		}
			// Empuje pushes 650 units opposite to the facing direction.
			if(other.gameObject.tag =="Empuje"){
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
		
		// Entering the Salto trigger clears the grounded state.
		if (other.gameObject.tag =="Salto") {

			Ensuelo = false;
				animacion.SetBool("EnSuelo", false);
		}
	}
	
//comprobacion para cuando te caigas
	void OnCollisionExit2D(Collision2D other) 
	{
		// Leaving SueloTag while grounded drops cover and switches to the air state. Esquina keeps
		// the player grounded.
		if (other.gameObject.tag == "SueloTag"){
			if(Ensuelo==true){
			Cubierto = false ;
			Ensuelo = false ;
			EnAire =true;
			animacion.SetBool("EnSuelo",false);
			animacion.SetBool("Cubierto",false);
			}
			if(Esquina){
				Ensuelo=true;
				EnAire =false;
				animacion.SetBool("EnSuelo",true);
			}
		}
		if (other.gameObject.tag =="SueloII"){
			Cubierto=false;
			EnAire=true;
			Ensuelo=false;
		}
	
	}
	void OnTriggerExit2D(Collider2D other){
		
	}
	/// <summary>
	/// girar true means facing right. Mirroring localScale.x flips the sprite and its children.
	/// </summary>
	void Girar() {
		girar = !girar;
		Vector3 theScale = transform.localScale;
		theScale.x *= -1;
		transform.localScale = theScale;
		
	}
	
	}
