/*
 * Tints one note marker green once OceanSong.step has passed its note, and hides it after
 * Ocean.complete.
 */
using UnityEngine;

public class OceanNotes : MonoBehaviour 
{
	public bool[] notes;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Ocean.complete == false)
		{
			// notes[1] is checked before notes[0], so if both are set the first-note rule decides.
			// The array needs at least two entries.
			if (notes[1] == true)
			{
				if (OceanSong.step > 1)
				{
					GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				}
				else 
				{
					GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
				}
			}

			if (notes[0] == true)
			{
				if (OceanSong.step > 0)
				{
					GetComponent<SpriteRenderer>().color = new Color(0.28f, 0.8f, 0.38f);
				}
				else 
				{
					GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f);
				}
			}
		}
		else 
		{
			GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
		}
	}
}
