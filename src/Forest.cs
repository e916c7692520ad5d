/*
 * Runs the forest level. Start resets the shared static state and plays the tune. Before
 * completion, each Ok press replays the tune and costs a star, never going below 0. Once complete,
 * WinCheck runs every frame, and Ok unlocks level 6 and loads scene 3. Cancel toggles a state in
 * which Ok also loads scene 3. The sprite shows up while the tune is silent or the level is
 * complete.
 */
using UnityEngine;

public class Forest : MonoBehaviour {
	public static bool complete;
	public static bool cancel;
	public static int tempStars = 3;
	
	public Sprite up;
	public Sprite down;

	// Use this for initialization
	void Start () {
		tempStars = 3;
		
		complete = false;
		cancel = false;
		GetComponent<AudioSource>().Play();
	}
	
	// Update is called once per frame
	void Update () {
		if(!GetComponent<AudioSource>().isPlaying || complete){
			GetComponent<SpriteRenderer>().sprite = up;
		}
		else{
			GetComponent<SpriteRenderer>().sprite = down;
		}
		
		if(Go.started){
			if(Input.GetButtonDown("Ok") && !complete){
				GetComponent<AudioSource>().Play();
				if(tempStars > 0 && !complete){
					tempStars -= 1;
				}
			}
			
			if(complete){
				WinCheck ();
			}
			
			if(complete && Input.GetButtonDown("Ok")){
				if(LevelSelect.maxLevel < 6){
					LevelSelect.maxLevel = 6;
				}
				Application.LoadLevel(3);
			}
		}
		
		if(Input.GetButtonDown("Cancel")){
			cancel = !cancel;
		}
		
		if(cancel && Input.GetButtonDown("Ok")){
			Application.LoadLevel(3);
		}
	}
	
	/// <summary>
	/// Keeps only the best star count in WORDtexture.level1.
	/// </summary>
	void WinCheck ()
	{
		if(WORDtexture.level1 < tempStars){
			WORDtexture.level1 = tempStars;
		}
		LevelSelect.level = 6;
	}
}
