using UnityEngine;

/// <summary>
/// Same rule as DestroyLobo, but it reads the static ZorroStomp counter shared by every fox.
/// </summary>
public class DestroyZorro : ZorroStomp {
	public GameObject muerte;
	public Transform aqui;
	public Transform rotaciondemuerte;


	public float Toques;
	// Use this for initialization
	void Start () {

		
	}
	
	// Update is called once per frame
	void Update () {

	// Uses >=, so a counter carried over from an earlier death or level kills at once.
	if(ContMorir >= Toques){
					Destroy (this.gameObject);
			Instantiate(muerte, aqui.position, rotaciondemuerte.rotation);
		}	
	}
}
