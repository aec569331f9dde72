using UnityEngine;
using UnityEngine.UI;


public class Puzzle03 : MonoBehaviour {
	public int contadorpuzzle3;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// The sixth rock counted writes 3 into "Puzzle", which opens the gate waiting for puzzle 3.
	/// </summary>
	public void Cuenta()
	{
		
		contadorpuzzle3++;
		if(contadorpuzzle3 == 6)
		{
			Debug.Log("Puzzle3 Completado");
			PlayerPrefs.SetInt("Puzzle", 3);
			
		}
	}
}
