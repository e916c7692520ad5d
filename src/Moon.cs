/*
 * Plays its clip at start and, after Go.started, replays it on each Ok press at a cost of one of
 * three stars. The sprite is up while the clip is silent or the scene is complete. When complete,
 * WinCheck keeps the best star count and Ok loads scene 11; while cancel is toggled on, Ok loads
 * scene 3.
 */
using UnityEngine;

public class Moon : MonoBehaviour 
{
	public static bool complete;
	public static bool cancel;
	
	public Sprite up;
	public Sprite down;
	
	public static int tempStars = 3;
	
	void Start () 
	{
		tempStars = 3;
		
		complete = false;
		cancel = false;
		
		GetComponent<AudioSource>().Play();
	}	
	
	void Update () 
	{
		if(GetComponent<AudioSource>().isPlaying == false || complete == true)
		{
			GetComponent<SpriteRenderer>().sprite = up;
		}else
		{
			GetComponent<SpriteRenderer>().sprite = down;
		}
		
		if(Go.started == true)
		{
			if(Input.GetButtonDown("Ok") == true && complete == false)
			{
				GetComponent<AudioSource>().Play();
				
				// Example: replays take tempStars from 3 to 2, 1 and 0; a fourth replay still
				// plays but leaves it at 0.
				if(tempStars > 0 && complete == false){tempStars --;}
			}
			
			if(complete == true){WinCheck();}
			
			if(complete == true && Input.GetButtonDown("Ok")){Application.LoadLevel(11);}
		}
		
		if(Input.GetButtonDown("Cancel") == true)
		{
			cancel = !cancel;
		}
		
		if(cancel == true && Input.GetButtonDown("Ok") == true)
		{
			Application.LoadLevel(3);
		}
	}
	
	void WinCheck()
	{
		//WORD
		if(WORDtexture.level1 < tempStars){WORDtexture.level1 = tempStars;}
		
		//LEVEL
		LevelSelect.level = 7;
	}
}
