using UnityEngine;
using UnityEngine.UI;

public class Puzzle05 : MonoBehaviour {
	public int contadorpuzzle5;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// At exactly ten counts this writes 5 into "Puzzle"; the match is exact, so later counts do
	/// nothing.
	/// </summary>
	public void Cuenta()
	{
		
		contadorpuzzle5++;
		if(contadorpuzzle5 == 10)
		{
			Debug.Log("Puzzle5 Completado");
			PlayerPrefs.SetInt("Puzzle", 5);
			
		}
	}
}
