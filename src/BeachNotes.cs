/*
 * Colours a song-note sprite each frame by the shared static progress in BeachSong.step and
 * Beach.complete. While the beach is unfinished, it is green once the step passes the index of its
 * flagged note and white otherwise. Once complete, it becomes fully transparent.
 */
using UnityEngine;

public class BeachNotes : MonoBehaviour
{
    public bool[] notes;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
		if(!Beach.complete)
        {
            // The checks run from index 2 down to 0, so if several flags are set, the lowest set
            // index is written last and wins. The array needs at least three entries. Example:
            // with only notes[1] set and step 2, 2 > 1 gives green; with step 1 it stays white.
            if(notes[2])
            {
                if(BeachSong.step >2)
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);
                }
                else
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(1,1,1);
                }
            }
            if(notes[1])
            {
                if(BeachSong.step >1)
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);
                }
                else
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(1,1,1);
                }
            }
            if(notes[0])
            {
                if(BeachSong.step >0)
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(0.28f,0.8f,0.38f);
                }
                else
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(1,1,1);
                }
            }
        }
        else
        {
            // The alpha of zero hides the note while keeping its colour channels white.
            this.GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
        }
    }
}
