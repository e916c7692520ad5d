/*
 * Controls the level's listen-and-replay screen and its scoring. Each replay of the AudioSource
 * costs one of three stars. Completion, set elsewhere through the static complete flag, saves the
 * best star count and unlocks level 7. Cancel toggles a quit prompt, and Ok either continues or
 * leaves to scene index 3.
 */
using UnityEngine;

public class Mountain : MonoBehaviour {
	public static bool complete;
	public static bool cancel;

	public Sprite up;
	public Sprite down;
	public static int tempStars = 3;
	// Use this for initialization
	void Start () {
		// Static fields keep their values across scene loads, so each visit resets them here.
		tempStars=3;
		complete=false;
		cancel=false;
		GetComponent<AudioSource>().Play();
	}
	
	// Update is called once per frame
	void Update () {
		if (!GetComponent<AudioSource>().isPlaying||complete)
		{
			GetComponent<SpriteRenderer>().sprite = up;
		}else{
			GetComponent<SpriteRenderer>().sprite = down;
		}
		if(Go.started)
		{
			// Replaying costs one star, with 0 as the floor. For example, from 3, two replays
			// leave 1 and a third leaves 0.
			if(Input.GetButtonDown("Ok")&& !complete)
			{
				GetComponent<AudioSource>().Play ();
				if(tempStars>0&&!complete)
			   {
				tempStars--;
			   }
			}
				if(complete)
				{
					WinCheck();
				}
				// The highest unlocked level is only ever raised, never lowered, before scene 3
				// loads.
				if(complete&&Input.GetButtonDown("Ok"))
				{
					if(LevelSelect.maxLevel<7)
					{
						LevelSelect.maxLevel=7;
					}
					Application.LoadLevel(3);
				}
			}
			if(Input.GetButtonDown("Cancel"))
			{
				cancel=!cancel;
			}
			if(cancel&&Input.GetButtonDown("Ok"))
			{
				Application.LoadLevel(3);
			}
	}
	void WinCheck()
	{
				// Keeps the best star result, so a worse replay never lowers it. It runs every
				// frame while complete, with the same outcome each time.
				if(WORDtexture.level1<tempStars)
				{
					WORDtexture.level1=tempStars;
				}
		LevelSelect.level=7;
	}
}
