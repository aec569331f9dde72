using UnityEngine;

/// <summary>
/// Destruye is called by name from an animation event.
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
