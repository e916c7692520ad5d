using UnityEngine;

public class Bonus : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Needs the clip playing from the first frame, or this leaves at once.
		if (!GetComponent<AudioSource>().isPlaying)
		{
			if (LevelSelect.maxLevel < 5)
			{
				LevelSelect.maxLevel = 5;
			}
			
			LevelSelect.level = 5;

        	Application.LoadLevel(3);
		}
	
	}
}
