/*
 * Shows or hides an overlay by alpha from Desert's completion and cancel flags. Sprite overlays
 * show on either flag, unless marked cancel, in which case they show only while cancelling. Text
 * overlays change only when marked cancel.
 */
using UnityEngine;

public class DesertOverlays : MonoBehaviour {
	public bool cancel;
	public bool text;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (!text) {
			if(Desert.complete || Desert.cancel) {GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);}
			else{GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
			if (cancel){
				if(Desert.cancel) {GetComponent<SpriteRenderer>().color = new Color(1,1,1,1);}
				else{GetComponent<SpriteRenderer>().color = new Color(1,1,1,0);}
			}
		}//end text
		else{
			if (cancel){
				if(Desert.cancel) {GetComponent<tk2dTextMesh>().color = new Color(1,1,1,1);}
				else{GetComponent<tk2dTextMesh>().color = new Color(1,1,1,0);}
			}
			// Commit is called every frame, so the text mesh applies any colour change.
			GetComponent<tk2dTextMesh>().Commit();
		}
	}
}
