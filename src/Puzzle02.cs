using UnityEngine;
using UnityEngine.UI;


public class Puzzle02 : MonoBehaviour {
	public int contadorpuzzle2;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// The fourth rock counted marks puzzle 2 as done, and any later rock changes nothing.
	/// </summary>
	public void Cuenta()
	{
		
		contadorpuzzle2++;
		if(contadorpuzzle2 == 4)
		{
			Debug.Log("Puzzle2 Completado");
			PlayerPrefs.SetInt("Puzzle", 2);
			
		}
	}
}
