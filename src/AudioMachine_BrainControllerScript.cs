using UnityEngine;

/// <summary>
/// Music player that survives scene loads. It plays the clip index published by
/// AudioMachine_SwitchTool.
/// </summary>
public class AudioMachine_BrainControllerScript : MonoBehaviour {
	
	public AudioClip[] AudioClips_List;										//List of the clips that the game have that been played by the switch manage system
	private AudioSource audionow;											//The AudioSource of the actual music
	public int SwitchID;													//The ID of the music running by the switch manage system
	private bool CanPlay;													//Boolean that say is can play
	public static bool stopbrain = false;									//Stop the brain
	
	public static bool StopBrain {											//static getter
		get {return stopbrain;}
	}
	
	void Start(){
		audionow = gameObject.GetComponent<AudioSource>();					//Get the audio component
		PlayMusic();														//Run Play Music Function
	}
	
	void Update() {
		
		// SwitchID must be a valid index into AudioClips_List, or PlayMusic throws.
		SwitchID = AudioMachine_SwitchTool.ClipMustbeplayed;				//Switching clip system with a reference to another script
		
		CanPlay = AudioMachine_SwitchTool.Reproduce;						//Reproduce system with a reference to another script
		
		// Restarts the clip on every frame that Reproduce is true. The switch tool clears
		// Reproduce once stopbrain reads false.
		if(CanPlay == true){
			PlayMusic();													//Run Play Music Function
		}
		
		DontDestroyOnLoad(transform.gameObject);							//Don't destroy the object on lvel load
	}
	
	public void PlayMusic(){
		audionow.clip = AudioClips_List[SwitchID];							//set the clip to be played
		audionow.Play();													//play
		// Clearing stopbrain lets the switch tool withdraw its request, which ends the restarts.
		stopbrain = false;
	}
}
