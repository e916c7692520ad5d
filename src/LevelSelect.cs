using UnityEngine;

public class LevelSelect : MonoBehaviour 
{
	/// <summary>
	/// The highest unlocked level. Each win raises it; it is never lowered.
	/// </summary>
	public static int maxLevel = 1;

	/// <summary>
	/// The level picked. Level k is scene k + 3.
	/// </summary>
	public static int level = 1;

	// Update is called once per frame
	void Update () 
	{
		//pad controls: pad N picks level N once it is unlocked
		for (int i = 1; i <= 12; i++)
		{
			if (Input.GetButtonDown(i.ToString()) && i <= maxLevel)
			{
				level = i;
			}
		}

		if (Input.GetButtonDown("Ok"))
		{
			Application.LoadLevel(level + 3);
		}
	}
}
