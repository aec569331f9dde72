using UnityEngine;
using UnityEngine.UI;


public class PuzzleTriggers : MonoBehaviour {
	public string roca;

	public string puzzle;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Rocks are matched by object name, and the puzzle counter object is found by name, so both
	/// names must match the scene.
	/// </summary>
	void OnTriggerEnter2D(Collider2D other)
	{
		if (other.gameObject.name == roca)
		{
			GameObject.Find(puzzle).SendMessage("Cuenta");

		}
	}
}
