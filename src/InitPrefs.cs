using UnityEngine;

public class InitPrefs : MonoBehaviour {

	// Use this for initialization
	void Start () {

		// A missing Continue key reads as 0. Saves are wiped only when Continue is 0 and
		// NivelMaximo is 0.
		if (PlayerPrefs.GetInt ("Continue") == 0) {
			if (UgaUgaUtils.NivelMaximo == 0) {

				PlayerPrefs.DeleteAll ();		 
			}
		}
		}
	
	// Update is called once per frame
	void Update () {
	
	}
}
