using UnityEngine;

/// <summary>
/// Hawk that climbs and chases Player02 once it enters the trigger, flipping its sprite to face the
/// target.
/// </summary>
public class HalconPro : MonoBehaviour {
	/// <summary>
	/// These four fields are hidden by locals of the same name in Atacar and never receive its
	/// values.
	/// </summary>
	public float elposX;
	public float elposY;
	public float yoposX;
	public float yoposY;
	public float fza;
	Animator halconanim;
	public bool yeah;
	/// <summary>
	/// Holding V sets temato to false; nothing reads it.
	/// </summary>
	public bool temato =true;
	public bool girar=true;

	// Use this for initialization
	void Start () {
		temato = true;
		halconanim = GetComponent <Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.V)) { 	
			temato = false;			
		}		
		if (Input.GetKeyUp (KeyCode.V)) {			
			temato = true;			
		}

		if (yeah) {
			// Constant upward push of 3.3 every frame while chasing, added to the pull toward the
			// target in Atacar.
			GetComponent<Rigidbody2D>().AddForce(new Vector2 (0, +3.3f));//se suma a la fijica 
			Atacar ();//se llama el metodo

		}

	}
	
 	
	
	void Atacar(){
		// Throws a NullReferenceException if no object is tagged Player02.
		Transform objetivo = GameObject.FindGameObjectWithTag ("Player02").gameObject.transform;//Toma la posicion del que va a 
		//se toma la posicion y se dividen en variables
		float elposX =objetivo.position.x;
		float elposY =objetivo.position.y;
		Vector2 posiciones = new Vector2 (elposX, elposY);//se crea un vector2

		float yoposX= transform.position.x;
		float yoposY= transform.position.y;
		Vector2 miposicion= new Vector2(yoposX, yoposY);
		//se resta done van a buscar su posicion
		
		Vector2 resta = miposicion - posiciones;
		// Moves toward the target both by force, twice the offset, and by a direct translate
		// below.
		GetComponent<Rigidbody2D>().AddForce(-resta * 2);//Toma la fuerza del vector2
		
		transform.Translate (Time.deltaTime * -resta * 3);//la movilidad que necesita para alcanzar	
		// The vertical step scales with the height offset, so a target 4 units higher adds 2 units
		// per second.
		transform.Translate (0,Time.deltaTime*(elposY - yoposY)/ 2, 0); //movilidad en y


		// girar true means the sprite faces its starting way; it flips once the target crosses to
		// the other side, so the two checks never both fire.
		if (elposX < yoposX && girar) {//condicion que si vendria por el lado derecho
			Girar ();//hace la rotacion 
		}
		if (elposX > yoposX && !girar) {//condicion que si vendria por el lado izquiero
			Girar ();//hace la rotacion 
		}

	}
	
	void OnCollisionEnter2D(Collision2D other) {//Cuando hace contacto
		if (other.gameObject.tag== "SueloTag") {
			// A bounce of 200 up on touching the ground keeps the hawk airborne.
			GetComponent<Rigidbody2D>().AddForce(new Vector2 (0, 200));//Toma la fuerza del vector2 para subir
		}
		if (other.gameObject.tag== "Player02") {
			if(girar){
				// Knockback of 1000 sideways; the side follows girar, that is the way the hawk
				// currently faces.
				GetComponent<Rigidbody2D>().AddForce(new Vector2 (-1000, 0));//Toma la fuerza del vector2 para caer a cada lado
			}
			if(!girar){
				GetComponent<Rigidbody2D>().AddForce(new Vector2 (+1000, 0));//Toma la fuerza del vector2 para caer a cada lado
			}
		}

	}
	
	
	
	void OnTriggerStay2D(Collider2D other){//Cuando hay trigger
		if (other.gameObject.tag == "Player02") {
			yeah = true;					//bool en true
			halconanim.SetBool("Volar", true);			
		}

	}
	/// <summary>
	/// Flips the sprite by negating x scale and keeps girar in step with the facing.
	/// </summary>
	void Girar()//metodo
	{
		girar = !girar;
		Vector3 scale = transform.localScale;
		scale.x = scale.x * -1;
		transform.localScale = scale;
	}
}
