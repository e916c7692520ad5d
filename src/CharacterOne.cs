/*
 * Once Go.started is true, six pad buttons move the object on a grid of two columns by three rows
 * in x and z, keeping its height.
 */
using UnityEngine;

public class CharacterOne : MonoBehaviour 
{
	private Vector3 move;

	// Use this for initialization
	void Start () 
	{
		// Seeding from the current position keeps the object still until a mapped button is
		// pressed.
		move = transform.position;
	}
	
	// Update is called once per frame
	void Update () 
	{
		//override pause control
		if (Go.started == true)
		{
			//pad controls
			if (Input.GetButtonDown("1"))
			{
				// Buttons 1, 5 and 9 give x -1.5, and 2, 6 and 10 give x -0.5. Each pair steps z
				// through 2.5, 1.5 and 0.5.
				move = new Vector3(-1.5f, transform.position.y, 2.5f);
			}
			
			if (Input.GetButtonDown("2"))
			{
				move = new Vector3(-0.5f, transform.position.y, 2.5f);
			}
			
			if (Input.GetButtonDown("5"))
			{
				move = new Vector3(-1.5f, transform.position.y, 1.5f);
			}
			
			if (Input.GetButtonDown("6"))
			{
				move = new Vector3(-0.5f, transform.position.y, 1.5f);
			}
			
			if (Input.GetButtonDown("9"))
			{
				move = new Vector3(-1.5f, transform.position.y, 0.5f);
			}
			
			if (Input.GetButtonDown("10"))
			{
				move = new Vector3(-0.5f, transform.position.y, 0.5f);
			}
			
			transform.position = new Vector3(move.x, transform.position.y, move.z);
		}
	}
}
