/*
 * Runs one listening round. Start resets the state and plays the clip. Update shows the up sprite
 * whenever the audio is silent or the round is complete. After Go.started, each replay costs a
 * star. Once complete, it records the star count and returns to scene 3.
 */
using UnityEngine;

public class Beach : MonoBehaviour 
{
	public static int tempStars = 3;

	public static bool complete;
	public static bool cancel;

	public Sprite up;
	public Sprite down;

	// Use this for initialization
	void Start () 
	{
		tempStars = 3;

		complete = false;
		cancel = false;

		GetComponent<AudioSource>().Play();
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (GetComponent<AudioSource>().isPlaying == false || complete == true)
		{
			GetComponent<SpriteRenderer>().sprite = up;
		}
		else 
		{
			GetComponent<SpriteRenderer>().sprite = down;
		}

		if (Go.started == true)
		{
			//pad controls
			if (Input.GetButtonDown("Ok") && complete == false)
			{
				GetComponent<AudioSource>().Play();

				// Stars stop at zero: three replays go 3, 2, 1, 0, and any further replay costs
				// nothing.
				if (tempStars > 0 && complete == false)
				{
					tempStars -= 1;
				}
			}

			if (complete == true)
			{
				WinCheck();
			}

			if (complete == true && Input.GetButtonDown("Ok"))
			{
				//unlock
				if (LevelSelect.maxLevel < 3)
				{
					LevelSelect.maxLevel = 3;
				}

				Application.LoadLevel(3);
			}
		}

		if (Input.GetButtonDown("Cancel"))
		{
			cancel = !cancel;
		}
		
		if (cancel == true && Input.GetButtonDown("Ok"))
		{
			Application.LoadLevel(3);
		}
	}

	/// <summary>
	/// Runs every frame while complete. It keeps the higher of the stored and current star counts.
	/// </summary>
	void WinCheck()
	{
		if (WORDtexture.level1 < tempStars)
		{
			WORDtexture.level1 = tempStars;
		}
		
		LevelSelect.level = 3;
	}
}
