using UnityEngine;

/// <summary>
/// Copies the animacion flag into the Animator's Ataque parameter every frame. Disparaanim and Para
/// are reached by name through SendMessage, as OtraIA sends them to the object tagged
/// EnemigoDispara.
/// </summary>
public class DispAnimas : MonoBehaviour {
	Animator dispanim;
	public bool animacion = true;
	// Use this for initialization
	void Start () {
		dispanim = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
	if(animacion == true){
			dispanim.SetBool("Ataque", true);
			Debug.Log("disparoIIII");
		}
		if(animacion == false){
			dispanim.SetBool("Ataque", false);
			
		}
	}
	
	void Disparaanim(){
		animacion = true;
		Debug.Log("disparo");
	}
	void Para(){
		animacion = false;
		Debug.Log("NOdisparo");
	}
	
	void OnTriggerExit2D (Collider2D other){
		if(other.gameObject.tag == "Player02") {
			dispanim.SetBool("Ataque", false);
			animacion = false;
		}
	}
	
}
