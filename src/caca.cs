using UnityEngine;

public class caca : MonoBehaviour {
public GameObject obj;
public float fza;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	Vector3 tirodic = obj.transform.position - transform.position;
	// Moves by the offset to the target, scaled by fza per second.
	transform.Translate(tirodic * Time.deltaTime * fza);
	}
}
