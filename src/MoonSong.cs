/*
 * Runs the Moon song level's pad puzzle. Start resets the shared step count, shuffles the pad
 * clips and copies the first twelve into one field per pad, so each pad plays a clip that is
 * random for that run. Each Update reads which pads went down (once Go.started is true), plays
 * their clips on this object's AudioSource, then moves step forward or back to 0 depending on
 * whether the pressed pad's clip names the note the melody waits for. PadControls must run before
 * PlaySound and Score in a frame, since both read only the button flags it writes.
 */
using UnityEngine;

public class MoonSong : MonoBehaviour {

	/// <summary>
	/// One flag per pad, true only in a frame where PadControls saw that pad go down. They are
	/// static, so every MoonSong instance shares them and they keep their values when a scene is
	/// left. Within this class only PadControls writes them.
	/// </summary>
	public static bool button1 = false;
	public static bool button2 = false;
	public static bool button3 = false;
	public static bool button4 = false;
	public static bool button5 = false;
	public static bool button6 = false;
	public static bool button7 = false;
	public static bool button8 = false;
	public static bool button9 = false;
	public static bool button10 = false;
	public static bool button11 = false;
	public static bool button12 = false;
	
	/// <summary>
	/// Needs at least twelve clips, seven of them named exactly Moon1 to Moon7 for the melody
	/// to be completable. Shuffled in place in Start.
	/// </summary>
	public AudioClip[] pad;
	
	/// <summary>
	/// The clip each pad plays, by pad number: pad1 is pad[0] after the shuffle. Score compares
	/// their names and PlaySound plays them.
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
	
    /// <summary>
    /// Count of melody notes matched so far, 0 to 7. Static, so Start must reset it or a previous
    /// run's progress carries over.
    /// </summary>
    public static int step;
	
	/// <summary>
	/// Set when a press has just advanced step. It keeps the next note's block in Score from
	/// testing that same press again, and it is cleared only in a frame where no pad flag is set.
	/// </summary>
	private bool down;
	
	
	/// <summary>
	/// step is reset first because it is static. Shuffle must run before Assign, or the pads would
	/// take the Inspector order and pad N would always hold the same clip.
	/// </summary>
	void Start () {
		step = 0;
		Shuffle(pad);
		Assign();
	}
	
	void Update () {
		// Until Go.started is true, PadControls is skipped, so the flags keep whatever they last
		// held and new presses are ignored.
		if (Go.started){
			PadControls();
		}
		
		// PlaySound runs whether or not Score then changes step, so a wrong pad is still heard.
		PlaySound();
		Score();
		
		// Seven matches bring step to 7, where no block in Score changes it again, so complete is
		// set every frame from then on.
		if(step > 6){
			Moon.complete = true;
		}
	}
	
	/// <summary>
	/// Fisher–Yates shuffle in place: slot i swaps with a slot drawn from i to the last, and
	/// Random.Range excludes its max. With 12 clips, i = 0 draws from 0 to 11 and i = 11 can only
	/// swap with itself, so each order comes from exactly one sequence of draws. An empty array is
	/// left as it is.
	/// </summary>
	void Shuffle(AudioClip[] clips)
    {
         for(int i = 0; i < clips.Length; i++)
         {
            AudioClip temp = clips[i];
            int randomIndex = Random.Range(i, clips.Length);
            clips[i] = clips[randomIndex];
            clips[randomIndex] = temp;
         }
    }
	
	
	/// <summary>
	/// One block per step value, run in order. Step 0 waits for Moon1 and step k waits for
	/// Moon(k+1). A pressed pad whose clip matches adds one and sets down, and any other pressed
	/// pad sends step to 0. Because the blocks run one after another in a single call, a step
	/// raised by one block would be tested again by the next block in the same frame; down prevents
	/// this. With no pad flagged, step does not change.
	/// </summary>
	void Score (){
		// The first note has no down guard, so after a miss a Moon1 press in a later frame starts
		// the melody again at once.
		if(step == 0){
			// The checks go on after a match, so a second pad with another clip pressed in the
			// same frame sends step back to 0.
			if(button1){
			if(pad1.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Moon1"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Moon1"){step++; down = true;} else {step = 0;}}
		}
		// Example: pad4 holds Moon1 and pad9 holds Moon2. Pressing pad4 makes step 1 and sets
		// down, so the step-1 block below is skipped in that frame. A later frame with no pad down
		// clears down, and only after that can pad9 move step to 2. A pad pressed in the frame
		// right after a match, with no empty frame between, is ignored by Score.
		if(step == 1 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 1 && !down){
			if(button1){
			if(pad1.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Moon2"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Moon2"){step++; down = true;} else {step = 0;}}
		}
		// Steps 2 to 6 repeat the same clear-then-test pair, each waiting for the next note: Moon3
		// here, then Moon4 to Moon7.
		if(step == 2 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 2 && !down){
			if(button1){
			if(pad1.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Moon3"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Moon3"){step++; down = true;} else {step = 0;}}
		}
		if(step == 3 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 3 && !down){
			if(button1){
			if(pad1.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Moon4"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Moon4"){step++; down = true;} else {step = 0;}}
		}
		if(step == 4 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 4 && !down){
			if(button1){
			if(pad1.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Moon5"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Moon5"){step++; down = true;} else {step = 0;}}
		}
		if(step == 5 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 5 && !down){
			if(button1){
			if(pad1.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Moon6"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Moon6"){step++; down = true;} else {step = 0;}}
		}
		if(step == 6 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		// Seventh note: a match brings step to 7, and Update then marks the level complete.
		if(step == 6 && !down){
			if(button1){
			if(pad1.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Moon7"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Moon7"){step++; down = true;} else {step = 0;}}
		}
	}
	
	/// <summary>
	/// Sets the clip and calls Play for each flagged pad in pad order. When several pads go down in
	/// one frame, the source ends on the clip of the highest-numbered one.
	/// </summary>
	void PlaySound (){
		if(button1){
		GetComponent<AudioSource>().clip = pad1;
		GetComponent<AudioSource>().Play();}
		if(button2){
		GetComponent<AudioSource>().clip = pad2;
		GetComponent<AudioSource>().Play();}
		if(button3){
		GetComponent<AudioSource>().clip = pad3;
		GetComponent<AudioSource>().Play();}
		if(button4){
		GetComponent<AudioSource>().clip = pad4;
		GetComponent<AudioSource>().Play();}
		if(button5){
		GetComponent<AudioSource>().clip = pad5;
		GetComponent<AudioSource>().Play();}
		if(button6){
		GetComponent<AudioSource>().clip = pad6;
		GetComponent<AudioSource>().Play();}
		if(button7){
		GetComponent<AudioSource>().clip = pad7;
		GetComponent<AudioSource>().Play();}
		if(button8){
		GetComponent<AudioSource>().clip = pad8;
		GetComponent<AudioSource>().Play();}
		if(button9){
		GetComponent<AudioSource>().clip = pad9;
		GetComponent<AudioSource>().Play();}
		if(button10){
		GetComponent<AudioSource>().clip = pad10;
		GetComponent<AudioSource>().Play();}
		if(button11){
		GetComponent<AudioSource>().clip = pad11;
		GetComponent<AudioSource>().Play();}
		if(button12){
		GetComponent<AudioSource>().clip = pad12;
		GetComponent<AudioSource>().Play();}
	}
	
	/// <summary>
	/// Copies indices 0 to 11 only. With more than twelve clips, the rest can't be played from any
	/// pad.
	/// </summary>
	void Assign (){
		pad1	= pad[0];
		pad2	= pad[1];
		pad3	= pad[2];
		pad4	= pad[3];
		pad5	= pad[4];
		pad6	= pad[5];
		pad7	= pad[6];
		pad8	= pad[7];
		pad9	= pad[8];
		pad10	= pad[9];
		pad11	= pad[10];
		pad12	= pad[11];
	}
	
	/// <summary>
	/// Every flag is rewritten each frame from GetButtonDown, so while this runs no flag stays set
	/// for two frames in a row.
	/// </summary>
	void PadControls(){
		if (Input.GetButtonDown ("1")){button1 = true;} else {button1 = false;}
		if (Input.GetButtonDown ("2")){button2 = true;} else {button2 = false;}
		if (Input.GetButtonDown ("3")){button3 = true;} else {button3 = false;}
		if (Input.GetButtonDown ("4")){button4 = true;} else {button4 = false;}
		if (Input.GetButtonDown ("5")){button5 = true;} else {button5 = false;}
		if (Input.GetButtonDown ("6")){button6 = true;} else {button6 = false;}
		if (Input.GetButtonDown ("7")){button7 = true;} else {button7 = false;}
		if (Input.GetButtonDown ("8")){button8 = true;} else {button8 = false;}
		if (Input.GetButtonDown ("9")){button9 = true;} else {button9 = false;}
		if (Input.GetButtonDown ("10")){button10 = true;} else {button10 = false;}
		if (Input.GetButtonDown ("11")){button11 = true;} else {button11 = false;}
		if (Input.GetButtonDown ("12")){button12 = true;} else {button12 = false;}
	}
}
