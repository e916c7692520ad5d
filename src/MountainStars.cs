/*
 * Colors this star sprite green while Mountain.tempStars is above its threshold (above 2 for
 * three, 1 for two, 0 for one) and white otherwise, so the stars turn white one by one as
 * tempStars drops.
 */
using UnityEngine;

public class MountainStars : MonoBehaviour 
{
	public bool one;
	public bool two;
	public bool three;
	
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		// Example: tempStars 1 leaves only the star flagged one green.
		if(Mountain.tempStars > 2)
		{
			if(three){GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);}
		} else
		{
			if(three){GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);}
		}
		
		if(Mountain.tempStars > 1)
		{
			if(two){GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);}
		} else
		{
			if(two){GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);}
		}
		
		if(Mountain.tempStars > 0)
		{
			if(one){GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);}
		} else
		{
			if(one){GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);}
		}	
	}
}
