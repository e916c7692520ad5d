/*
 * Runs a memory game on twelve pads, each mapped to one of twelve clips shuffled at start. Each
 * frame it reads the numbered buttons, plays the pressed pad's clip and advances the shared step
 * counter when the pressed pad holds the next expected clip. Any wrong pad resets step to 0. Start
 * must run before the first Update, because Score, PlaySound and CheckName read pad1 to pad12,
 * which only Assign fills. Once step passes 2, it sets Beach.complete.
 */
using UnityEngine;

public class BeachSong : MonoBehaviour {
private int sound;
	/// <summary>
	/// Set by PadControls from GetButtonDown, so each flag is true only on the frame its button
	/// goes down. They are static and public, so they are shared across instances and readable
	/// elsewhere.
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
	/// Needs at least twelve clips. Assign reads indices 0 to 11, and a shorter array throws.
	/// </summary>
	public AudioClip[] pad;
	/// <summary>
	/// pad1 to pad12 hold the shuffled clips. Pad N plays pad[N-1] after the shuffle.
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
	private float maxExclusive = 12;
	private float minExclusive = 1;
	private float max = 12;
	int rightnote1;
	int rightnote2;
	int rightnote3;
	float min;
	/// <summary>
	/// Counts how many correct notes have been hit in order. Score moves it from 0 up to 4.
	/// </summary>
	public static int step;
	/// <summary>
	/// Blocks the next step from counting the same press that just advanced step. It clears only on
	/// a frame with no button down.
	/// </summary>
	bool down;

	// Use this for initialization
	void Start () {
		// Step is static, so it keeps its value across scene loads unless it is reset here.
		step = 0;
		// The shuffle must come before Assign, so the pad-to-clip mapping is random each run.
		Shuffle (pad);
		Assign ();
	}
	
	// Update is called once per frame
	void Update () {
		// When the game is not started, the button flags keep their last values rather than being
		// cleared.
		if (Go.started) {
			PadControls();
		}
		CheckName();
		// PlaySound runs before Score, so a pressed pad sounds whether or not it was correct.
		PlaySound ();
		Score ();
		// Checked after Score, so the third correct note completes the level on the same frame it
		// is hit.
		if (step > 2) {
			Beach.complete = true;
		}

	}

	/// <summary>
	/// Fisher–Yates shuffle in place. Position i swaps with a random index from i to the end.
	/// Unity's int Random.Range excludes its maximum, so every index stays in bounds. The caller's
	/// array itself is reordered.
	/// </summary>
	void Shuffle(AudioClip[] clips){

		for (int i = 0; i < clips.Length; i++) {
			AudioClip temp = clips[i];
			int randomIndex = Random.Range(i, clips.Length);
			clips[i] = clips[randomIndex];
			clips[randomIndex] = temp;
		}
	}

	/// <summary>
	/// Trace: pad7 is "Beach1", pad2 is "Beach2" and pad11 is "Beach3". Press 7 and step becomes 1
	/// with down true. Release, and the step 1 block clears down. Press 2 and step becomes 2.
	/// Release, press 11, and step becomes 3.
	/// </summary>
	void Score(){
		//step 1
		if (step == 0) {
			// When several buttons go down in one frame, they are checked in pad order. A later
			// wrong pad can reset a step an earlier one just earned.
			if (button1) {
				if (pad1.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button2) {
				if (pad2.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button3) {
				if (pad3.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button4) {
				if (pad4.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button5) {
				if (pad5.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button6) {
				if (pad6.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button7) {
				if (pad7.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button8) {
				if (pad8.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button9) {
				if (pad9.name == "Beach1"){	step++; down = true;}
				else {step = 0;}
			}
			if (button10) {
				if (pad10.name == "Beach1"){ step++; down = true;}
				else {step = 0;}
			}
			if (button11) {
				if (pad11.name == "Beach1"){ step++; down = true;}
				else {step = 0;}
			}
			if (button12) {
				if (pad12.name == "Beach1"){ step++; down = true;}
				else {step = 0;}
			}
		}
		// Once every button flag is false, the step 1 press counts as released, and the next press
		// may be judged.
		if (step == 1) {
			if (!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}	
		}
		// On the frame step became 1, down is still true, so the same press is not also tested
		// against "Beach2".
		if (step == 1 && !down) {
			if (button1) {
				if (pad1.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button2) {
				if (pad2.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button3) {
				if (pad3.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button4) {
				if (pad4.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button5) {
				if (pad5.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button6) {
				if (pad6.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button7) {
				if (pad7.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button8) {
				if (pad8.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button9) {
				if (pad9.name == "Beach2"){	step++; down = true;}
				else {step = 0;}
			}
			if (button10) {
				if (pad10.name == "Beach2"){ step++; down = true;}
				else {step = 0;}
			}
			if (button11) {
				if (pad11.name == "Beach2"){ step++; down = true;}
				else {step = 0;}
			}
			if (button12) {
				if (pad12.name == "Beach2"){ step++; down = true;}
				else {step = 0;}
			}
		}
		// Same release check for the second note.
		if (step == 2) {
			if (!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}	
		}
		if (step == 2 && !down) {
			if (button1) {
				if (pad1.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button2) {
				if (pad2.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button3) {
				if (pad3.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button4) {
				if (pad4.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button5) {
				if (pad5.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button6) {
				if (pad6.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button7) {
				if (pad7.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button8) {
				if (pad8.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button9) {
				if (pad9.name == "Beach3"){	step++; down = true;}
				else {step = 0;}
			}
			if (button10) {
				if (pad10.name == "Beach3"){ step++; down = true;}
				else {step = 0;}
			}
			if (button11) {
				if (pad11.name == "Beach3"){ step++; down = true;}
				else {step = 0;}
			}
			if (button12) {
				if (pad12.name == "Beach3"){ step++; down = true;}
				else {step = 0;}
			}
		}
		// At step 3 Beach.complete is already set, but presses are still judged. A wrong one drops
		// step to 0, and nothing in this class clears Beach.complete again.
		if (step == 3) {
			if (!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}	
		}
		// A "Beach4" press here takes step to 4, the highest value Score can reach.
		if (step == 3 && !down) {
			if (button1) {
				if (pad1.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button2) {
				if (pad2.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button3) {
				if (pad3.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button4) {
				if (pad4.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button5) {
				if (pad5.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button6) {
				if (pad6.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button7) {
				if (pad7.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button8) {
				if (pad8.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button9) {
				if (pad9.name == "Beach4"){	step++; down = true;}
				else {step = 0;}
			}
			if (button10) {
				if (pad10.name == "Beach4"){ step++; down = true;}
				else {step = 0;}
			}
			if (button11) {
				if (pad11.name == "Beach4"){ step++; down = true;}
				else {step = 0;}
			}
			if (button12) {
				if (pad12.name == "Beach4"){ step++; down = true;}
				else {step = 0;}
			}
		}
		// At step 4 no further block judges presses, so only down is cleared. Step stays at 4.
		if (step == 4) {
			if (!button1 && !button2 && !button3 && !button4 && !button5 && !button6 && !button7 && !button8 && !button9 && !button10 && !button11 && !button12){
				down = false;
			}	
		}
	}
	/// <summary>
	/// Each pressed pad sets the clip and restarts playback. If several are pressed in one frame,
	/// the highest-numbered pad's clip is the one left playing. Needs an AudioSource on this
	/// GameObject.
	/// </summary>
	void PlaySound(){
		if (button1){
			GetComponent<AudioSource>().clip = pad1;
			GetComponent<AudioSource>().Play();
		}
		if (button2){
			GetComponent<AudioSource>().clip = pad2;
			GetComponent<AudioSource>().Play();
		}
		if (button3){
			GetComponent<AudioSource>().clip = pad3;
			GetComponent<AudioSource>().Play();
		}
		if (button4){
			GetComponent<AudioSource>().clip = pad4;
			GetComponent<AudioSource>().Play();
		}
		if (button5){
			GetComponent<AudioSource>().clip = pad5;
			GetComponent<AudioSource>().Play();
		}
		if (button6){
			GetComponent<AudioSource>().clip = pad6;
			GetComponent<AudioSource>().Play();
		}
		if (button7){
			GetComponent<AudioSource>().clip = pad7;
			GetComponent<AudioSource>().Play();
		}
		if (button8){
			GetComponent<AudioSource>().clip = pad8;
			GetComponent<AudioSource>().Play();
		}
		if (button9){
			GetComponent<AudioSource>().clip = pad9;
			GetComponent<AudioSource>().Play();
		}
		if (button10){
			GetComponent<AudioSource>().clip = pad10;
			GetComponent<AudioSource>().Play();
		}
		if (button11){
			GetComponent<AudioSource>().clip = pad11;
			GetComponent<AudioSource>().Play();
		}
		if (button12){
			GetComponent<AudioSource>().clip = pad12;
			GetComponent<AudioSource>().Play();
		}

	}
	/// <summary>
	/// Scans all twelve pads every frame and stores the 1-based pad number holding "Beach1",
	/// "Beach2" and "Beach3". If no pad matches a name, the previous value stays.
	/// </summary>
	void CheckName(){
		if(pad1.name == "Beach1") {rightnote1=1;}
		if(pad2.name == "Beach1") {rightnote1=2;}
		if(pad3.name == "Beach1") {rightnote1=3;}
		if(pad4.name == "Beach1") {rightnote1=4;}
		if(pad5.name == "Beach1") {rightnote1=5;}
		if(pad6.name == "Beach1") {rightnote1=6;}
		if(pad7.name == "Beach1") {rightnote1=7;}
		if(pad8.name == "Beach1") {rightnote1=8;}
		if(pad9.name == "Beach1") {rightnote1=9;}
		if(pad10.name == "Beach1") {rightnote1=10;}
		if(pad11.name == "Beach1") {rightnote1=11;}
		if(pad12.name == "Beach1") {rightnote1=12;}
		if(pad1.name == "Beach2") {rightnote2=1;}
		if(pad2.name == "Beach2") {rightnote2=2;}
		if(pad3.name == "Beach2") {rightnote2=3;}
		if(pad4.name == "Beach2") {rightnote2=4;}
		if(pad5.name == "Beach2") {rightnote2=5;}
		if(pad6.name == "Beach2") {rightnote2=6;}
		if(pad7.name == "Beach2") {rightnote2=7;}
		if(pad8.name == "Beach2") {rightnote2=8;}
		if(pad9.name == "Beach2") {rightnote2=9;}
		if(pad10.name == "Beach2") {rightnote2=10;}
		if(pad11.name == "Beach2") {rightnote2=11;}
		if(pad12.name == "Beach2") {rightnote2=12;}
		if(pad1.name == "Beach3") {rightnote3=1;}
		if(pad2.name == "Beach3") {rightnote3=2;}
		if(pad3.name == "Beach3") {rightnote3=3;}
		if(pad4.name == "Beach3") {rightnote3=4;}
		if(pad5.name == "Beach3") {rightnote3=5;}
		if(pad6.name == "Beach3") {rightnote3=6;}
		if(pad7.name == "Beach3") {rightnote3=7;}
		if(pad8.name == "Beach3") {rightnote3=8;}
		if(pad9.name == "Beach3") {rightnote3=9;}
		if(pad10.name == "Beach3") {rightnote3=10;}
		if(pad11.name == "Beach3") {rightnote3=11;}
		if(pad12.name == "Beach3") {rightnote3=12;}
	}
	/// <summary>
	/// Copies the first twelve shuffled clips into the per-pad fields. Call it only after Shuffle.
	/// </summary>
	void Assign(){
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
	/// Input axis names "1" to "12" must be defined in the project's input settings. Otherwise
	/// GetButtonDown throws.
	/// </summary>
	void PadControls(){
	
		if (Input.GetButtonDown ("1")) {button1 = true;}else{button1 = false;}
		if (Input.GetButtonDown ("2")) {button2 = true;}else{button2 = false;}
		if (Input.GetButtonDown ("3")) {button3 = true;}else{button3 = false;}
		if (Input.GetButtonDown ("4")) {button4 = true;}else{button4 = false;}
		if (Input.GetButtonDown ("5")) {button5 = true;}else{button5 = false;}
		if (Input.GetButtonDown ("6")) {button6 = true;}else{button6 = false;}
		if (Input.GetButtonDown ("7")) {button7 = true;}else{button7 = false;}
		if (Input.GetButtonDown ("8")) {button8 = true;}else{button8 = false;}
		if (Input.GetButtonDown ("9")) {button9 = true;}else{button9 = false;}
		if (Input.GetButtonDown ("10")) {button10 = true;}else{button10 = false;}
		if (Input.GetButtonDown ("11")) {button11 = true;}else{button11 = false;}
		if (Input.GetButtonDown ("12")) {button12 = true;}else{button12 = false;}
	}
	void Sound(){

		if(sound == 1)
			{
			}
		if(sound == 2)
			{
			}
		if(sound == 3)
			{
	
			}
		if(sound == 4)
			{
		
			}
		if(sound == 5)
			{
			
			}
		if(sound == 6)
			{
			
			}
		if(sound == 7)
			{
			
			}
		if(sound == 8)
			{
			
			}
		if(sound == 9)
			{
			
			}
		if(sound == 10)
			{
			
			}
		if(sound == 11)
			{
			
			}
		GetComponent<AudioSource>().Play();
	}
}
