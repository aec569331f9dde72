/*
 * Shows a sprite for the stored Conejos count and reads the saved value again every frame.
 */
using UnityEngine;
using UnityEngine.UI;


public class muestraconejos : MonoBehaviour {
	public Sprite im00;
	public Sprite im1;
	public Sprite im2;
	public Sprite im3;
	public Sprite im4;
	public Sprite im5;
	public Sprite im6;
	public Sprite im7;
	public Sprite im8;
	
	SpriteRenderer render;
	// Use this for initialization
	void Start () {
		render = gameObject.GetComponent<SpriteRenderer>();
		render.sprite = im00;
	}
	
	// Update is called once per frame
	void Update () {
		int x = PlayerPrefs.GetInt("Conejos");

		// Counts 1 to 8 pick im1 to im8; 0 or any other value keeps the sprite already shown,
		// which is im00 until a count in range is read.
		if(x == 1)
		{
			render.sprite = im1;
		}
		if(x == 2)
		{
			render.sprite = im2;
		}
		if(x == 3)
		{
			render.sprite = im3;
		}
		if(x == 4)
		{
			render.sprite = im4;
		}
		if(x == 5)
		{
			render.sprite = im5;
		}
		if(x == 6)
		{
			render.sprite = im6;
		}
		if(x == 7)
		{
			render.sprite = im7;
		}
		if(x == 8)
		{
			render.sprite = im8;
		}
	
	}
}
