using UnityEngine;

/// <summary>
/// Destroys this wolf and spawns muerte once the stone hits counted in LoboStomp reach Toques.
/// </summary>
public class DestroyLobo : LoboStomp {
	public GameObject muerte;
	public Transform aqui;
	public Transform rotaciondemuerte;


	public float Toques;
	// Use this for initialization
	void Start () {

	
	}
	
	// Update is called once per frame
	void Update () {

		// ContMorir is static and shared by every LoboStomp, so hits on any wolf count for all of
		// them and it is never reset on reload.
		if(ContMorir >= Toques){
			Destroy (this.gameObject);
			// Instantiate still runs after Destroy, because the object stays alive until the end
			// of the frame.
			Instantiate(muerte, aqui.position, rotaciondemuerte.rotation);
		}	
	}


	}
