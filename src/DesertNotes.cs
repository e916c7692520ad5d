/*
 * Tints one note indicator from DesertSong.step while Desert is incomplete. It turns green once
 * step exceeds the flagged index, and white otherwise. The checks run from index 3 down to 0, so
 * the lowest flagged index decides the final colour. Notes needs at least four entries.
 */
using UnityEngine;

public class DesertNotes : MonoBehaviour {
public bool[] notes;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (!Desert.complete) {
			if (notes[3]){
				if (DesertSong.step > 3){
					GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);
				}
			}
			if (notes[2]){
				if (DesertSong.step > 2){
					GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);
				}
			}
			if (notes[1]){
				if (DesertSong.step > 1){
					GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);
				}
			}
			if (notes[0]){
				if (DesertSong.step > 0){
					GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f);
				}
			}
		}
		else {
			// On completion every indicator turns fully transparent by setting alpha to 0.
			GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f,0f);
		}
	}
}
