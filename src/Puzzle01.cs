using UnityEngine;
using UnityEngine.UI;


public class Puzzle01 : MonoBehaviour {
	public int contadorpuzzle1;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// When the second rock is counted, puzzle 1 is marked as done in "Puzzle".
	/// </summary>
	public void Cuenta()
	{
		
		contadorpuzzle1++;
		if(contadorpuzzle1 == 2)
		{
			Debug.Log("Puzzle1 Completado");
			PlayerPrefs.SetInt("Puzzle", 1);
			
		}
	}
}
