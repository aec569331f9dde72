using UnityEngine;
using UnityEngine.UI;


public class Desbloq : MonoBehaviour {
	public string Voy_a;

	
	// Use this for initialization
	void Start () {
		UgaUgaUtils.NivelActual = UgaUgaConstants.levelDic.IndexOf (Application.loadedLevelName);
	}
	
	// Update is called once per frame
	void Update ()
	{
	
	}
	
	void OnTriggerStay2D(Collider2D other)
	{
		// Raises the saved maximum only when the level being left is the highest one reached, so
		// replaying an earlier level never changes progress.
		if (UgaUgaUtils.NivelActual == PlayerPrefs.GetInt ("Maximo")) {

			if (other.gameObject.tag == "Player02") {
				int x = PlayerPrefs.GetInt ("Maximo") + 1;
				UgaUgaUtils.NivelMaximo = x;

				PlayerPrefs.SetInt ("Maximo", x);
				Application.LoadLevel (Voy_a);
				
			}
		
			if (other.gameObject.tag == "Player01") {
				int x = PlayerPrefs.GetInt ("Maximo") + 1;
				UgaUgaUtils.NivelMaximo = x;

				PlayerPrefs.SetInt ("Maximo", x);
				Application.LoadLevel (Voy_a);
			}
		} else if (other.gameObject.tag == "Player02" || other.gameObject.tag == "Player01") {
			// A player leaving a level that was already cleared just loads the target scene and
			// leaves progress alone.
			Application.LoadLevel (Voy_a);
		
		}
	}

}
