/*
 * Snaps the object between four fixed lane poses chosen by pad buttons. Any collision ends the run
 * by loading scene 7 and freezing time.
 */
using UnityEngine;

public class CarController : MonoBehaviour {

	private int pos = 2;

	// Use this for initialization
	void Start () {
		// Time.timeScale persists across scene loads, so this undoes the freeze set in
		// OnCollisionEnter.
		Time.timeScale = 1;
	}
	
	// Update is called once per frame
	void Update () {
		PadControls();

		// Each frame sets the exact pose for pos, so a lane change is instant with no movement in
		// between.
		if (pos == 0)
		{
			transform.position = new Vector3(-0.6f, -0.8f, -8);
			transform.eulerAngles = new Vector3(321, 357, 371);
		}

		if (pos == 1)
		{
			transform.position = new Vector3(-0.2f, -0.8f, -8);
			transform.eulerAngles = new Vector3(321, 357, 364);
		}

		if (pos == 2)
		{
			transform.position = new Vector3(0.43f, -0.8f, -8);
			transform.eulerAngles = new Vector3(317, 0, 352);
		}

		if (pos == 3)
		{
			transform.position = new Vector3(1f, -0.9f, -8);
			transform.eulerAngles = new Vector3(317, 364, 347);
		}
	}

	/// <summary>
	/// Buttons whose numbers differ by 4 share a lane: 1, 5 and 9 give lane 0, and 4, 8 and 12 give
	/// lane 3. Later checks win, so pressing 2 and 12 in one frame leaves pos at 3.
	/// </summary>
	private void PadControls()
	{
		if (Input.GetButtonDown("1"))
		{
			pos = 0;
		}
		
		if (Input.GetButtonDown("5"))
		{
			pos = 0;
		}
		
		if (Input.GetButtonDown("9"))
		{
			pos = 0;
		} 
		
		if (Input.GetButtonDown("2"))
		{
			pos = 1;
		}
		
		if (Input.GetButtonDown("6"))
		{
			pos = 1;
		}
		
		if (Input.GetButtonDown("10"))
		{
			pos = 1;
		} 

		if (Input.GetButtonDown("3"))
		{
			pos = 2;
		}
		
		if (Input.GetButtonDown("7"))
		{
			pos = 2;
		}
		
		if (Input.GetButtonDown("11"))
		{
			pos = 2;
		} 

		if (Input.GetButtonDown("4"))
		{
			pos = 3;
		}
		
		if (Input.GetButtonDown("8"))
		{
			pos = 3;
		}
		
		if (Input.GetButtonDown("12"))
		{
			pos = 3;
		} 
	}

	void OnCollisionEnter()
	{
		Application.LoadLevel(7);
		Time.timeScale = 0;
	}
}
