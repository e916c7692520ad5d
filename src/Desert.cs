/*
 * Controls a level by its static flags. Start resets the stars, the completion flag and the cancel
 * flag, then plays the audio. Each replay with Ok costs one star. After completion, Ok records the
 * best star count, unlocks level 4 and loads scene 3. Cancel toggles a confirm state, in which Ok
 * also loads scene 3.
 */
using UnityEngine;

public class Desert : MonoBehaviour {
	public static bool complete;
	public Sprite up;
	public Sprite down;
	public static int tempStars = 3;
	public static bool cancel;
	// Use this for initialization
	void Start () {
		tempStars = 3;
		complete = false;
		cancel = false;
		GetComponent<AudioSource>().Play ();
	}
	
	// Update is called once per frame
	void Update () {
		// The sprite shows up while the audio is idle or the level is complete, and down while it
		// plays.
		if (!GetComponent<AudioSource>().isPlaying || complete) {GetComponent<SpriteRenderer>().sprite = up;}
		else {GetComponent<SpriteRenderer>().sprite = down;}
		if (Go.started) {
			if (Input.GetButtonDown ("Ok") && !complete) {
				GetComponent<AudioSource>().Play ();
				// Stars never go below 0. Starting at 3, four replays leave 0.
				if(tempStars > 0 && !complete) {tempStars--;}
			}
			if (complete) {WinCheck();}
			if (complete && Input.GetButtonDown ("Ok")) {
				if(LevelSelect.maxLevel < 4){LevelSelect.maxLevel = 4;}
				Application.LoadLevel(3);
			}
		}
		if (Input.GetButtonDown ("Cancel")) {cancel = !cancel;}
		if (cancel && Input.GetButtonDown ("Ok")) {Application.LoadLevel(3); }
	}
	void WinCheck(){
		// Keeps the highest star count earned. A worse later run does not lower it.
		if (WORDtexture.level1 < tempStars) {WORDtexture.level1 = tempStars;}
		LevelSelect.level = 4;
	}
}
