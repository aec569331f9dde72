/*
 * Aims along x at objetivo and, while a Player01 or Player02 collider stays in its trigger, fires
 * proyectil from origen whenever reloj passes fzia seconds. The trigger callbacks set puedo and
 * the Ataque animator flag.
 */
using UnityEngine;

public class disparacaca : MonoBehaviour {
	public Transform objetivo;
	public Transform proyectil;
	public bool puedo;
	public Transform origen;
	public float fza;
	public bool girar;
	public float reloj;
	public float fzia;

	
	
	
	private Animator anim;
	
	
	
	
	
	
	
	
	void Start () {
	
		anim=GetComponent<Animator>();
		
	}
	
	// Update is called once per frame
	void Update () {
	
		mirar();
	}

	void mirar ()
	{
		
		var x1 = objetivo.position.x;
		var x2 = transform.position.x;
		
		// With the target on the left, girar becomes false here, and true when the target is on
		// the right, so the scale flips only when the side changes.
		if (x2 > x1) {
			if (puedo) {
				reloj+=Time.deltaTime;
				if(reloj>fzia)
					{
						// Reset after each shot, so with fzia 2 a shot fires about every 2
						// seconds.
						reloj=0;
						DispIzq();
						
						
					}	
			}
			
					if (girar) {
					
						Girar ();
				}
				
			
		}
		
		if (x2 < x1) {
			if(puedo){
				reloj+=Time.deltaTime;
				if(reloj>fzia)
				{
						reloj=0;
						DispDere();
						
					}
			}
				
	
				if (!girar) {
					
					Girar ();
				}
			
		}
		

	}

	void DispDere ()
	{
		Instantiate (proyectil, origen.position, origen.rotation);
	}
	void DispIzq ()
	{
		
		var forceDirection = objetivo.position - transform.position;
		var proyectilObj = Instantiate (proyectil, origen.position, origen.rotation) as Transform;
		// Moves the new projectile once along the offset to the target, scaled by fza and frame
		// time.
		proyectilObj.GetComponent<Rigidbody2D>().transform.Translate (forceDirection * fza * Time.deltaTime);
	}

	
	void OnTriggerStay2D (Collider2D other)
	{
		if (other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01") {
			puedo=true;
			anim.SetBool("Ataque",true);
		}
	}
	
	
	
	void OnTriggerExit2D (Collider2D other)
	{
		if (other.gameObject.tag=="Player02" ||  other.gameObject.tag == "Player01") {
			anim.SetBool("Ataque",false);
			puedo=false;
		}
	}

	void Girar ()
	{
		girar = !girar;
		var theScale = transform.localScale;
		// Negating scale x mirrors the object and its children.
		theScale.x *= -1;
		transform.localScale = theScale;
	}

	
	
	
}
