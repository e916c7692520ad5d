/*
 * Colours one star sprite green or white from Beach.tempStars. The one, two and three flags set
 * which threshold applies: above 0, above 1 or above 2.
 */
using UnityEngine;

public class BeachStars : MonoBehaviour {
	public bool one;
	public bool two;
	public bool three;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (Beach.tempStars > 2)
		{if(three){GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);}}
		else{if(three){GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);}}
		if (Beach.tempStars > 1)
		{if(two){GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);}}
		else{if(two){GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);}}
		// This check runs last, so on an object with several flags set, its colour decides.
		if (Beach.tempStars > 0)
		{if(one){GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);}}
		else{if(one){GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);}}
	}
}
