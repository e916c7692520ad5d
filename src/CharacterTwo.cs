/*
 * Once Go.started is true, the six buttons CharacterOne does not read move this object on its own
 * grid of two columns by three rows in x and z.
 */
using UnityEngine;

public class CharacterTwo : MonoBehaviour 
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
			if (Input.GetButtonDown("3"))
			{
				// Buttons 3, 7 and 11 give x 0.5, and 4, 8 and 12 give x 1.5. Each pair steps z
				// through 2.5, 1.5 and 0.5.
				move = new Vector3(0.5f, transform.position.y, 2.5f);
			}
			
			if (Input.GetButtonDown("4"))
			{
				move = new Vector3(1.5f, transform.position.y, 2.5f);
			}
			
			if (Input.GetButtonDown("7"))
			{
				move = new Vector3(0.5f, transform.position.y, 1.5f);
			}
			
			if (Input.GetButtonDown("8"))
			{
				move = new Vector3(1.5f, transform.position.y, 1.5f);
			}
			
			if (Input.GetButtonDown("11"))
			{
				move = new Vector3(0.5f, transform.position.y, 0.5f);
			}
			
			if (Input.GetButtonDown("12"))
			{
				move = new Vector3(1.5f, transform.position.y, 0.5f);
			}
			
			transform.position = new Vector3(move.x, transform.position.y, move.z);
		}
	}
}
