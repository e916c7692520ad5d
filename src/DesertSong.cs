/*
 * Runs a note-memory puzzle with twelve sound pads. Start shuffles the inspector clip array and
 * binds its first twelve clips to twelve pad slots. Each frame, once Go.started, the twelve input
 * buttons are read into static flags. The same frame then plays the clip of any pressed pad and
 * advances step through the clips named "Desert1" to "Desert4" in that order. A wrong press sends
 * step back to 0, and Desert.complete is set once step passes 3. The button flags and step are
 * public static, so other scripts share them.
 */
using UnityEngine;

public class DesertSong : MonoBehaviour {
	
	int sound;
	
	/// <summary>
	/// True only on the frame the matching input button went down, because PadControls overwrites
	/// them every frame. Flag N belongs to pad slot N.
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
	/// Shuffled in place on Start. It needs at least twelve non-null clips, and the four target
	/// names must be among the first twelve for step to reach 4.
	/// </summary>
	public AudioClip[] pad;

	/// <summary>
	/// Fixed once Assign runs. Slot N is both the clip that button N plays and the clip Score
	/// checks for button N.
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

	/// <summary>
	/// Each holds the 1-based slot of the pad whose clip carries the matching target name, as
	/// filled in by CheckName. The value stays 0 until a match is found.
	/// </summary>
	int rightnote1;
	int rightnote2;
	int rightnote3;
	int rightnote4;

	float min = 0f;
	float maxExclusive = 12f;
	float minExclusive = 1f;
	float max = 12f;

	/// <summary>
	/// Number of target clips matched in order, from 0 to 4. It is static, so other scripts can
	/// read the puzzle's progress.
	/// </summary>
	public static int step;

	/// <summary>
	/// Set by a correct press and cleared on a later frame with no flags set. This stops one press
	/// from counting for two stages.
	/// </summary>
	bool down;
	// Use this for initialization
	void Start () {
		// Static fields outlive the scene, so step is reset here rather than carried over from an
		// earlier run.
		step = 0;
		
		// Shuffling before Assign gives each run a different mapping from buttons to clips.
		Shuffle (pad);

		Assign ();
	}
	
	// Update is called once per frame
	void Update () {
		// Before the start, the flags are not refreshed and keep whatever value they last had.
		if(Go.started){
			PadControls ();
		}
		// These three calls come after PadControls so they all see this frame's presses.
		CheckName ();
		
		PlaySound ();
		
		Score ();
		
		// Score can move step to 4 in this same Update, so completion is flagged on the frame of
		// the last correct press.
		if(step > 3){
			Desert.complete = true;
		}
	}
	
	/// <summary>
	/// Walks each index i and swaps it with a random index in [i, Length), since the int
	/// Random.Range excludes its max, so every ordering is equally likely. For example, with 3
	/// clips, i=0 picks from 0..2, i=1 from 1..2, and i=2 only from itself. An empty array is left
	/// unchanged.
	/// </summary>
	void Shuffle (AudioClip[] clips)
	{
		for (int i = 0; i < clips.Length; i++) {
			AudioClip tempStorage = clips [i];
			int randomIndex = Random.Range (i, clips.Length);
			clips [i] = clips [randomIndex];
			clips [randomIndex] = tempStorage;
			
		}
	}
	
	/// <summary>
	/// A stage runs when step equals its index. Each pressed button is judged in order 1 to 12: a
	/// pad holding the stage's target name increments step and sets down, and any other pad resets
	/// step to 0. Two presses in one frame are both judged. For example, at step 0, a correct pad1
	/// then a wrong pad5 gives 0 to 1 and back to 0.
	/// </summary>
	void Score ()
	{
		// Stage 0 ignores down, so a reset that left down true never blocks starting over.
		if(step == 0){
			if(button1){
				if(pad1.name == "Desert1"){
					step ++;
					down = true;
				}
				else{	
					step = 0;
				}
			}
			if(button2){
				if(pad2.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button3){
				if(pad3.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button4){
				if(pad4.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button5){
				if(pad5.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button6){
				if(pad6.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button7){
				if(pad7.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button8){
				if(pad8.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button9){
				if(pad9.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button10){
				if(pad10.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button11){
				if(pad11.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button12){
				if(pad12.name == "Desert1"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
		}
		
		// Because the flags last only one frame, the earliest this clears is the frame after the
		// press that advanced step.
		if(step == 1){
			if(!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}
		}
		
		// Without the down check, the press that just set step to 1 above would be judged again
		// against "Desert2" in this same call and reset step to 0.
		if(step == 1 && !down){
			if(button1){
				if(pad1.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button2){
				if(pad2.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button3){
				if(pad3.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button4){
				if(pad4.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button5){
				if(pad5.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button6){
				if(pad6.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button7){
				if(pad7.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button8){
				if(pad8.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button9){
				if(pad9.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button10){
				if(pad10.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button11){
				if(pad11.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button12){
				if(pad12.name == "Desert2"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
		}
		
		// Same release gate as stage 1, so a new press is needed for the third target.
		if(step == 2){
			if(!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}
		}
		
		if(step == 2 && !down){
			if(button1){
				if(pad1.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button2){
				if(pad2.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button3){
				if(pad3.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button4){
				if(pad4.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button5){
				if(pad5.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button6){
				if(pad6.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button7){
				if(pad7.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button8){
				if(pad8.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button9){
				if(pad9.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button10){
				if(pad10.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button11){
				if(pad11.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button12){
				if(pad12.name == "Desert3"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
		}
		
		if(step == 3){
			if(!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}
		}
		
		// The last stage; a match leaves step at 4, which Update turns into Desert.complete.
		if(step == 3 && !down){
			if(button1){
				if(pad1.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button2){
				if(pad2.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button3){
				if(pad3.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button4){
				if(pad4.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button5){
				if(pad5.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button6){
				if(pad6.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button7){
				if(pad7.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button8){
				if(pad8.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button9){
				if(pad9.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button10){
				if(pad10.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button11){
				if(pad11.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
			if(button12){
				if(pad12.name == "Desert4"){
					step ++;
					down = true;
				}
				else{
					step = 0;
				}
			}
		}
		
		// No stage follows 4, so later presses neither advance nor reset step.
		if(step == 4){
			if(!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}
		}
	}
	
	/// <summary>
	/// Each pressed pad loads its clip into this object's AudioSource and calls Play. If several
	/// pads go down in one frame, the source ends up holding the highest-numbered pad's clip. The
	/// object needs an AudioSource component.
	/// </summary>
	void PlaySound ()
	{
	
		if(button1){
			GetComponent<AudioSource>().clip = pad1;
			GetComponent<AudioSource>().Play();
		}
		if(button2){
			GetComponent<AudioSource>().clip = pad2;
			GetComponent<AudioSource>().Play();
		}
		if(button3){
			GetComponent<AudioSource>().clip = pad3;
			GetComponent<AudioSource>().Play();
		}
		if(button4){
			GetComponent<AudioSource>().clip = pad4;
			GetComponent<AudioSource>().Play();
		}
		if(button5){
			GetComponent<AudioSource>().clip = pad5;
			GetComponent<AudioSource>().Play();
		}
		if(button6){
			GetComponent<AudioSource>().clip = pad6;
			GetComponent<AudioSource>().Play();
		}
		if(button7){
			GetComponent<AudioSource>().clip = pad7;
			GetComponent<AudioSource>().Play();
		}
		if(button8){
			GetComponent<AudioSource>().clip = pad8;
			GetComponent<AudioSource>().Play();
		}
		if(button9){
			GetComponent<AudioSource>().clip = pad9;
			GetComponent<AudioSource>().Play();
		}
		if(button10){
			GetComponent<AudioSource>().clip = pad10;
			GetComponent<AudioSource>().Play();
		}
		if(button11){
			GetComponent<AudioSource>().clip = pad11;
			GetComponent<AudioSource>().Play();
		}
		if(button12){
			GetComponent<AudioSource>().clip = pad12;
			GetComponent<AudioSource>().Play();
		}
	}
	
	/// <summary>
	/// Rescans all twelve slots every frame for each target name. If a name appears on several
	/// slots, the highest slot wins; if it appears on none, the field keeps its previous value. The
	/// slots change only in Assign, so after the first frame the results stay the same.
	/// </summary>
	void CheckName ()
	{
		if(pad1.name == "Desert1"){
			rightnote1 = 1;
		}
		if(pad2.name == "Desert1"){
			rightnote1 = 2;
		}
		if(pad3.name == "Desert1"){
			rightnote1 = 3;
		}
		if(pad4.name == "Desert1"){
			rightnote1 = 4;
		}
		if(pad5.name == "Desert1"){
			rightnote1 = 5;
		}
		if(pad6.name == "Desert1"){
			rightnote1 = 6;
		}
		if(pad7.name == "Desert1"){
			rightnote1 = 7;
		}
		if(pad8.name == "Desert1"){
			rightnote1 = 8;
		}
		if(pad9.name == "Desert1"){
			rightnote1 = 9;
		}
		if(pad10.name == "Desert1"){
			rightnote1 = 10;
		}
		if(pad11.name == "Desert1"){
			rightnote1 = 11;
		}
		if(pad12.name == "Desert1"){
			rightnote1 = 12;
		}
			
		if(pad1.name == "Desert2"){
			rightnote2 = 1;
		}
		if(pad2.name == "Desert2"){
			rightnote2 = 2;
		}
		if(pad3.name == "Desert2"){
			rightnote2 = 3;
		}
		if(pad4.name == "Desert2"){
			rightnote2 = 4;
		}
		if(pad5.name == "Desert2"){
			rightnote2 = 5;
		}
		if(pad6.name == "Desert2"){
			rightnote2 = 6;
		}
		if(pad7.name == "Desert2"){
			rightnote2 = 7;
		}
		if(pad8.name == "Desert2"){
			rightnote2 = 8;
		}
		if(pad9.name == "Desert2"){
			rightnote2 = 9;
		}
		if(pad10.name == "Desert2"){
			rightnote2 = 10;
		}
		if(pad11.name == "Desert2"){
			rightnote2 = 11;
		}
		if(pad12.name == "Desert2"){
			rightnote2 = 12;
		}
			
		if(pad1.name == "Desert3"){
			rightnote3 = 1;
		}
		if(pad2.name == "Desert3"){
			rightnote3 = 2;
		}
		if(pad3.name == "Desert3"){
			rightnote3 = 3;
		}
		if(pad4.name == "Desert3"){
			rightnote3 = 4;
		}
		if(pad5.name == "Desert3"){
			rightnote3 = 5;
		}
		if(pad6.name == "Desert3"){
			rightnote3 = 6;
		}
		if(pad7.name == "Desert3"){
			rightnote3 = 7;
		}
		if(pad8.name == "Desert3"){
			rightnote3 = 8;
		}
		if(pad9.name == "Desert3"){
			rightnote3 = 9;
		}
		if(pad10.name == "Desert3"){
			rightnote3 = 10;
		}
		if(pad11.name == "Desert3"){
			rightnote3 = 11;
		}
		if(pad12.name == "Desert3"){
			rightnote3 = 12;
		}
			
		if(pad1.name == "Desert4"){
			rightnote4 = 1;
		}
		if(pad2.name == "Desert4"){
			rightnote4 = 2;
		}
		if(pad3.name == "Desert4"){
			rightnote4 = 3;
		}
		if(pad4.name == "Desert4"){
			rightnote4 = 4;
		}
		if(pad5.name == "Desert4"){
			rightnote4 = 5;
		}
		if(pad6.name == "Desert4"){
			rightnote4 = 6;
		}
		if(pad7.name == "Desert4"){
			rightnote4 = 7;
		}
		if(pad8.name == "Desert4"){
			rightnote4 = 8;
		}
		if(pad9.name == "Desert4"){
			rightnote4 = 9;
		}
		if(pad10.name == "Desert4"){
			rightnote4 = 10;
		}
		if(pad11.name == "Desert4"){
			rightnote4 = 11;
		}
		if(pad12.name == "Desert4"){
			rightnote4 = 12;
		}
	}
	
	/// <summary>
	/// Copies the first twelve shuffled clips. An array shorter than twelve throws
	/// IndexOutOfRangeException, and clips past index 11 can never be played.
	/// </summary>
	void Assign ()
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
	/// Each flag mirrors GetButtonDown for the input buttons named "1" to "12". These must be
	/// defined in the Input Manager. A held button registers only on its first frame.
	/// </summary>
	void PadControls ()
	{
		if(Input.GetButtonDown("1")){
			button1 = true;
		}
		else {
			button1 = false;
		}
		if(Input.GetButtonDown("2")){
			button2 = true;
		}
		else {
			button2 = false;
		}
		if(Input.GetButtonDown("3")){
			button3 = true;
		}
		else {
			button3 = false;
		}
		if(Input.GetButtonDown("4")){
			button4 = true;
		}
		else {
			button4 = false;
		}
		if(Input.GetButtonDown("5")){
			button5 = true;
		}
		else {
			button5 = false;
		}
		if(Input.GetButtonDown("6")){
			button6 = true;
		}
		else {
			button6 = false;
		}
		if(Input.GetButtonDown("7")){
			button7 = true;
		}
		else {
			button7 = false;
		}
		if(Input.GetButtonDown("8")){
			button8 = true;
		}
		else {
			button8 = false;
		}
		if(Input.GetButtonDown("9")){
			button9 = true;
		}
		else {
			button9 = false;
		}
		if(Input.GetButtonDown("10")){
			button10 = true;
		}
		else {
			button10 = false;
		}
		if(Input.GetButtonDown("11")){
			button11 = true;
		}
		else {
			button11 = false;
		}
		if(Input.GetButtonDown("12")){
			button12 = true;
		}
		else {
			button12 = false;
		}
	}
		
	void Sound ()
	{
		if(sound == 1){
		}
		if(sound == 2){
		}
		if(sound == 3){
		}
		if(sound == 4){
		}
		if(sound == 5){
		}
		if(sound == 6){
		}
		if(sound == 7){
		}
		if(sound == 8){
		}
		if(sound == 9){
		}
		if(sound == 10){
		}
		if(sound == 11){
		}
		// Plays whatever clip the attached AudioSource currently holds.
		GetComponent<AudioSource>().Play();
	}
}
