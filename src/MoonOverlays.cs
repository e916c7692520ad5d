/*
 * Shows or hides an overlay, a tk2d text mesh when text is set or a sprite otherwise, by switching
 * its alpha each frame from the Moon.complete and Moon.cancel flags.
 */
using UnityEngine;

public class MoonOverlays : MonoBehaviour
{

	public bool cancel;
	public bool text;

	void Start()
	{
	}


	void Update()
	{
		if(text)
		{
			if(cancel)
			{
				if(Moon.cancel)
					this.GetComponent<tk2dTextMesh>().color = new Color(1f, 1f, 1f, 1f);
				else
					this.GetComponent<tk2dTextMesh>().color = new Color(1f, 1f, 1f, 0f);
			}
			// Commit applies any color change to the text mesh and runs every frame, even when
			// cancel is false and the color is never touched.
			this.GetComponent<tk2dTextMesh>().Commit();
		}
		else
		{
			if(Moon.complete || Moon.cancel)
				this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			else
				this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);

			// With cancel set this overrides the check above, so the sprite shows only while
			// Moon.cancel is true, not on completion alone.
			if(cancel)
			{
				if(Moon.cancel)
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				else
					this.GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			}
		}
	}
}
