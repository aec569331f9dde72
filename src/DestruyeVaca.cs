using UnityEngine;

/// <summary>
/// Destruye has no caller here; from its name it is likely an animation event.
/// </summary>
public class DestruyeVaca : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void Destruye(){
				
			Destroy (this.gameObject);
		
	}
}
