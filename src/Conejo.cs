using UnityEngine;

/// <summary>
/// A rabbit that flees from el while Player02 is in its trigger, unless huyekey is held. It counts
/// hits from objects tagged Piedra in the shared PlayerPrefs key Conejos, and five hits load the
/// SMS04 level. Trigger callbacks set the direction flags, and Update moves the rabbit and flips
/// its sprite so girar is true while it runs right.
/// </summary>
public class Conejo : MonoBehaviour {
	public Transform el;
	public bool voydere; 
	public bool voyizq;
	public float Vataque;
	Animator conejoanim;
	public bool Huye = true;
	public bool girar = true;
	public KeyCode huyekey;
	// Use this for initialization
	void Start () {
		
		// Resets the shared count each time a rabbit starts, so every rabbit adds to one counter
		// that begins at zero.
		PlayerPrefs.SetInt("Conejos", 0);		
		
		 
		conejoanim = GetComponent<Animator>();
	
	}
	
	// Update is called once per frame
	void Update () {
		if (PlayerPrefs.GetInt("Conejos") >= 5){	
			Application.LoadLevel("SMS04");
			PlayerPrefs.SetInt("Respawn", 0);
		}
		if(Input.GetKeyDown(huyekey)){
			Huye = false;
		}
		if(Input.GetKeyUp(huyekey)){
			Huye = true;
		}
	
		if(voydere){
			
			transform.Translate(Vector3.right * Time.deltaTime * Vataque);
			if(girar == false){
		Girar();
		}
		}
	    
		if(voyizq) {
			transform.Translate(Vector3.left * Time.deltaTime * Vataque);
		if(girar == true){
	 	Girar();
		}
		   
		}
	}
	
       
	void OnTriggerStay2D(Collider2D other)
	{ 
		if(other.gameObject.tag == "Player02")
		{
			float el1 = transform.position.x; 
			float el2 = el.position.x;
		
			// While huyekey is held Huye is false, so the direction flags keep their last values
			// and the rabbit keeps running the same way.
			if (Huye == true){
			if(el1 > el2)
			{
				
				voyizq = false;
				voydere = true;
				
			}
	
			if(el1 < el2)
			{
			
				
				voydere = false;
				voyizq = true;
				
				
			}
		
			conejoanim.SetBool("Runconejo",  true);
        
		}
	}
}
    void OnTriggerExit2D (Collider2D other){

		
				if(other.gameObject.tag == "Player02"){
    
				
				voyizq = false;
				voydere = false;
        conejoanim.SetBool("Runconejo",  false);
 
	}
}
void OnCollisionEnter2D (Collision2D other){
		if(other.gameObject.tag == "Piedra"){
		int value = PlayerPrefs.GetInt("Conejos");
		PlayerPrefs.SetInt("Conejos", value + 1);
		
		
	}
	}

void Girar(){
		girar = !girar;
		Vector3 escala = transform.localScale;
		escala.x *= -1;
		transform.localScale = escala;
	}
	}
