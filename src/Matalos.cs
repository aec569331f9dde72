using UnityEngine;

/// <summary>
/// Reloads the current scene when Player01 collides, or when Player02 collides while botoncubierto
/// is not held. Update keeps Cubierto true while that key is down.
/// </summary>
public class Matalos : MonoBehaviour {
	public bool Cubierto;
	public KeyCode botoncubierto;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKey(botoncubierto)){
			Cubierto = true;
		}
		if(Input.GetKeyUp(botoncubierto)){
			Cubierto = false;
		}
	}
	void OnCollisionEnter2D (Collision2D other){
		if(other.gameObject.tag == "Player01"){
			Application.LoadLevel(Application.loadedLevelName);
		}
		if(other.gameObject.tag == "Player02" && Cubierto == false ){
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
}
