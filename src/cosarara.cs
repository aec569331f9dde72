using UnityEngine;

/// <summary>
/// While a player is in the trigger, moves along x at 20 units per second toward objetivo. It
/// judges the side from yo rather than its own transform, and flips so girar is true while heading
/// right.
/// </summary>
public class cosarara : MonoBehaviour {
	public bool yeah;
	public bool yeahII;
	public Transform objetivo;
	public Transform yo;
	public GameObject zarpazo;
	public GameObject zarpazoizq;
	public bool girar = true;
	public Transform zarpazopos;
	public float vel;
	
void Update (){
		float obje = objetivo.position.x; 
		float ye = yo.position.x;
		
		
		if (yeah == true ){  
			
			if(obje < ye){ 
				transform.Translate(Time.deltaTime * -20, 0, 0);
				if(girar == true){
			Girar();
			}
			} 
		
			if(ye < obje ){
				transform.Translate(Time.deltaTime * 20, 0, 0);
				if(girar == false){
			Girar();
			}
			}	
		
		}
}		
		
void OnTriggerStay2D(Collider2D other){
	
	if(other.gameObject.tag == "Player01" || other.gameObject.tag == "Player02"){
	yeah = true; 
	yeahII = false;
	
} 
	}
	/// <summary>
	/// Runs on every physics step of contact, so a touching player causes a push and a new instance
	/// each step. When girar is true it pushes itself +1000 on x and spawns zarpazo; when false it
	/// pushes -1000 and spawns zarpazoizq.
	/// </summary>
	void OnCollisionStay2D (Collision2D other){
		
	if(other.gameObject.tag == "Player01" || other.gameObject.tag == "Player02"){
	if(girar == true){
		GetComponent<Rigidbody2D>().AddForce(new Vector2(1000,0));
		Instantiate(zarpazo, zarpazopos.transform.position , transform.rotation);	
	} 
	if(girar == false){
	GetComponent<Rigidbody2D>().AddForce(new Vector2(-1000, 0));
	Instantiate(zarpazoizq, zarpazopos.transform.position , transform.rotation);
	
	}
	
   }
}

void OnTriggerExit2D(Collider2D other){
	if(other.gameObject.tag == "Player01" || other.gameObject.tag == "Player02"){
		yeah = false;
		yeahII = true;
}
}
	
void Girar(){
		girar = !girar;
		Vector3 escala = transform.localScale;
		escala.x *= -1;
		transform.localScale = escala;
}
}
