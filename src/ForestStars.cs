/*
 * Colours a star sprite from Forest.tempStars. The one, two and three flags make it the first,
 * second or third star, and it turns green once tempStars is above 0, 1 or 2 respectively,
 * otherwise white.
 */
using UnityEngine;

public class ForestStars : MonoBehaviour {
	public bool one;
	public bool two;
	public bool three;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(Forest.tempStars>2)
		{
			if(three)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}
		}else{
			if(three)
			{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		if(Forest.tempStars>1)
		{
			if(two)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}
		}else{
			if(two)
			{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		// If several flags are set on one object, this last check wins, so one decides the colour.
		if(Forest.tempStars>0)
		{
			if(one)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}
		}else{
			if(one)
			{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
	}
}
