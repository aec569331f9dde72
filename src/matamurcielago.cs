using UnityEngine;

/// <summary>
/// Has no behaviour; its events are empty.
/// </summary>
public class matamurcielago : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
