/*
 * Colors one star sprite green while Ocean.tempStars still covers it, and white once replays have
 * used it up.
 */
using UnityEngine;

public class OceanStars : MonoBehaviour 
{
	public bool one;
	public bool two;
	public bool three;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Star three needs at least 3, star two at least 2, and star one at least 1. With
		// tempStars at 2, star three turns white and the other two stay green.
		if (Ocean.tempStars > 2)
		{
			if (three == true)
			{
				GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
			}
		}
		else 
		{
			if (three == true)
			{
				GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
		}

		if (Ocean.tempStars > 1)
		{
			if (two == true)
			{
				GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
			}
		}
		else 
		{
			if (two == true)
			{
				GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
		}

		if (Ocean.tempStars > 0)
		{
			if (one == true)
			{
				GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
			}
		}
		else 
		{
			if (one == true)
			{
				GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
		}
	}
}
