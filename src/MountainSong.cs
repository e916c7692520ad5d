/*
 * Runs a memory puzzle over twelve pads. At start the clip array is shuffled in place and its
 * first twelve entries become pad1 through pad12, so the layout changes on each load. Every frame,
 * once Go.started is set, PadControls turns this frame's presses into the static button flags.
 * CheckName then records which pad holds each of the clips named Mountain1 to Mountain6, PlaySound
 * plays every pressed pad, and Score advances step when the pressed pad holds the next clip in
 * that order and drops it to 0 otherwise. Reaching step 6 sets Mountain.complete.
 */
using UnityEngine;

public class MountainSong : MonoBehaviour {
	
	private int sound ;
	/// <summary>
	/// One flag per pad, true only on the frame its button went down; being static, they are shared
	/// by all instances and keep their values across scene loads, and Start does not reset them.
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
	/// Assigned in the Inspector. It must hold at least twelve clips because Assign reads indices 0
	/// to 11, and Mountain1 to Mountain6 are only reachable if the shuffle puts them within those
	/// twelve, which is certain when the array has exactly twelve.
	/// </summary>
	public AudioClip[] pad;
	
	/// <summary>
	/// Pad slots filled by Assign from the shuffled array; pad1 is played and scored through
	/// button1, and so on up to pad12.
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
	
	private float maxExclusive = 12;
	private float minExclusive = 1;
	
	/// <summary>
	/// Set by CheckName to the 1-based number of the pad holding Mountain1 to Mountain6
	/// respectively; if no pad holds that clip the value stays 0.
	/// </summary>
	private int rightnote1;
	private int rightnote2;
	private int rightnote3;
	private int rightnote4;
	private int rightnote5;
	private int rightnote6;
	
	private float max = 12.0F;
	private float min = 0.0F;

    /// <summary>
    /// Count of correct pads pressed in order, from 0 to 6; static, so Start resets it when the
    /// scene loads.
    /// </summary>
    public static int step;
	
	/// <summary>
	/// Latch set when a press advances step. It is cleared only on a later frame with no button
	/// flag set, so the same press cannot also be judged against the next clip within the same
	/// Score call.
	/// </summary>
	private bool down;
	
	
	/// <summary>
	/// Shuffle must run before Assign, otherwise the pads would take the clips in their Inspector
	/// order.
	/// </summary>
	void Start () {
		step = 0;
		Shuffle(pad);
		Assign();
	}
	
	void Update () {
		print(step);
		
		if (Go.started){
			PadControls();
		}
		
		// Called every frame regardless of Go.started; the button flags only change inside
		// PadControls, so before the start they keep whatever values they already hold.
		CheckName();
		PlaySound();
		Score();
		
		// Score never moves step past 6, so this fires on every frame after the sixth correct
		// press.
		if(step > 5){
			Mountain.complete = true;
		}
	}
	
	/// <summary>
	/// In-place Fisher–Yates shuffle: Random.Range with int arguments excludes its maximum, so each
	/// position i swaps with a random index from i to the last, giving every ordering an equal
	/// chance.
	/// </summary>
	void Shuffle(AudioClip[] clips)
    {
         for(int i = 0; i < clips.Length; i++)
         {
            AudioClip temp = clips[i];
            // Example: with twelve clips, i = 0 picks from 0 to 11, while i = 11 can only pick 11
            // and leaves the last slot as it is.
            int randomIndex = Random.Range(i, clips.Length);
            clips[i] = clips[randomIndex];
            clips[randomIndex] = temp;
         }
    }
	
	
	/// <summary>
	/// Each stage n (step 0 to 5) checks every pressed pad against the clip named Mountain(n+1): a
	/// match increments step and sets down, a miss resets step to 0. Stages are tested in order
	/// within one call, so without the down latch one correct press would be judged again by the
	/// next stage and reset the sequence.
	/// </summary>
	void Score (){
		// Stage 0 has no down check. Pads pressed on the same frame are checked from 1 to 12 and
		// each check can change step, e.g. pressing the Mountain1 pad together with a wrong
		// higher-numbered pad ends at step 0.
		if(step == 0){
			if(button1){
			if(pad1.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Mountain1"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Mountain1"){step++; down = true;} else {step = 0;}}
		}
		// Clears the latch only on a frame with no pad flag set, after the advancing press has
		// passed; the same pattern guards stages 2 to 5.
		if(step == 1 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		// Example: at step 1 with Mountain2 on pad7, pressing pad7 makes step 2 and sets down, so
		// the stage-2 block below skips this frame; pressing any other pad resets step to 0.
		if(step == 1 && !down){
			if(button1){
			if(pad1.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Mountain2"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Mountain2"){step++; down = true;} else {step = 0;}}
		}
		if(step == 2 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 2 && !down){
			if(button1){
			if(pad1.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Mountain3"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Mountain3"){step++; down = true;} else {step = 0;}}
		}
		if(step == 3 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 3 && !down){
			if(button1){
			if(pad1.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Mountain4"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Mountain4"){step++; down = true;} else {step = 0;}}
		}
		if(step == 4 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		if(step == 4 && !down){
			if(button1){
			if(pad1.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Mountain5"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Mountain5"){step++; down = true;} else {step = 0;}}
		}
		if(step == 5 && !button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){down = false;}
		// Last stage: a match here makes step 6, which no stage handles, so further presses no
		// longer change step.
		if(step == 5 && !down){
			if(button1){
			if(pad1.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button2){
			if(pad2.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button3){
			if(pad3.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button4){
			if(pad4.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button5){
			if(pad5.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button6){
			if(pad6.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button7){
			if(pad7.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button8){
			if(pad8.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button9){
			if(pad9.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button10){
			if(pad10.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button11){
			if(pad11.name == "Mountain6"){step++; down = true;} else {step = 0;}}
			if(button12){
			if(pad12.name == "Mountain6"){step++; down = true;} else {step = 0;}}
		}
	}
	
	/// <summary>
	/// Sets and plays the clip of each pressed pad; AudioSource.Play restarts from the beginning,
	/// so when several pads are pressed on one frame only the highest-numbered one is heard.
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
	/// Scans all twelve pads for each of the six sequence clip names on every frame; if two pads
	/// shared a name the higher-numbered one would win.
	/// </summary>
	void CheckName (){
		if (pad1.name == "Mountain1"){rightnote1 = 1;}
		if (pad2.name == "Mountain1"){rightnote1 = 2;}
		if (pad3.name == "Mountain1"){rightnote1 = 3;}
		if (pad4.name == "Mountain1"){rightnote1 = 4;}
		if (pad5.name == "Mountain1"){rightnote1 = 5;}
		if (pad6.name == "Mountain1"){rightnote1 = 6;}
		if (pad7.name == "Mountain1"){rightnote1 = 7;}
		if (pad8.name == "Mountain1"){rightnote1 = 8;}
		if (pad9.name == "Mountain1"){rightnote1 = 9;}
		if (pad10.name == "Mountain1"){rightnote1 = 10;}
		if (pad11.name == "Mountain1"){rightnote1 = 11;}
		if (pad12.name == "Mountain1"){rightnote1 = 12;}
		if (pad1.name == "Mountain2"){rightnote2 = 1;}
		if (pad2.name == "Mountain2"){rightnote2 = 2;}
		if (pad3.name == "Mountain2"){rightnote2 = 3;}
		if (pad4.name == "Mountain2"){rightnote2 = 4;}
		if (pad5.name == "Mountain2"){rightnote2 = 5;}
		if (pad6.name == "Mountain2"){rightnote2 = 6;}
		if (pad7.name == "Mountain2"){rightnote2 = 7;}
		if (pad8.name == "Mountain2"){rightnote2 = 8;}
		if (pad9.name == "Mountain2"){rightnote2 = 9;}
		if (pad10.name == "Mountain2"){rightnote2 = 10;}
		if (pad11.name == "Mountain2"){rightnote2 = 11;}
		if (pad12.name == "Mountain2"){rightnote2 = 12;}
		if (pad1.name == "Mountain3"){rightnote3 = 1;}
		if (pad2.name == "Mountain3"){rightnote3 = 2;}
		if (pad3.name == "Mountain3"){rightnote3 = 3;}
		if (pad4.name == "Mountain3"){rightnote3 = 4;}
		if (pad5.name == "Mountain3"){rightnote3 = 5;}
		if (pad6.name == "Mountain3"){rightnote3 = 6;}
		if (pad7.name == "Mountain3"){rightnote3 = 7;}
		if (pad8.name == "Mountain3"){rightnote3 = 8;}
		if (pad9.name == "Mountain3"){rightnote3 = 9;}
		if (pad10.name == "Mountain3"){rightnote3 = 10;}
		if (pad11.name == "Mountain3"){rightnote3 = 11;}
		if (pad12.name == "Mountain3"){rightnote3 = 12;}
		if (pad1.name == "Mountain4"){rightnote4 = 1;}
		if (pad2.name == "Mountain4"){rightnote4 = 2;}
		if (pad3.name == "Mountain4"){rightnote4 = 3;}
		if (pad4.name == "Mountain4"){rightnote4 = 4;}
		if (pad5.name == "Mountain4"){rightnote4 = 5;}
		if (pad6.name == "Mountain4"){rightnote4 = 6;}
		if (pad7.name == "Mountain4"){rightnote4 = 7;}
		if (pad8.name == "Mountain4"){rightnote4 = 8;}
		if (pad9.name == "Mountain4"){rightnote4 = 9;}
		if (pad10.name == "Mountain4"){rightnote4 = 10;}
		if (pad11.name == "Mountain4"){rightnote4 = 11;}
		if (pad12.name == "Mountain4"){rightnote4 = 12;}
		if (pad1.name == "Mountain5"){rightnote5 = 1;}
		if (pad2.name == "Mountain5"){rightnote5 = 2;}
		if (pad3.name == "Mountain5"){rightnote5 = 3;}
		if (pad4.name == "Mountain5"){rightnote5 = 4;}
		if (pad5.name == "Mountain5"){rightnote5 = 5;}
		if (pad6.name == "Mountain5"){rightnote5 = 6;}
		if (pad7.name == "Mountain5"){rightnote5 = 7;}
		if (pad8.name == "Mountain5"){rightnote5 = 8;}
		if (pad9.name == "Mountain5"){rightnote5 = 9;}
		if (pad10.name == "Mountain5"){rightnote5 = 10;}
		if (pad11.name == "Mountain5"){rightnote5 = 11;}
		if (pad12.name == "Mountain5"){rightnote5 = 12;}
		if (pad1.name == "Mountain6"){rightnote6 = 1;}
		if (pad2.name == "Mountain6"){rightnote6 = 2;}
		if (pad3.name == "Mountain6"){rightnote6 = 3;}
		if (pad4.name == "Mountain6"){rightnote6 = 4;}
		if (pad5.name == "Mountain6"){rightnote6 = 5;}
		if (pad6.name == "Mountain6"){rightnote6 = 6;}
		if (pad7.name == "Mountain6"){rightnote6 = 7;}
		if (pad8.name == "Mountain6"){rightnote6 = 8;}
		if (pad9.name == "Mountain6"){rightnote6 = 9;}
		if (pad10.name == "Mountain6"){rightnote6 = 10;}
		if (pad11.name == "Mountain6"){rightnote6 = 11;}
		if (pad12.name == "Mountain6"){rightnote6 = 12;}
	}
	
	/// <summary>
	/// Copies the first twelve array entries into the pad slots; throws IndexOutOfRangeException if
	/// pad has fewer than twelve.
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
	/// Input.GetButtonDown is true only on the frame the button goes down, so each flag is a
	/// one-frame pulse; buttons named 1 to 12 must be defined in the Input Manager, or Unity throws
	/// an ArgumentException.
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
	
	
	void Sound(){
		
		if (sound == 1){
		}
		if (sound == 2){
		}
		if (sound == 3){
		}
		if (sound == 4){
		}
		if (sound == 5){
		}
		if (sound == 6){
		}
		if (sound == 7){
		}
		if (sound == 8){
		}
		if (sound == 9){
		}
		if (sound == 10){
		}
		if (sound == 11){
		}
		
		GetComponent<AudioSource>().Play();
	}
}
