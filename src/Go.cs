using UnityEngine;
using System.Collections;

public class Go : MonoBehaviour 
{
	private float size;
	private float alphaFade;
	private bool go;

	public float speed = 0.5f;
	public float seconds;

	/// <summary>
	/// Static, so it survives scene loads; Start clears it.
	/// </summary>
	public static bool started;

	// Use this for initialization
	void Start () 
	{
		started = false;

		StartCoroutine("Starter");
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (started == true && go == false)
		{
			// Runs once, guarded by go. Until then size is 0, so the text stays hidden.
			size = 1;
			alphaFade = 1;
			go = true;
		}

		//shrink text
		if (size > 0f)
		{
			size -= speed * Time.deltaTime;
		}

		//fade out text
		if (alphaFade > 0f)
		{
			// Ten times the shrink rate: at speed 0.5, alpha hits 0 in 0.2 s and size in 2 s.
			alphaFade -= speed  * 10 * Time.deltaTime;
		}

		//commit colors to text
		GetComponent<tk2dTextMesh>().color = new Color(1.0f, 1.0f, 1.0f, alphaFade);
		GetComponent<tk2dTextMesh>().Commit();

		transform.localScale = new Vector3(size, size, size);
	}

	IEnumerator Starter()
	{
		// Uses scaled time, so with timeScale 0 started never turns true.
		yield return new WaitForSeconds(seconds);

		started = true;
	}
}
