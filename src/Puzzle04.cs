using UnityEngine;
using UnityEngine.UI;


public class Puzzle04 : MonoBehaviour {
	public int contadorpuzzle4;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// At exactly ten counts this writes 4 into "Puzzle"; more counts write nothing.
	/// </summary>
	public void Cuenta()
	{
		
		contadorpuzzle4++;
		if(contadorpuzzle4 == 10)
		{
			Debug.Log("Puzzle4 Completado");
			PlayerPrefs.SetInt("Puzzle", 4);
			
		}
	}
}
