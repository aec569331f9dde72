using UnityEngine;

/// <summary>
/// Static hit count shared by all foxes and every DestroyZorro.
/// </summary>
public class ZorroStomp : MonoBehaviour {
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
