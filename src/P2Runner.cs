/*
 * Moves the player from the horizontal axis and allows one jump until a ground contact resets the
 * count. It keeps the animator's speed and jump flags in step.
 */
using UnityEngine;
using UnityEngine.UI;


public class P2Runner : MonoBehaviour {
	public KeyCode botonsaltar;
	
	Animator animacion;
	
	public int Nsaltos;
	public float velocidad;
	public float FSalto;
	// Use this for initialization
	void Start () {

		animacion = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
		float Mov = Input.GetAxis("Horizontal");

		animacion.SetFloat("Velocidad", Mathf.Abs(Mov));

		// Only the x velocity is replaced; y is kept, so gravity and jumps are not cancelled.
		GetComponent<Rigidbody2D>().velocity = new Vector2(velocidad * Mov, GetComponent<Rigidbody2D>().velocity.y);
		

		
		if(Input.GetKeyDown(botonsaltar) && Nsaltos < 1)
		{
			GetComponent<Rigidbody2D>().AddForce(new Vector2(0,FSalto));
			Nsaltos ++;
			animacion.SetBool("Salto", true);
			
		}
		
		
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		if(other.gameObject.tag == "SueloTag")
		{
			Nsaltos = 0;
			animacion.SetBool("Salto", false);
		}
		if(other.gameObject.tag == "SueloII")
			
		{
			Nsaltos = 0;
			animacion.SetBool("Salto", false);
		}
	}
	
	/// <summary>
	/// Leaving SueloTag only shows the jump animation and keeps Nsaltos, so walking off an edge
	/// still allows one jump.
	/// </summary>
	void OnCollisionExit2D(Collision2D other)
	{
		if(other.gameObject.tag == "SueloTag")
		{
			animacion.SetBool("Salto", true);
		}
		if(other.gameObject.tag == "SueloII")
			
		{
			Nsaltos = 0;
			animacion.SetBool("Salto", false);
		}
	}
}
