/*
 * Tints this object's sprite to show song progress: each frame, while Moon.complete is false, it
 * turns green once MoonSong.step passes the index of a flagged note and white otherwise, and once
 * Moon.complete is set it makes the sprite fully transparent.
 */
using UnityEngine;

public class MoonNotes : MonoBehaviour
{
	/// <summary>
	/// Must hold at least seven entries, since Update reads indices 0 to 6 whenever Moon.complete
	/// is false; true entries mark the note positions this sprite stands for.
	/// </summary>
	public bool[] notes;

	
	void Start()
	{
	}

	void Update()
	{
		if(!Moon.complete)
		{
			// Checks run from index 6 down to 0, so the lowest true index writes last and wins;
			// e.g. with notes[2] and notes[5] true and step 4, index 5 sets white, then index 2
			// sets green. With no true entry the color is left as it was.
			if(this.notes[6])
			{
				if(MoonSong.step > 6)
					this.GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
			if(this.notes[5])
			{
				if(MoonSong.step > 5)
					this.GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
			if(this.notes[4])
			{
				if(MoonSong.step > 4)
					this.GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
			if(this.notes[3])
			{
				if(MoonSong.step > 3)
					this.GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
			if(this.notes[2])
			{
				if(MoonSong.step > 2)
					this.GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
			if(this.notes[1])
			{
				if(MoonSong.step > 1)
					this.GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
			if(this.notes[0])
			{
				if(MoonSong.step > 0)
					this.GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
			}
		}
		else
			this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
	}
}
