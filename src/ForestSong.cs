/*
 * Runs a memory game in which the player has to press, in order, the pads holding the clips named
 * Forest1 to Forest5. Start shuffles the inspector clip array and copies its first twelve entries
 * into pad1 to pad12, so the correct pads change on every load. Each frame, PadControls turns key
 * presses into one-frame button flags. CheckName, PlaySound and Score then read the same flags.
 * Score moves the shared step counter forward on a correct press and back to 0 on a wrong one.
 * Once step passes 4, Update sets Forest.complete.
 */
using UnityEngine;

public class ForestSong : MonoBehaviour {

/// <summary>
/// Set by a correct press and cleared only on a frame with no flag raised. A single press can
/// therefore advance step by at most one stage.
/// </summary>
bool down;
int sound;
/// <summary>
/// The button flags are static, so any script can read them. PadControls rewrites all twelve each
/// frame, so a flag is true only on the frame its key went down.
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
/// Needs at least twelve clips for Assign. Start shuffles the array in place, and the clip names
/// Forest1 to Forest5 mark the sequence to play.
/// </summary>
public AudioClip[] pad;
/// <summary>
/// Filled by Assign after the shuffle, so padN holds whichever clip landed at index N-1.
/// </summary>
AudioClip pad1;
AudioClip pad2;
AudioClip pad3;
AudioClip pad4;
AudioClip pad5;
AudioClip pad6;
AudioClip pad7;
AudioClip pad8;
AudioClip pad9;
AudioClip pad10;
AudioClip pad11;
AudioClip pad12;
	float maxExclusive = 12;
	float minExclusive = 1;
	float max = 12;
int rightnote1;
int rightnote2;
int rightnote3;
int rightnote4;
int rightnote5;
float min;
/// <summary>
/// Counts the correct presses so far, from 0 to 5. It is static, so Start resets it when the object
/// starts, and other scripts can read it.
/// </summary>
public static int step;
	// Use this for initialization
	void Start () {
		step = 0;
		// The shuffle has to come before Assign, or pad1 to pad12 would take the array in its
		// inspector order.
		Shuffle(pad);
		Assign();
	}
	
	// Update is called once per frame
	void Update () {
		print(step);
		// When Go.started is false the flags are not rewritten. They hold whatever PadControls
		// last stored, and the calls below still run on them.
		if(Go.started)
		{
	    	PadControls();
		}
	
	// All three calls see the same flags, so a press is heard, located and scored in the same
	// frame.
	CheckName ();
	PlaySound ();
	Score();
		// Only a Forest5 match at stage 4 makes step 5. Score has no branch for 5, so step stays
		// there and complete is set again on every later frame.
		if(step>4)
		{
			Forest.complete=true;
		}
	}
	/// <summary>
	/// Fisher-Yates shuffle: slot t swaps with a random slot from t to the end, so every ordering
	/// is equally likely. An empty array leaves the loop with nothing to do.
	/// </summary>
	void Shuffle(AudioClip[] clips)
	{
		for(int t = 0; t < clips.Length; t++ )
		{
			AudioClip tmp = clips[t];
			// The integer overload excludes its maximum. For 12 clips and t = 0, r falls in 0..11,
			// and at t = 11 the clip swaps with itself.
			int r = Random.Range(t, clips.Length);
			clips[t] = clips[r];
			clips[r] = tmp;
		}
	}
	/// <summary>
	/// Stage k (step k) accepts only the pad named Forest(k+1). Each stage runs in two parts: the
	/// first clears down when no flag is raised, and the second scores a press only while down is
	/// false.
	/// </summary>
	void Score()
	{
		// Stage 0 does not check down, so the first press of a round is scored at once. A wrong
		// press here sets step to 0, which it already is.
		if(step==0)
		{
			if (button1)
			{
				if (pad1.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					// Flags are tested from button1 to button12 and the last verdict stands. A
					// correct press then a wrong one in the same frame ends at 0; a wrong one then
					// a correct one ends at 1.
					step=0;
				}
			}
			if (button2)
			{
				if (pad2.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button3)
			{
				if (pad3.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button4)
			{
				if (pad4.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button5)
			{
				if (pad5.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button6)
			{
				if (pad6.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button7)
			{
				if (pad7.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button8)
			{
				if (pad8.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button9)
			{
				if (pad9.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button10)
			{
				if (pad10.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button11)
			{
				if (pad11.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button12)
			{
				if (pad12.name == "Forest1")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
		}
		// Example: pad7 holds Forest1 and button7 goes down on frame N. Step goes from 0 to 1 and
		// down becomes true. Here button7 is still raised, so down stays true and the Forest2
		// check below is skipped. On frame N+1 no flag is raised, down clears, and the next press
		// is checked against Forest2.
		if(step==1)
		{
		if (!button1&&!button2&&!button3&&!button4&&!button5&&!button6&&!button7&&!button8&&!button9&&!button10&&!button11&&!button12)
			{
				down=false;
			}
		}
			// Down must be false, so the press that just finished stage 0 cannot also be scored
			// here.
			if(step==1)
			{

		if (!down)
		{
			if (button1)
			{
				if (pad1.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button2)
			{
				if (pad2.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button3)
			{
				if (pad3.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button4)
			{
				if (pad4.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button5)
			{
				if (pad5.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button6)
			{
				if (pad6.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button7)
			{
				if (pad7.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button8)
			{
				if (pad8.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button9)
			{
				if (pad9.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button10)
			{
				if (pad10.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button11)
			{
				if (pad11.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button12)
			{
				if (pad12.name == "Forest2")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
		}
			}
				// Same release-then-score pair as stage 1, checking Forest3. A wrong press drops
				// step to 0, and the remaining blocks in this call need step 3 or 4, so they do
				// not run.
				if(step==2)
				{
		if (!button1&&!button2&&!button3&&!button4&&!button5&&!button6&&!button7&&!button8&&!button9&&!button10&&!button11&&!button12)
		{
			down=false;
		}
		}
				if(step==2)
				{
		if (!down)
		{
			if (button1)
			{
				if (pad1.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button2)
			{
				if (pad2.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button3)
			{
				if (pad3.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button4)
			{
				if (pad4.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button5)
			{
				if (pad5.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button6)
			{
				if (pad6.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button7)
			{
				if (pad7.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button8)
			{
				if (pad8.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button9)
			{
				if (pad9.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button10)
			{
				if (pad10.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button11)
			{
				if (pad11.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button12)
			{
				if (pad12.name == "Forest3")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
		}
				}
					// Stage 3 repeats the pair, checking Forest4.
					if(step==3)
					{
		if (!button1&&!button2&&!button3&&!button4&&!button5&&!button6&&!button7&&!button8&&!button9&&!button10&&!button11&&!button12)
		{
			down=false;
		}
		}
					if(step==3)
					{
		if (!down)
		{
			if (button1)
			{
				if (pad1.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button2)
			{
				if (pad2.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button3)
			{
				if (pad3.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button4)
			{
				if (pad4.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button5)
			{
				if (pad5.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button6)
			{
				if (pad6.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button7)
			{
				if (pad7.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button8)
			{
				if (pad8.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button9)
			{
				if (pad9.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button10)
			{
				if (pad10.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button11)
			{
				if (pad11.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button12)
			{
				if (pad12.name == "Forest4")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
		}
					}
						// On the last stage, a Forest5 press makes step 5, and Update turns that
						// into Forest.complete.
						if(step==4)
						{
		if (!button1&&!button2&&!button3&&!button4&&!button5&&!button6&&!button7&&!button8&&!button9&&!button10&&!button11&&!button12)
		{
			down=false;
		}
		}
						if(step==4)
						{
		if (!down)
		{
			if (button1)
			{
				if (pad1.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button2)
			{
				if (pad2.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button3)
			{
				if (pad3.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button4)
			{
				if (pad4.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button5)
			{
				if (pad5.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button6)
			{
				if (pad6.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button7)
			{
				if (pad7.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button8)
			{
				if (pad8.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button9)
			{
				if (pad9.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button10)
			{
				if (pad10.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button11)
			{
				if (pad11.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
			if (button12)
			{
				if (pad12.name == "Forest5")
				{
					step++;
					down=true;
				}
				else
				{
					step=0;
				}
			}
		}
					}
	}
	/// <summary>
	/// Plays the clip of each raised flag. Play restarts the same AudioSource, so if several flags
	/// are raised in one frame, the clip of the highest-numbered one is heard. An AudioSource must
	/// be on the object.
	/// </summary>
	void PlaySound()
	{
		if (button1) {
			GetComponent<AudioSource>().clip = pad1;
				GetComponent<AudioSource>().Play();
		}
		if (button2) {
			GetComponent<AudioSource>().clip = pad2;
				GetComponent<AudioSource>().Play();
		}
		if (button3) {
			GetComponent<AudioSource>().clip = pad3;
				GetComponent<AudioSource>().Play();
		}
		if (button4) {
			GetComponent<AudioSource>().clip = pad4;
				GetComponent<AudioSource>().Play();
		}
		if (button5) {
			GetComponent<AudioSource>().clip = pad5;
				GetComponent<AudioSource>().Play();
		}
		if (button6) {
			GetComponent<AudioSource>().clip = pad6;
				GetComponent<AudioSource>().Play();
		}
		if (button7) {
			GetComponent<AudioSource>().clip = pad7;
				GetComponent<AudioSource>().Play();
		}
		if (button8) {
			GetComponent<AudioSource>().clip = pad8;
				GetComponent<AudioSource>().Play();
		}
		if (button9) {
			GetComponent<AudioSource>().clip = pad9;
				GetComponent<AudioSource>().Play();
		}
		if (button10) {
			GetComponent<AudioSource>().clip = pad10;
				GetComponent<AudioSource>().Play();
		}
		if (button11) {
			GetComponent<AudioSource>().clip = pad11;
				GetComponent<AudioSource>().Play();
		}
		if (button12) {
			GetComponent<AudioSource>().clip = pad12;
				GetComponent<AudioSource>().Play();
		}
	}
	/// <summary>
	/// Stores the 1-based pad number that holds each of Forest1 to Forest5 in rightnote1 to
	/// rightnote5. For example, if the shuffle put Forest2 at pad[3], then pad4 holds it and
	/// rightnote2 becomes 4. A name found on no pad leaves the field at its previous value. If a
	/// name is found twice, the higher pad number is kept.
	/// </summary>
	void CheckName()
	{
		if (pad1.name == "Forest1") {
			rightnote1 = 1;
		}
		if (pad2.name == "Forest1") {
			rightnote1 = 2;
		}
		if (pad3.name == "Forest1") {
			rightnote1 = 3;
		}
		if (pad4.name == "Forest1") {
			rightnote1 = 4;
		}
		if (pad5.name == "Forest1") {
			rightnote1 = 5;
		}
		if (pad6.name == "Forest1") {
			rightnote1 = 6;
		}
		if (pad7.name == "Forest1") {
			rightnote1 = 7;
		}
		if (pad8.name == "Forest1") {
			rightnote1 = 8;
		}
		if (pad9.name == "Forest1") {
			rightnote1 = 9;
		}
		if (pad10.name == "Forest1") {
			rightnote1 = 10;
		}
		if (pad11.name == "Forest1") {
			rightnote1 = 11;
		}
		if (pad12.name == "Forest1") {
			rightnote1 = 12;
		}

		if (pad1.name == "Forest2") {
			rightnote2 = 1;
		}
		if (pad2.name == "Forest2") {
			rightnote2 = 2;
		}
		if (pad3.name == "Forest2") {
			rightnote2 = 3;
		}
		if (pad4.name == "Forest2") {
			rightnote2 = 4;
		}
		if (pad5.name == "Forest2") {
			rightnote2 = 5;
		}
		if (pad6.name == "Forest2") {
			rightnote2 = 6;
		}
		if (pad7.name == "Forest2") {
			rightnote2 = 7;
		}
		if (pad8.name == "Forest2") {
			rightnote2 = 8;
		}
		if (pad9.name == "Forest2") {
			rightnote2 = 9;
		}
		if (pad10.name == "Forest2") {
			rightnote2 = 10;
		}
		if (pad11.name == "Forest2") {
			rightnote2 = 11;
		}
		if (pad12.name == "Forest2") {
			rightnote2 = 12;
		}

		if (pad1.name == "Forest3") {
			rightnote3 = 1;
		}
		if (pad2.name == "Forest3") {
			rightnote3 = 2;
		}
		if (pad3.name == "Forest3") {
			rightnote3 = 3;
		}
		if (pad4.name == "Forest3") {
			rightnote3 = 4;
		}
		if (pad5.name == "Forest3") {
			rightnote3 = 5;
		}
		if (pad6.name == "Forest3") {
			rightnote3 = 6;
		}
		if (pad7.name == "Forest3") {
			rightnote3 = 7;
		}
		if (pad8.name == "Forest3") {
			rightnote3 = 8;
		}
		if (pad9.name == "Forest3") {
			rightnote3 = 9;
		}
		if (pad10.name == "Forest3") {
			rightnote3 = 10;
		}
		if (pad11.name == "Forest3") {
			rightnote3 = 11;
		}
		if (pad12.name == "Forest3") {
			rightnote3 = 12;
		}

		if (pad1.name == "Forest4") {
			rightnote4 = 1;
		}
		if (pad2.name == "Forest4") {
			rightnote4 = 2;
		}
		if (pad3.name == "Forest4") {
			rightnote4 = 3;
		}
		if (pad4.name == "Forest4") {
			rightnote4 = 4;
		}
		if (pad5.name == "Forest4") {
			rightnote4 = 5;
		}
		if (pad6.name == "Forest4") {
			rightnote4 = 6;
		}
		if (pad7.name == "Forest4") {
			rightnote4 = 7;
		}
		if (pad8.name == "Forest4") {
			rightnote4 = 8;
		}
		if (pad9.name == "Forest4") {
			rightnote4 = 9;
		}
		if (pad10.name == "Forest4") {
			rightnote4 = 10;
		}
		if (pad11.name == "Forest4") {
			rightnote4 = 11;
		}
		if (pad12.name == "Forest4") {
			rightnote4 = 12;
		}
		if (pad1.name == "Forest5") {
			rightnote5 = 1;
		}
		if (pad2.name == "Forest5") {
			rightnote5 = 2;
		}
		if (pad3.name == "Forest5") {
			rightnote5 = 3;
		}
		if (pad4.name == "Forest5") {
			rightnote5 = 4;
		}
		if (pad5.name == "Forest5") {
			rightnote5 = 5;
		}
		if (pad6.name == "Forest5") {
			rightnote5 = 6;
		}
		if (pad7.name == "Forest5") {
			rightnote5 = 7;
		}
		if (pad8.name == "Forest5") {
			rightnote5 = 8;
		}
		if (pad9.name == "Forest5") {
			rightnote5 = 9;
		}
		if (pad10.name == "Forest5") {
			rightnote5 = 10;
		}
		if (pad11.name == "Forest5") {
			rightnote5 = 11;
		}
		if (pad12.name == "Forest5") {
			rightnote5 = 12;
		}
	}
	/// <summary>
	/// Reads indices 0 to 11, so an array with fewer than twelve clips throws here. Entries past
	/// index 11 can be moved into the first twelve by the shuffle but are never reached directly.
	/// </summary>
	void Assign()
	{
		pad1 = pad [0];
		pad2 = pad [1];
		pad3 = pad [2];
		pad4 = pad [3];
		pad5 = pad [4];
		pad6 = pad [5];
		pad7 = pad [6];
		pad8 = pad [7];
		pad9 = pad [8];
		pad10 = pad [9];
		pad11 = pad [10];
		pad12 = pad [11];
	}
	/// <summary>
	/// Maps each input button named "1" to "12" to its flag. Those button names must exist in the
	/// project's input settings.
	/// </summary>
	void PadControls()
	{
		// GetButtonDown is true only on the frame the button goes down. Holding it down gives one
		// pulse, which is what lets down clear on the next frame.
		if (Input.GetButtonDown("1"))
		{
			
			button1 = true;
		} else {
			button1 = false;
		}
		if (Input.GetButtonDown("2"))
		{
			
			button2 = true;
		} else {
			button2 = false;
		}
		if (Input.GetButtonDown("3"))
		{
			
			button3 = true;
		} else {
			button3 = false;
		}
		if (Input.GetButtonDown("4"))
		{
			
			button4 = true;
		} else {
			button4 = false;
		}
		if (Input.GetButtonDown("5"))
		{
			
			button5 = true;
		} else {
			button5 = false;
		}
		if (Input.GetButtonDown("6"))
		{
			
			button6 = true;
		} else {
			button6 = false;
		}
		if (Input.GetButtonDown("7"))
		{
			
			button7 = true;
		} else {
			button7 = false;
		}
		if (Input.GetButtonDown("8"))
		{
			
			button8 = true;
		} else {
			button8 = false;
		}
		if (Input.GetButtonDown("9"))
		{
			
			button9 = true;
		} else {
			button9 = false;
		}
		if (Input.GetButtonDown("10"))
		{
			
			button10 = true;
		} else {
			button10 = false;
		}
		if (Input.GetButtonDown("11"))
		{
			
			button11 = true;
		} else {
			button11 = false;
		}
		if (Input.GetButtonDown("12"))
		{
			button12 = true;
		} else {
			button12 = false;
		}
	}
	void Sound()
	{
		if(sound==1)
		{
		}
		if(sound==2)
		{
		}
		if(sound==3)
		{
		}
		if(sound==4)
		{
		}
		if(sound==5)
		{
		}
		if(sound==6)
		{
		}
		if(sound==7)
		{
		}
		if(sound==8)
		{
		}
		if(sound==9)
		{
		}
		if(sound==10)
		{
		}
		if(sound==11)
		{
		}
    	
	GetComponent<AudioSource>().Play();
	}
}
