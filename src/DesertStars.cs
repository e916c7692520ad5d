/*
 * Tints this sprite green when Desert.tempStars is high enough for the star it stands for, and
 * white otherwise. The inspector flags choose the threshold: three needs more than 2, two more
 * than 1, and one more than 0. With several flags set, the check for one runs last and decides.
 */
using UnityEngine;

public class DesertStars : MonoBehaviour {
	public bool one;
	public bool two;
	public bool three;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(Desert.tempStars > 2){
			if(three){
				GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
			}
		}
		else{
			if(three){
				GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
			}
		}
		
		if(Desert.tempStars > 1){
			if(two){
				GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
			}
		}
		else{
			if(two){
				GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
			}
		}
		
		if(Desert.tempStars > 0){
			if(one){
				GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
			}
		}
		else{
			if(one){
				GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
			}
		}
	}
}
