using UnityEngine;
using UnityEngine.UI;


/// <summary>
/// Restarts the level when the gazelle gets more than 45 units ahead of the player.
/// </summary>
public class muerteporseparacion : MonoBehaviour {
	public Transform player;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		var playerX = player.position.x;
		var gacelaX = gameObject.transform.position.x;
		var separacion =  gacelaX - playerX;
		
		
		if (separacion > 45)
		{
			Application.LoadLevel(Application.loadedLevelName);
		}
	}
}
