using UnityEngine;

public class camaramovereny : MonoBehaviour {

	public Transform Player01;
	public Transform Player02;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	float player01Y = Player01.position.y;
	float player02Y = Player02.position.y;

	float playerDistance = player01Y - player02Y;

		// A vertical gap beyond 15 units either way zooms out from size 16 to 32. For example, Y
		// 20 and Y 3 gives 17.
		if (playerDistance > 15 || playerDistance < -15) {
				GetComponent<Camera> ().orthographicSize = 32;
				} else {
						GetComponent<Camera> ().orthographicSize = 16;
				}
	}
}
