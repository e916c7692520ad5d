/*
 * Shows or hides an overlay each frame from the static flags Beach.complete and Beach.cancel,
 * through either a tk2dTextMesh or a SpriteRenderer on the same object. The text flag picks the
 * component, and the cancel flag ties visibility to Beach.cancel alone.
 */
using UnityEngine;

public class BeachOverlays : MonoBehaviour
{
    public bool cancel;
    public bool text;
    void Start()
    {
    }

    // Update is called once per frame
    void Update()
    {
        if(text)
        {
            // A text overlay without the cancel flag keeps whatever colour it already has.
            if(cancel)
            {
                if(Beach.cancel)
                {
                    this.GetComponent<tk2dTextMesh>().color = new Color(1,1,1,1);
                }
                else
                {
                    this.GetComponent<tk2dTextMesh>().color = new Color(1,1,1,0);
                }
            }
            // Commit pushes the colour change to the text mesh and runs every frame, even when
            // nothing changed.
            this.GetComponent<tk2dTextMesh>().Commit();
        }
        else
        {
            if(Beach.complete || Beach.cancel)
            {
                this.GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
            }
            else
            {
                this.GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
            }

            // This check overrides the one above, so a cancel-flagged sprite stays hidden on
            // completion unless Beach.cancel is also set.
            if(cancel)
            {
                if(Beach.cancel)
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);
                }
                else
                {
                    this.GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);
                }
            }
            
            
        }

    }
}
