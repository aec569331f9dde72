using UnityEngine;
using UnityEngine.UI;


public class malostop : MonoBehaviour {
	public int numpuzzle;

	Animator animmalostop;

	public GameObject malostopcollider;
	
	// Use this for initialization
	void Start () {
		// Each load resets "Puzzle" to 0, so a gate opens only when its own puzzle number is
		// written later.
		PlayerPrefs.SetInt("Puzzle", 0);
		animmalostop = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// Opens the gate and destroys its collider once the puzzle number matches numpuzzle.
		if (PlayerPrefs.GetInt ("Puzzle") == numpuzzle) {
			animmalostop.SetBool("Pasa", true);
			Destroy(malostopcollider);
		}
	}
}
