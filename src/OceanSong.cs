/*
 * Runs the note-matching puzzle. Start shuffles the clips onto twelve pads. Each frame, Update
 * reads pad presses, plays the pressed pad's clip, and advances step when that clip carries the
 * next expected name. A wrong press resets step to 0. Once step passes 1, meaning clips named
 * Ocean1 then Ocean2 were pressed in order, it sets Ocean.complete. OceanNotes reads step, and the
 * button flags carry each frame's presses from PadControls to PlaySound and Score.
 */
using UnityEngine;

public class OceanSong : MonoBehaviour 
{
	float maxExclusive = 12.0f;	
	float minExclusive = 1.0f;

	private int sound;
	/// <summary>
	/// Holds the pad number, 1 to 12, of the clip named Ocean1, as recorded by CheckName. It stays
	/// 0 until a pad holds that name.
	/// </summary>
	private int rightnote1;
	private int rightnote2;

	/// <summary>
	/// Clips assigned in the inspector. They are shuffled in place on Start, and Assign needs at
	/// least twelve entries.
	/// </summary>
	public AudioClip[] pad;

	/// <summary>
	/// The clip behind each pad after the shuffle, fixed for the rest of the scene.
	/// </summary>
	private AudioClip pad1;
	private AudioClip pad2;
	private AudioClip pad3;
	private AudioClip pad4;
	private AudioClip pad5;
	private AudioClip pad6;
	private AudioClip pad7;
	private AudioClip pad8;
	private AudioClip pad9;
	private AudioClip pad10;
	private AudioClip pad11;
	private AudioClip pad12;

	private float max = 12;
	private float min;

	/// <summary>
	/// Press pulses, set by PadControls: each is true only on the frame its button goes down.
	/// </summary>
	public static bool button1;
	public static bool button2;
	public static bool button3;
	public static bool button4;
	public static bool button5;
	public static bool button6;
	public static bool button7;
	public static bool button8;
	public static bool button9;
	public static bool button10;
	public static bool button11;
	public static bool button12;

	/// <summary>
	/// Counts correct notes in the current attempt, from 0 to 4. Any wrong press and Start both
	/// reset it to 0.
	/// </summary>
	public static int step;
	/// <summary>
	/// Blocks matching until every button flag is false. This stops the press that just advanced
	/// step from being checked again against the next note.
	/// </summary>
	private bool down;

	// Use this for initialization
	void Start () 
	{
		// step is static, so without this a reloaded scene would carry over the previous attempt's
		// progress.
		step = 0;

		// Shuffle must run before Assign so the pads pick up the randomized order.
		Shuffle(pad);
		Assign();
	}
	
	// Update is called once per frame
	void Update () 
	{
		// Before Go.started the flags are not refreshed, so they keep their last values while the
		// rest of Update still runs on them.
		if (Go.started == true)
		{
			PadControls();
		}

		// CheckName, PlaySound and Score all read the same frame's flags. PlaySound sounds a press
		// whether or not Score accepts it.
		CheckName();
		PlaySound();
		Score();

		// Two correct notes complete the level. Score keeps counting through steps 3 and 4, but
		// completion is already set at 2. Ocean.complete is not cleared here, only in Ocean.Start.
		if (step > 1)
		{
			Ocean.complete = true;
		}
	}

	/// <summary>
	/// Shuffles in place with Fisher–Yates: position t swaps with a random index from t to the end.
	/// Random.Range with ints excludes its upper bound, so r runs from t to Length-1. With three
	/// clips, t=0 picks from 0..2, t=1 from 1..2, and t=2 only swaps with itself.
	/// </summary>
	void Shuffle(AudioClip[] clips)
	{
		for (var t = 0; t < clips.Length; t++)
		{
			var tmp = clips[t];
			var r = Random.Range(t, clips.Length);
			clips[t] = clips[r];
			clips[r] = tmp;
		}
	}

	/// <summary>
	/// Advances step one note at a time. The block for the current step compares each pressed pad's
	/// clip name with the expected name, Ocean1 through Ocean4. A match adds 1 and sets down, and a
	/// mismatch sets step to 0. Within a block the twelve checks run in order, so a later wrong
	/// press in the same frame undoes an earlier match.
	/// </summary>
	void Score()
	{
		//if only has played one letter
		if (step == 0)
		{
			if (button1 == true)
			{
				if (pad1.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					// A wrong first note leaves step at 0, so at this step a mismatch changes
					// nothing.
					step = 0;
				}
			}

			//second
			if (button2 == true)
			{
				if (pad2.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//third
			if (button3 == true)
			{
				if (pad3.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//fourth
			if (button4 == true)
			{
				if (pad4.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//fifth
			if (button5 == true)
			{
				if (pad5.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//sixth
			if (button6 == true)
			{
				if (pad6.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//seventh
			if (button7 == true)
			{
				if (pad7.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//eighth
			if (button8 == true)
			{
				if (pad8.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//ninth
			if (button9 == true)
			{
				if (pad9.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//tenth
			if (button10 == true)
			{
				if (pad10.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//eleventh
			if (button11 == true)
			{
				if (pad11.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
			
			//twelfth
			if (button12 == true)
			{
				if (pad12.name == "Ocean1")
				{
					step += 1;
					down = true;
				}
				else 
				{
					step = 0;
				}
			}
		}

		// Worked trace with Ocean1 on pad 5 and Ocean2 on pad 9. Pressing 5 moves step to 1 and
		// sets down. On that frame button5 is still true, so down stays set and the step 1 match
		// below is skipped. The next frame with no press clears down, and pressing 9 then moves
		// step to 2.
		if (step == 1)
		{
			// Without this release check, the Ocean1 press would be compared with Ocean2 in the
			// same call and reset step to 0.
			if (button1 == false && button2 == false && button3 == false && button4 == false && button5 == false && button6 == false &&
			    button7 == false && button8 == false && button9 == false && button10 == false && button11 == false && button12 == false)
			{
				down = false;
			}
		}

		if (step == 1)
		{
			if (down == false)
			{
				if (button1 == true)
				{
					if (pad1.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						// A wrong second note discards the first, so the sequence starts again
						// from Ocean1.
						step = 0;
					}
				}
				
				//second
				if (button2 == true)
				{
					if (pad2.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//third
				if (button3 == true)
				{
					if (pad3.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//fourth
				if (button4 == true)
				{
					if (pad4.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//fifth
				if (button5 == true)
				{
					if (pad5.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//sixth
				if (button6 == true)
				{
					if (pad6.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//seventh
				if (button7 == true)
				{
					if (pad7.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//eighth
				if (button8 == true)
				{
					if (pad8.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//ninth
				if (button9 == true)
				{
					if (pad9.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//tenth
				if (button10 == true)
				{
					if (pad10.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//eleventh
				if (button11 == true)
				{
					if (pad11.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//twelfth
				if (button12 == true)
				{
					if (pad12.name == "Ocean2")
					{
						step += 1;
						down = true;
					}
					else
					{
						step = 0;
					}
				}
			}
		}
//---------------------------------------------------------------
		if (step == 2)
		{
			// The same release gate as step 1, for the step just reached.
			if (button1 == false && button2 == false && button3 == false && button4 == false && button5 == false && button6 == false &&
			    button7 == false && button8 == false && button9 == false && button10 == false && button11 == false && button12 == false)
			{
				down = false;
			}
		}

		if (step == 2)
		{
			if (down == false)
			{
				if (button1 == true)
				{
					// Step 2 expects the clip named Ocean3, but Update already set Ocean.complete
					// when step passed 1.
					if (pad1.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//second
				if (button2 == true)
				{
					if (pad2.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//third
				if (button3 == true)
				{
					if (pad3.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//fourth
				if (button4 == true)
				{
					if (pad4.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//fifth
				if (button5 == true)
				{
					if (pad5.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//sixth
				if (button6 == true)
				{
					if (pad6.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//seventh
				if (button7 == true)
				{
					if (pad7.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//eighth
				if (button8 == true)
				{
					if (pad8.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//ninth
				if (button9 == true)
				{
					if (pad9.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//tenth
				if (button10 == true)
				{
					if (pad10.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//eleventh
				if (button11 == true)
				{
					if (pad11.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//twelfth
				if (button12 == true)
				{
					if (pad12.name == "Ocean3")
					{
						step += 1;
						down = true;
					}
					else
					{
						step = 0;
					}
				}
			}
		}
		//---------------------------------------------------------------
		if (step == 3)
		{
			if (button1 == false && button2 == false && button3 == false && button4 == false && button5 == false && button6 == false &&
			    button7 == false && button8 == false && button9 == false && button10 == false && button11 == false && button12 == false)
			{
				down = false;
			}
		}

		if (step == 3)
		{
			if (down == false)
			{
				if (button1 == true)
				{
					// A match here takes step to 4, the highest value Score produces.
					if (pad1.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//second
				if (button2 == true)
				{
					if (pad2.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//third
				if (button3 == true)
				{
					if (pad3.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//fourth
				if (button4 == true)
				{
					if (pad4.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//fifth
				if (button5 == true)
				{
					if (pad5.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//sixth
				if (button6 == true)
				{
					if (pad6.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//seventh
				if (button7 == true)
				{
					if (pad7.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//eighth
				if (button8 == true)
				{
					if (pad8.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//ninth
				if (button9 == true)
				{
					if (pad9.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//tenth
				if (button10 == true)
				{
					if (pad10.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//eleventh
				if (button11 == true)
				{
					if (pad11.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else 
					{
						step = 0;
					}
				}
				
				//twelfth
				if (button12 == true)
				{
					if (pad12.name == "Ocean4")
					{
						step += 1;
						down = true;
					}
					else
					{
						step = 0;
					}
				}
			}
		}
//-------------------------------------------
		if (step == 4)
		{
			// Step 4 only clears down. No block matches a fifth note, so presses no longer change
			// step, not even to reset it.
			if (button1 == false && button2 == false && button3 == false && button4 == false && button5 == false && button6 == false &&
			    button7 == false && button8 == false && button9 == false && button10 == false && button11 == false && button12 == false)
			{
				down = false;
			}
		}
	}

	/// <summary>
	/// Sets and restarts the single AudioSource for each pressed pad. If several pads are pressed
	/// in one frame, the highest-numbered pad's clip is the one left playing.
	/// </summary>
	void PlaySound()
	{
		if (button1 == true)
		{							
			GetComponent<AudioSource>().clip = pad1;
			GetComponent<AudioSource>().Play();
		}
		
		//second
		if (button2 == true)
		{			
			GetComponent<AudioSource>().clip = pad2;
			GetComponent<AudioSource>().Play();
		}
		
		//third
		if (button3 == true)
		{			
			GetComponent<AudioSource>().clip = pad3;
			GetComponent<AudioSource>().Play();
		}
		
		//fourth
		if (button4 == true)
		{		
			GetComponent<AudioSource>().clip = pad4;
			GetComponent<AudioSource>().Play();
		}
		
		//fifth
		if (button5 == true)
		{				
			GetComponent<AudioSource>().clip = pad5;
			GetComponent<AudioSource>().Play();
		}
		
		//sixth
		if (button6 == true)
		{				
			GetComponent<AudioSource>().clip = pad6;
			GetComponent<AudioSource>().Play();
		}
		
		//seventh
		if (button7 == true)
		{				
			GetComponent<AudioSource>().clip = pad7;
			GetComponent<AudioSource>().Play();
		}
		
		//eighth
		if (button8 == true)
		{				
			GetComponent<AudioSource>().clip = pad8;
			GetComponent<AudioSource>().Play();
		}
		
		//ninth
		if (button9 == true)
		{				
			GetComponent<AudioSource>().clip = pad9;
			GetComponent<AudioSource>().Play();
		}
		//tenth
		if (button10 == true)
		{				
			GetComponent<AudioSource>().clip = pad10;
			GetComponent<AudioSource>().Play();
		}
		//eleventh
		if (button11 == true)
		{			
			GetComponent<AudioSource>().clip = pad11;
			GetComponent<AudioSource>().Play();
		}
		//twelfth
		if (button12 == true)
		{			
			GetComponent<AudioSource>().clip = pad12;
			GetComponent<AudioSource>().Play();
		}
	}

	/// <summary>
	/// Runs every frame, though the pads change only at Start. Each check overwrites the last, so
	/// if two pads held the same name the higher pad number wins.
	/// </summary>
	void CheckName()
	{
		if (pad1.name == "Ocean1")
		{
			rightnote1 = 1;
		}

		if (pad2.name == "Ocean1")
		{
			rightnote1 = 2;
		}

		if (pad3.name == "Ocean1")
		{
			rightnote1 = 3;
		}

		if (pad4.name == "Ocean1")
		{
			rightnote1 = 4;
		}

		if (pad5.name == "Ocean1")
		{
			rightnote1 = 5;
		}

		if (pad6.name == "Ocean1")
		{
			rightnote1 = 6;
		}

		if (pad7.name == "Ocean1")
		{
			rightnote1 = 7;
		}

		if (pad8.name == "Ocean1")
		{
			rightnote1 = 8;
		}
		if (pad9.name == "Ocean1")
		{
			rightnote1 = 9;
		}

		if (pad10.name == "Ocean1")
		{
			rightnote1 = 10;
		}

		if (pad11.name == "Ocean1")
		{
			rightnote1 = 11;
		}

		if (pad12.name == "Ocean1")
		{
			rightnote1 = 12;
		}



		// The same scan for the clip named Ocean2, stored in rightnote2.
		if (pad1.name == "Ocean2")
		{
			rightnote2 = 1;
		}
		
		if (pad2.name == "Ocean2")
		{
			rightnote2 = 2;
		}
		
		if (pad3.name == "Ocean2")
		{
			rightnote2 = 3;
		}
		
		if (pad4.name == "Ocean2")
		{
			rightnote2 = 4;
		}
		
		if (pad5.name == "Ocean2")
		{
			rightnote2 = 5;
		}
		
		if (pad6.name == "Ocean2")
		{
			rightnote2 = 6;
		}
		
		if (pad7.name == "Ocean2")
		{
			rightnote2 = 7;
		}
		
		if (pad8.name == "Ocean2")
		{
			rightnote2 = 8;
		}
		if (pad9.name == "Ocean2")
		{
			rightnote2 = 9;
		}
		
		if (pad10.name == "Ocean2")
		{
			rightnote2 = 10;
		}
		
		if (pad11.name == "Ocean2")
		{
			rightnote2 = 11;
		}
		
		if (pad12.name == "Ocean2")
		{
			rightnote2 = 12;
		}
	}

	/// <summary>
	/// Copies the first twelve shuffled clips to the pads. Fewer than twelve throws
	/// IndexOutOfRangeException. With more than twelve, the shuffle decides which twelve can be
	/// reached.
	/// </summary>
	void Assign()
	{
		pad1 = pad[0];
		pad2 = pad[1];
		pad3 = pad[2];
		pad4 = pad[3];
		pad5 = pad[4];
		pad6 = pad[5];
		pad7 = pad[6];
		pad8 = pad[7];
		pad9 = pad[8];
		pad10 = pad[9];
		pad11 = pad[10];
		pad12 = pad[11];
	}

	/// <summary>
	/// GetButtonDown is true only on the press frame, so each flag is a one-frame pulse and holding
	/// a button does not repeat it. Score relies on this when it waits for all flags to be false.
	/// </summary>
	void PadControls()
	{
		if (Input.GetButtonDown("1"))
		{
			button1 = true;
		}
		else 
		{
			button1 = false;
		}
		
		if (Input.GetButtonDown("2"))
		{
			button2 = true;
		}
		else 
		{
			button2 = false;
		}
		
		if (Input.GetButtonDown("3"))
		{
			button3 = true;
		}
		else 
		{
			button3 = false;
		}
		
		if (Input.GetButtonDown("4"))
		{
			button4 = true;
		}
		else 
		{
			button4 = false;
		}
		
		if (Input.GetButtonDown("5"))
		{
			button5 = true;
		}
		else 
		{
			button5 = false;
		}
		
		if (Input.GetButtonDown("6"))
		{
			button6 = true;
		}  
		else 
		{
			button6 = false;
		}
		
		if (Input.GetButtonDown("7"))
		{
			button7 = true;
		}
		else 
		{
			button7 = false;
		}
		
		if (Input.GetButtonDown("8"))
		{
			button8 = true;
		}
		else 
		{
			button8 = false;
		}
		
		if (Input.GetButtonDown("9"))
		{
			button9 = true;
		}
		else 
		{
			button9 = false;
		}
		
		if (Input.GetButtonDown("10"))
		{
			button10 = true;
		}
		else 
		{
			button10 = false;
		}
		
		if (Input.GetButtonDown("11"))
		{
			button11 = true;
		}
		else 
		{
			button11 = false;
		}
		
		if (Input.GetButtonDown("12"))
		{
			button12 = true;
		} 
		else 
		{
			button12 = false;
		}
	}

	/// <summary>
	/// Plays the AudioSource's current clip; none of the sound comparisons changes which clip that
	/// is.
	/// </summary>
	void Sound()
	{
		if (sound == 1)
		{
		}
		
		if (sound == 2)
		{
		}
		
		if (sound == 3)
		{
		}
		
		if (sound == 4)
		{
		}
		
		if (sound == 5)
		{
		}
		
		if (sound == 6)
		{
		}
		
		if (sound == 7)
		{
		}
		
		if (sound == 8)
		{
		}
		if (sound == 9)
		{
		}
		
		if (sound == 10)
		{
		}
		
		if (sound == 11)
		{
		}
		
		GetComponent<AudioSource>().Play();
	}
}
