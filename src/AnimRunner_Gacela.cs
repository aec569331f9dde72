using UnityEngine;

/// <summary>
/// Sets the Animator bool Salta while a SaltoGacela trigger overlaps this object.
/// </summary>
public class AnimRunner_Gacela : MonoBehaviour {
	Animator gacela;
	
	// Use this for initialization
	void Start () 
	{
		gacela = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () 
	{
	}//end Update
	
	
	
	/// <summary>
	/// Enter and exit must use the same tag, or Salta stays set after leaving.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other) {
		if (other.gameObject.tag == "SaltoGacela"){
			gacela.SetBool("Salta", true);//Activamos la animación Salta
		}
		
	}//end OnTriggerEnter2D
	void OnTriggerExit2D(Collider2D other) {
		if (other.gameObject.tag == "SaltoGacela"){
			gacela.SetBool("Salta", false);//Desactivamos la animación Salta
		}

	}//end OnTriggerExit2D
	

	
	
}//end class
