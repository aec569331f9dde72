/*
 * Places the object at start on the coordinate pair that matches the stored Respawn count, and
 * clears the count when the application quits.
 */
using UnityEngine;
using UnityEngine.UI;

public class RespawnArcaico : MonoBehaviour {

	public int X0;
	public int Y0;

	public int X1;
	public int Y1;

	public int X2;
	public int Y2;

	public int X3;
	public int Y3;
	
	// Use this for initialization
	void Start () {
		// A count outside 0 to 3 leaves the scene position unchanged.
		int x = PlayerPrefs.GetInt("Respawn");

		if(x == 0)
		{
			transform.position = new Vector2(X0, Y0);
		}
		if(x == 1)
		{
			transform.position = new Vector2(X1, Y1);
		}
		if(x == 2)
		{
			transform.position = new Vector2(X2, Y2);
		}
		if(x == 3)
		{
			transform.position = new Vector2(X3, Y3);
		}


	}
	
	void OnApplicationQuit()
	{
		PlayerPrefs.SetInt("Respawn", 0);
		
	}
}
