using UnityEngine;

/// <summary>
/// Drives a bear's Animator from player contact. Para starts true and is cleared when a player
/// enters the trigger. Ataca is set on collision with a player and cleared on trigger exit, and
/// nothing here sets Para back to true.
/// </summary>
public class Osoanimaciones : MonoBehaviour {
	
	Animator animacionoso;
	// Use this for initialization
	void Start () {
		
		animacionoso = GetComponent<Animator>();
		animacionoso.SetBool("Para", true);
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter2D (Collision2D other){
		if(other.gameObject.tag == "Player01"  || other.gameObject.tag == "Player02"){
			animacionoso.SetBool("Ataca", true);
			
		} 
		
	}
	void OnTriggerEnter2D (Collider2D other){
		if(other.gameObject.tag == "Player01"  || other.gameObject.tag == "Player02" ){
			animacionoso.SetBool("Para", false);
		}
		
	} 
	void OnTriggerExit2D (Collider2D other){
		if(other.gameObject.tag == "Player01"  || other.gameObject.tag == "Player02" ){
			animacionoso.SetBool("Ataca", false);
			
		} 
		
	}
	
}
