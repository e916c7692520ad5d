/*
 * Colours one note marker from MountainSong.step. Each true entry in notes marks the marker's
 * position: index i turns green once step is above i, and white otherwise. When Mountain.complete
 * is set, the marker becomes fully transparent instead.
 */
using UnityEngine;

public class MountainNotes : MonoBehaviour {
	/// <summary>
	/// Must hold at least six entries, because indices 0 to 5 are read every frame.
	/// </summary>
	public bool[] notes;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(!Mountain.complete)
		{
		// The checks go from index 5 down to 0, so if several entries are true, the lowest one
		// sets the colour. For example, at step 3 a marker at index 2 is green and one at index 3
		// is white.
		if(notes[5])
		{
			if(MountainSong.step>5)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}else{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		if(notes[4])
		{
			if(MountainSong.step>4)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}else{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		if(notes[3])
		{
			if(MountainSong.step>3)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}else{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		if(notes[2])
		{
			if(MountainSong.step>2)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}else{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		if(notes[1])
		{
			if(MountainSong.step>1)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}else{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		if(notes[0])
		{
			if(MountainSong.step>0)
			{
				GetComponent<SpriteRenderer>().color=new Color(.28f, .8f, .38f);
			}else{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f);
			}
		}
		}else{
			// Alpha 0 hides the marker, whatever its note state.
			GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, 0f);
		}
	}
}
