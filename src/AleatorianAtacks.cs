/*
 * Runs a boss that rolls a random attack number every few seconds and plays that attack each frame
 * by switching traps, spawning a sphere and setting animator flags. Update advances the roll
 * timer, then runs Acciones unless golpe is set, then rerolls once the timer passes 4 seconds. The
 * trigger handlers set and clear golpe, which pauses the attacks but not the timer.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


public class AleatorianAtacks : MonoBehaviour {

	public bool openAtack;

	Animator bossanim;
	
	bool open = true;
	public bool golpe;
	
	public Transform sitiogolpe;
	
	public GameObject golpetazo;

	public int Activador;

	public GameObject TrampaPinchos;
	
	public GameObject EsferaAsesina;
	
	public Transform posicionEsfera;
	
	public float relojesfera;

	public GameObject TrampaRayos;
	
	public Transform posicionNube;

	public GameObject TrampaRodillos;

	public GameObject TrampaRocasCielo;

	public int random;

	public float relojrandom;

	// Use this for initialization
	void Start () {
		bossanim = gameObject.GetComponent<Animator>();
		

	}
	
	// Update is called once per frame
	void Update ()
		
	{
		relojrandom += Time.deltaTime;
		
		// golpe pauses only the attacks, and relojrandom keeps counting, so a reroll can still
		// happen while a player is touching the boss.
		if(!golpe)
		{
			
			
			Acciones();
			
			
		}

		if (relojrandom > 4)
		{
			openAtack = true;
		}

		if (openAtack) {
			
			// The int overload excludes its upper bound, so the roll is 1 to 7.
			random = UnityEngine.Random.Range(1, 8);
			
			Activador = random;

			relojrandom = 0;

			// Resetting relojesfera here makes case 3 wait a fresh 2 seconds before its sphere
			// each time it is rolled.
			relojesfera = 0;

			openAtack = false;

			}



	}



	void Acciones()
	{
		switch (Activador) {
		case 1:

			Debug.Log("estoy en el caso 1");
			TrampaPinchos.SetActive(true);
			bossanim.SetBool("VeA2",true);
			break;
			
		case 2:
			
			TrampaPinchos.SetActive(false);
			bossanim.SetBool("VeA3",true);
			
			
			break;
			
		case 3:
			
			TrampaPinchos.SetActive(false);
			relojesfera += Time.deltaTime;
			bossanim.SetBool("VeA6", true);
			// open allows only one sphere, and only case 4 sets it back to true, so another sphere
			// needs case 4 to run first.
			if(relojesfera > 2 && open)
			{
				Instantiate(EsferaAsesina, posicionEsfera.position, transform.rotation);
				open = false;
				
			}
			break;

		case 4:

			open = true;
			bossanim.SetBool("VeA2",true);
			TrampaRayos.SetActive(true);
			break;

		case 5:
			
			bossanim.SetBool("VeA3",true);
			TrampaRayos.SetActive(false);
			TrampaRodillos.SetActive(true);
			
			
			break;
			
		case 6:
			
			bossanim.SetBool("VeA6", true);
			TrampaRodillos.SetActive(false);
			TrampaRocasCielo.SetActive(true);

			break;

		case 7:
			
	
			
			bossanim.SetBool("VeA2",true);
			
			TrampaRocasCielo.SetActive(false);

			break;
			
		case 8:
			bossanim.SetBool("VeA6", true);
			gameObject.transform.Translate(-10f, 0f, 0f);
			break;
			
		}
	}
	void OnTriggerEnter2D(Collider2D other)
	{
		if(other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01")
		{
			golpe = true;
			Instantiate(golpetazo, sitiogolpe.position, transform.rotation);
			bossanim.SetBool("Golpe", true);
			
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
