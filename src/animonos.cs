using UnityEngine;

/// <summary>
/// Turns toward objetivo every frame, flipping the x scale so girar is true while the target is to
/// the right. It holds the Ataque animation on while Player02 is inside the trigger.
/// </summary>
public class animonos : MonoBehaviour {
	Animator animacionmono;
	public bool girar;
	public Transform objetivo;

	// Use this for initialization
	void Start () 
	{
		animacionmono = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () 
	{

		float obje = objetivo.position.x; 
		float yo = this.transform.position.x;
		if (yo > obje  &&  girar == true) {
			Girar();
		}
		if (yo < obje &&  girar == false )   {
			Girar();
		}
		
	}

	void OnTriggerEnter2D (Collider2D other)
	{
		if(other.gameObject.tag == "Player02")
		{
			animacionmono.SetBool("Ataque", true);
		}
	}

	void OnTriggerExit2D (Collider2D other)
	{
		if(other.gameObject.tag == "Player02")
		{
			animacionmono.SetBool("Ataque", false);
		}
	}
	void Girar(){
		girar = !girar;
		Vector3 escala = transform.localScale;
		escala.x *= -1;
		transform.localScale = escala;
	}
}
