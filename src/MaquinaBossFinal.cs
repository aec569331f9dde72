/*
 * Runs a boss on a fixed timeline. Controller maps the elapsed time in Reloj to an attack number
 * through the Intervalo thresholds, and Acciones plays that attack by switching traps, spawning a
 * sphere and setting animator flags. Update calls Acciones before Controller, so each frame plays
 * the number chosen on the frame before. While a player is in the trigger, golpe stops both calls,
 * which keeps the clock still, and holds the hit animation instead.
 */
using UnityEngine;
using UnityEngine.UI;


public class MaquinaBossFinal : MonoBehaviour {
	  

	Animator bossanim;

	bool open = true;
	public bool golpe;

	public Transform sitiogolpe;

	public GameObject golpetazo;

	public float Reloj;

	public float Intervalo1;

	public float Intervalo2;

	public float Intervalo3;

	public float Intervalo4;

	public float Intervalo5;

	public float Intervalo6;

	public float Intervalo7;

	public float Intervalo8;

	public int Activador;

	public GameObject TrampaPinchos;

	public GameObject EsferaAsesina;

	public Transform posicionEsfera;

	public float relojesfera;

	public GameObject TrampaRayos;

	public Transform posicionNube;

	public GameObject TrampaRodillos;

	public GameObject TrampaRocasCielo;


	// Use this for initialization
	void Start () {
		bossanim = gameObject.GetComponent<Animator>();
		
		
	}
	
	// Update is called once per frame
	void Update ()

	{
		
		// Golpe is set here rather than in OnTriggerEnter2D, and VeA2 and VeA3 are cleared on
		// every frame that golpe holds.
		if(golpe == true)
		{
			bossanim.SetBool("Golpe", true);
			bossanim.SetBool("VeA2",false);
			bossanim.SetBool("VeA3",false);
		}
		
		if(golpe == false)
		{
		
		
		     Acciones();
			Controller();
			
			
		}
		
		
	}

	void Controller()
	{
		
		Reloj += Time.deltaTime;
		
		// Later checks overwrite earlier ones, so with ascending thresholds the last one passed
		// wins: with Intervalo2 = 4 and Intervalo3 = 6, Reloj = 5 gives 2. Between Intervalo1 and
		// Intervalo2 no branch matches, and Activador keeps its value.
		if(Reloj < Intervalo1)
		{
			Activador = 1;
		}
		
		if(Reloj >= Intervalo2)
		{
			Activador = 2;
		}
		
		if(Reloj >= Intervalo3)
		{		
			Activador = 3;
		}
		
		if(Reloj >= Intervalo4)
		{
			Activador = 4;
		}
		
		if(Reloj >= Intervalo5)
		{
			Activador = 5;
		}
		
		if(Reloj >= Intervalo6)
		{
			Activador = 6;
		}
		
		if(Reloj >= Intervalo7)
		{
			Activador = 7;
		}
		if(Reloj >= Intervalo8)
		{
			Activador = 8;
		}
		
		
		
	}

	void Acciones()
	{
		switch (Activador) {
		case 1:

			Debug.Log("estoy en el caso 1");
			
			break;
			
		case 2:

			TrampaPinchos.SetActive(true);
			bossanim.SetBool("VeA2",true);

			break;
			
		case 3:

			bossanim.SetBool("VeA2",false);
			bossanim.SetBool("VeA3",true);
			TrampaPinchos.SetActive(false);
			relojesfera += Time.deltaTime;
			// open allows one sphere per pass, and case 4 sets it back to true for the next loop.
			if(relojesfera > 2 && open)
			{
				Instantiate(EsferaAsesina, posicionEsfera.position, transform.rotation);
				open = false;

			}
			
			
			
			break;
			
		case 4:

			open = true;
			TrampaRayos.SetActive(true);
			break;

		case 5:
			
			
			TrampaRayos.SetActive(false);
			TrampaRodillos.SetActive(true);
			
			
			break;
			
		case 6:
			
			TrampaRodillos.SetActive(false);
			TrampaRocasCielo.SetActive(true);

			break;

		case 7:
			bossanim.SetBool("VeA6", true);
			
			
			TrampaRocasCielo.SetActive(false);
			
			break;
			
		case 8:
			// Case 8 sets the clocks back to 0, so the pattern repeats from the start.
			Reloj = 0;
			relojesfera = 0;
			Activador = 1;
			break;
			
		}
	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01")
		{
			golpe = true;
			Instantiate(golpetazo, sitiogolpe.position, transform.rotation);
			
		}	
	}
	
	void OnTriggerExit2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01")
		{
			golpe = false;
			bossanim.SetBool("Golpe", false);
			
		}	
		
	}
}
