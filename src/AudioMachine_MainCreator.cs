using UnityEngine;

public class AudioMachine_MainCreator : MonoBehaviour {
	
	public GameObject brainobject;					//the audio brain object
	private static int count;								//count for say if the create script has been ran	
	private bool permission;						//permission	
	
	/// <summary>
	/// count is shared by every creator, so only the first one gets permission to make the brain.
	/// </summary>
	void Awake () 
	{	
		if(count == 0){								//first run
			permission = true;
		}
		
		if(count == 1){								//Recent Run
			permission = false;							
			count = 1;
		}
	}
	
	void Start () 
	{
		if(permission == true){											//if permission is true the script can clone the object
			// Spawns one brain object. Clearing permission keeps this instance from spawning
			// again.
			Instantiate(brainobject, transform.position, transform.rotation);
			count = count + 1;	
			permission = false;
		}
	}
	
	void Update ()
	{
		DontDestroyOnLoad(transform.gameObject);				//Don't destroy the object on level load
	}
}
