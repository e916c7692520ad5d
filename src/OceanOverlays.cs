/*
 * Shows or hides an overlay sprite or tk2d text by alpha, following Ocean.complete and
 * Ocean.cancel.
 */
using UnityEngine;

public class OceanOverlays : MonoBehaviour 
{
	public bool cancel;
	public bool text;

	// Use this for initialization
	void Start () 
	{
	
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (text == true)
		{
			if (cancel == true)
			{
				if (Ocean.cancel == true)
				{
					GetComponent<tk2dTextMesh>().color = new Color(1f, 1f, 1f, 1f);
				}
				else 
				{
					GetComponent<tk2dTextMesh>().color = new Color(1f, 1f, 1f, 0f);
				}
			}

			// Text without the cancel flag keeps its color but is still committed every frame.
			GetComponent<tk2dTextMesh>().Commit();
		}
		else 
		{
			// A sprite with cancel set ends up following only Ocean.cancel. With complete true and
			// cancel false, it is made visible here, then hidden below.
			if (Ocean.complete == true || Ocean.cancel == true)
			{
				GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
			}
			else 
			{
				GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
			}

			if (cancel == true)
			{
				if (Ocean.cancel == true)
				{
					GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 1f);
				}
				else 
				{
					GetComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, 0f);
				}
			}
		}
	}
}
