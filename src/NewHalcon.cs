using UnityEngine;

/// <summary>
/// Follows objetivo with translate steps once either player stays in the trigger; yeah is never
/// cleared.
/// </summary>
public class NewHalcon : MonoBehaviour {
	public bool yeah;
	public bool yeahII;
	public Transform objetivo;
	public Transform yo;
	Animator halconanim;
	public bool girar=true;
	// Use this for initialization
	void Start () {
		halconanim = GetComponent <Animator>();
	}
	
	// Update is called once per frame
	void Update () {

			// objetivo and yo must both be assigned in the Inspector, because they are read every
			// frame even before the chase starts.
			Vector2 tuposicion =  objetivo.position;  //saca la posicion del objetivo 
			Vector2 miposicion = yo.position; // saca la posicion del objet



			Vector2 laposicion = (tuposicion - miposicion)/1f ;//Resta la posicion del objetivo y del objecto

		float elposX =objetivo.position.x;
		float yoposX= yo.position.x;

		if (yeah) {
					// The step is in Self space, so rotation or negative scale from Girar changes
					// the world direction; each second covers twice the offset.
					transform.Translate(laposicion * Time.deltaTime * 2.0f,Space.Self);
			// Flips once when the target crosses to the other side; girar records the current
			// facing.
			if (elposX < yoposX && girar) {//condicion que si vendria por el lado derecho
				Girar ();//hace la rotacion 
			}
			if (yoposX < elposX && !girar) {//condicion que si vendria por el lado izquiero
				Girar ();//hace la rotacion 
			}
		}	
	}
	
	
	void OnTriggerStay2D(Collider2D other) {
			if (other.gameObject.tag  == "Player02") {
						yeah = true;		yeahII = false;
			halconanim.SetBool("Volar", true);		
			}
	
			if (other.gameObject.tag  == "Player01") {
						yeah = true;		yeahII = false;
						halconanim.SetBool("Volar", true);		
			}
	

	}
	void Girar()//metodo
	{
		girar = !girar;
		Vector3 scale = transform.localScale;//crea un nuevo vector3 en la escala tomando los datos del transform
		scale.x = scale.x * -1;//se invierte la escala 
		transform.localScale = scale;//y se le envian los cambios al localscale del transform
	}
}
