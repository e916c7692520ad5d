/*
 * Shows or hides overlays by alpha according to Forest's static state. Text flagged as cancel is
 * visible only while Forest.cancel is set, and Commit is needed to apply the tk2d colour. A sprite
 * shows when the level is complete or cancelled, but a cancel-flagged sprite follows Forest.cancel
 * alone.
 */
using UnityEngine;

public class ForestOverlays : MonoBehaviour {
	public bool cancel;
	public bool text;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		if(text){
			if(cancel){
				if(Forest.cancel){
					GetComponent<tk2dTextMesh>().color = new Color (1, 1, 1, 1);
				}
				else{
					GetComponent<tk2dTextMesh>().color = new Color (1, 1, 1, 0);
				}
			}
		
			GetComponent<tk2dTextMesh>().Commit ();
		}
		
		else{
			if(Forest.complete || Forest.cancel){
				GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 1);
			}
			else{
				GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 0);
			}
			
			if(cancel){
				if(Forest.cancel){
					GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 1);
				}
				else{
					GetComponent<SpriteRenderer>().color = new Color (1, 1, 1, 0);
				}
			}
		}
	}
}
