/*
 * Fires a projectile at objetivo every frecuencia seconds while Player02 is inside the trigger. It
 * picks the left or right prefab and spawn rotation by which side of this object the target is on.
 */
using UnityEngine;

public class Apuntar : MonoBehaviour {
public Transform objetivo; 
	public bool puedo;
	public float reloj;
	public Rigidbody2D proyectilizq;
	public Transform origen;
	public Transform rotacionizq;
	public float fza;
	public Rigidbody2D proyectildere;
	public Transform rotaciondere;
	public float frecuencia;
	public bool este;
	public bool oeste;
	public bool noreste;
	public bool noroeste;
	
	// Use this for initialization
	void Start () {
	}
		
	// Update is called once per frame
	void Update () {
		
		// The offset is not normalized, so the launch force grows with distance: an offset of (10,
		// 2) with fza 5 pushes with (50, 10).
		Vector3 dir = objetivo.position - transform.position;
		float obje = objetivo.position.x; 
		float yo = this.transform.position.x;
			
		if(puedo){
			reloj = reloj + Time.deltaTime;
			// When the target shares this x exactly, neither branch fires and reloj keeps growing
			// until the target moves.
			if(reloj > frecuencia){
				if(obje < yo){
					Rigidbody2D bala = Instantiate(proyectilizq, origen.position, rotacionizq.rotation) as Rigidbody2D; 
					bala.GetComponent<Rigidbody2D>().AddForce(dir * fza);
					reloj = 0;
				}
				if(obje > yo){
					Rigidbody2D bala = Instantiate(proyectildere, origen.position, rotaciondere.rotation) as Rigidbody2D; 
					bala.GetComponent<Rigidbody2D>().AddForce(dir * fza);
					reloj = 0;
				}
			}
		}	
		}
	
	
	void OnTriggerEnter2D (Collider2D other){
			if(other.gameObject.tag == "Player02"){
			
			puedo = true;
		}
	}
	void OnTriggerExit2D (Collider2D other){
			if(other.gameObject.tag == "Player02"){
			
			puedo = false;
		}
	}
}
