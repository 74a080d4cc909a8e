/*
 * Plays a sprite-sheet animation by scaling the main texture to one cell of a countX by countY
 * grid and moving its offset to the next cell scrollSpeed times per second.
 */
using UnityEngine;

public class UVAnimation : MonoBehaviour {

	public int scrollSpeed = 5;
	public int countX = 4;
	public int countY = 4;
	float offsetX;
	float offsetY;
	Vector2 singleTexSize;
   
    // Use this for initialization
	void Start ()
	{
	    singleTexSize = new Vector2(1.0f/countX,1.0f/countY);
	    GetComponent<Renderer>().material.mainTextureScale = singleTexSize;
	}
	
	// Update is called once per frame
	void Update ()
	{
	    // Example with countX 4, countY 4, speed 5 at 1.3 s: frame 6 gives offsetX 1.5 (column 2
	    // once the whole part wraps away) and offsetY -(6-2)/4/4 = -0.25, one row step.
	    float time = Mathf.Floor(Time.time * scrollSpeed);
	        offsetX = time / countX;
	        offsetY = -(time - (time % countX)) / countY / countX;
	    GetComponent<Renderer>().material.SetTextureOffset("_MainTex",new Vector2(offsetX,offsetY));
	}
}
