using UnityEngine;

public class AudioMachine_SwitchTool : MonoBehaviour {

	public static int mustbeplayed;
	public int audionumber;
	public static bool reproduce;
	
	public static int ClipMustbeplayed {						//getter for the clip must be played
		get {return mustbeplayed;}
	}
	
	public static bool Reproduce {								//getter for the audio to play
		get {return reproduce;}
	}
	
	// Use this for initialization
	void Start () {
		// Each scene's tool publishes its clip index and asks the brain to play it when the scene
		// starts.
		mustbeplayed = audionumber;
		reproduce = true;
		AudioMachine_BrainControllerScript.stopbrain = true;
	}
	
	// Update is called once per frame
	void Update () {
		// Once the brain reports it has played, the request is withdrawn so the music is not
		// restarted.
		if(AudioMachine_BrainControllerScript.StopBrain == false){
			reproduce = false;
		}
	}
}
