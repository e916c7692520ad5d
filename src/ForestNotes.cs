/*
 * Colours one note marker from ForestSong.step. For each true index k in notes, the marker turns
 * green when step exceeds k and white otherwise. Indices are checked from 4 down to 0, so with
 * several flags set the lowest index decides. Once Forest.complete is set, the marker is hidden at
 * alpha 0. The notes array needs at least five entries.
 */
using UnityEngine;

public class ForestNotes : MonoBehaviour {
	
	public bool[] notes;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(!Forest.complete){
		
			if(notes[4]){
				if(ForestSong.step > 4){
					GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
				}
			}
			if(notes[3]){
				if(ForestSong.step > 3){
					GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
				}
			}
			if(notes[2]){
				if(ForestSong.step > 2){
					GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
				}
			}
			if(notes[1]){
				if(ForestSong.step > 1){
					GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
				}
			}
			
			if(notes[0]){
				if(ForestSong.step > 0){
					GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color (1, 1, 1);
				}
			}
		}
		
		else{
			GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 0);
		}
	}
}
