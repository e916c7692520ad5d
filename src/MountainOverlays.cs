/*
 * Shows or hides overlay text and sprites from Mountain.cancel and Mountain.complete. The text
 * flag picks a tk2dTextMesh or a SpriteRenderer. The cancel flag ties the element to the quit
 * prompt alone.
 */
using UnityEngine;

public class MountainOverlays : MonoBehaviour {
	public bool cancel;
	public bool text;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if(text)
		{
			if(cancel)
			{
				if(Mountain.cancel)
				{
					GetComponent<tk2dTextMesh>().color=new Color(1f, 1f, 1f, 1f);
				}else{
					GetComponent<tk2dTextMesh>().color=new Color(1f, 1f, 1f, 0f);
				}
			}
			// Commit applies the colour change to the text mesh. Text without the cancel flag
			// keeps its colour.
			GetComponent<tk2dTextMesh>().Commit();
		}else{
		if(Mountain.complete||Mountain.cancel)
		{
			GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, 1f);
		}else{
			GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, 0f);
		}
		// This overrides the line above, so a cancel sprite stays hidden on completion unless
		// Mountain.cancel is also set.
		if(cancel)
		{
			if(Mountain.cancel)
			{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, 1f);
			}else{
				GetComponent<SpriteRenderer>().color=new Color(1f, 1f, 1f, 0f);
			}
		}
		}
	}
}
