using UnityEngine;

/// <summary>
/// Counts stone (Piedra) hits in a static shared by all instances and subclasses.
/// </summary>
public class LoboStomp : MonoBehaviour {
	public static float ContMorir=0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnCollisionEnter2D(Collision2D other) {
		if (other.gameObject.tag== "Piedra") {
			ContMorir++;
		}
	}
}
