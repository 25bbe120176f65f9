using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Drives a keyboard text adventure as a state machine. Update runs the handler for myState once
/// per frame. Each handler rewrites the whole text every frame, so the Text field must be assigned
/// in the inspector. The only winning path from intro is Space, F, F, Space, F, then F or S.
/// </summary>
public class TextController : MonoBehaviour {

	//CONTROLLER -> TEXT UI


	//text UI display
	public Text text;

	//state machine 
	//--implement enum States+= "name of state"
	enum States {
		/// <summary>
		/// This is the start and restart state. Every GAME OVER state and win return here on Space,
		/// and Start sets it as the default.
		/// </summary>
		intro,
		inBed,
		/// <summary>
		/// This is shared. The S key from inBed, kitchen and wcDoor all lead here, so changing its
		/// text changes all three endings.
		/// </summary>
		sDeath_01,
		mDeath_01,
		kitchen,
		fDeath_01,
		wcDoor,
		mDeath_02,
		bathroom,
		fDeath_02,
		sDeath_02,
		toilet,
		sDeath_03,
		mDeath_03,
		pants,
		mDeath_04,
		/// <summary>
		/// A new state needs three things: an entry here, a branch in Update and a handler. Without
		/// the Update branch, nothing runs for that state, so the screen keeps its last text and
		/// ignores input.
		/// </summary>
		win

	}
	//--prepare States* to use.
	States myState;


	// Use this for initialization
	void Start () {
		//state machine default state
		myState = States.intro;
	}
	
	// Update is called once per frame
	void Update () {
		//Print current state
		print (myState);
		//States to switch between - implement state_*
		if (myState == States.intro) { state_intro();}
		else if (myState == States.inBed) { state_inBed();}
		else if (myState == States.sDeath_01) { state_sDeath_01();}
		else if (myState == States.mDeath_01) { state_mDeath_01(); }
		else if (myState == States.kitchen) { state_kitchen();}
		else if (myState == States.fDeath_01) { state_fDeath_01();}
		else if (myState == States.wcDoor) { state_wcDoor();}
		else if (myState == States.mDeath_02) { state_mDeath_02(); }
		else if (myState == States.bathroom) { state_bathroom();}
		else if (myState == States.fDeath_02) { state_fDeath_02();}
		else if (myState == States.sDeath_02) { state_sDeath_02();}
		else if (myState == States.toilet) { state_toilet();}
		else if (myState == States.sDeath_03) { state_sDeath_03(); }
		else if (myState == States.mDeath_03) { state_mDeath_03();}
		else if (myState == States.pants) { state_pants(); }
		else if (myState == States.mDeath_04) { state_mDeath_04(); }
		else if (myState == States.win) { state_win();}

	}
		

	//State: intro
		void state_intro () {
			//text|UI to prompt player
			text.text = "*RING RING*\n\n*CLICK*\n\n''Uhggh, hello? Yeah.. good morning.. Yes.. I'm hung over and I really need to shit.''\n\n(press SPACE to continue)";

		// Controller inputs
		if (Input.GetKeyDown(KeyCode.Space)) { myState = States.inBed;}
	}

	//State: inBed
		void state_inBed(){
			//text|UI to prompt player
			text.text = "''Please help me, man. I've gotten so lazy ever since you got those mindcontrol superpowers.\nI'm far too hung over to do this on my own and this bed is very cosy.\n\nPlease just tell me what to do.''\n\n(SPACE = Move    S = Shit    F = Fart)";

		// Controller inputs
		if (Input.GetKeyDown (KeyCode.S)) {myState = States.sDeath_01;}
		// These checks are separate ifs, not else-ifs. If several keys go down in the same frame,
		// the last matching check wins. Here F would override S and Space.
		if (Input.GetKeyDown (KeyCode.Space)) {myState = States.mDeath_01;}
		// F is the only key that moves on from inBed. Space, which is labelled Move, leads to a
		// game over.
		if (Input.GetKeyDown (KeyCode.F)) {myState = States.kitchen;}

	}

	//State: sDeath_01
		void state_sDeath_01(){
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nYour friend shits his pants.\n\n(SPACE = Restart)";

		// Controller inputs
		if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}
	}

	//State: mDeath_01
		void state_mDeath_01(){
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nYour friend moves around too much and shit his pants.\n\n(SPACE = Restart)";
		
		// Controller inputs
		if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}

	}
	//State: kitchen
		void state_kitchen(){
			//text|UI to prompt player
			text.text = "He seperates his ass cheeks and let out some wind before standing up.\n\nHe is now in the kitchen.\n\n''I really need to get to the bathroom, I'm about to explode.''\n\n(SPACE = Move    S = Shit    F = Fart)";

		// Controller inputs
		if (Input.GetKeyDown (KeyCode.Space)) {myState = States.wcDoor;}
		// The state change takes effect next frame. GetKeyDown is true only on the press frame, so
		// the same key press can't also fire in the new state.
		if (Input.GetKeyDown (KeyCode.F)) {myState = States.fDeath_01;}
		// This reuses the first S ending, not a kitchen-specific one.
		if (Input.GetKeyDown (KeyCode.S)) {myState = States.sDeath_01;}
		
	}

	//State: fDeath_01
		void state_fDeath_01(){
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nYour bro giggle too hard when he farts so he accidentally shits his pants.\n\n(SPACE = Restart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}

	}
	//State: mDeath_02
		void state_mDeath_02() {

			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nThe force from trying to open the door makes yo dude shit his pants.\n\n(SPACE = Restart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}
		}			
			

	//State: wcDoor
		void state_wcDoor() {
			//text|UI to prompt player
			text.text = "Your buddy carefully walks towards the bathroom door.\nHis tum-tum is rumbling with the wrath of a thousand suns.\n\nHe stands infront of the door with his hand on the knob.\n\n''Heh...Knob..''\n\n(SPACE = Move    S = Shit    F = Fart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.mDeath_02;}
			// F again is the only way forward. Space, labelled Move, ends the game here too.
			if (Input.GetKeyDown (KeyCode.F)) {myState = States.bathroom;}
			// This also goes to the shared sDeath_01 ending.
			if (Input.GetKeyDown (KeyCode.S)) {myState = States.sDeath_01;}
	}
	//State: bathroom
		void state_bathroom() {
			//text|UI to prompt player
			text.text = "Like the fart ninja he is, he manages to let some pressure go.\n\nHe opens the door!\n\nHUZZAH!\n\nHe is now finally in the bathroom!!\n\n(SPACE = Move    S = Shit    F = Fart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.toilet;}
			// From this state the correct key switches to Space. Repeating F now loses.
			if (Input.GetKeyDown (KeyCode.F)) {myState = States.fDeath_02;}
			// S has its own ending here, sDeath_02, rather than the shared one.
			if (Input.GetKeyDown (KeyCode.S)) {myState = States.sDeath_02;}
	}

	//State: fDeath_02
		void state_fDeath_02() {
			
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nHe finally let out all that gas that was filling him up!\n\nIt feels so good - but the room gradually fills up with gas and he dies.\n\n(SPACE = Restart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}
		}			
					

	//State: sDeath_02
		void state_sDeath_02() {
			
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nHe blasts it all out!!\n\nBut he fails to remember that that he is not on the toilet yet.\n\nThe pants were shat.\n\n(SPACE = Restart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}
		}

	//State: toilet
		void state_toilet() {
			//text|UI to prompt player
			text.text = "Waddling like a penguin, he sits down on the toilet..\n\n''Ahhhhh..''\n\n(SPACE = Move    S = Shit    F = Fart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.mDeath_03;}
			// F is the only way to reach pants. Space and S both end the game.
			if (Input.GetKeyDown (KeyCode.F)) {myState = States.pants;}
			// The S key leads to a different ending than in earlier rooms.
			if (Input.GetKeyDown (KeyCode.S)) {myState = States.sDeath_03;}
	}
	//State: sDeath_03
		void state_sDeath_03() {
			
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nHe forgot to take his pants off...\n\nCommon mistake.\n\nThere are shit in the pants.\n\n(SPACE = Restart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}
		}
					

	//State: mDeath_03
		void state_mDeath_03() {
			
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nHe fell over!\n\nHis pants flies off and a fountain of fecies flies through the air.Well, he didn't technically shit his pants...\n\n...but he didn't like it.\n\n(SPACE = Restart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}
		}

	//State: pants
		void state_pants() {
			//text|UI to prompt player
			text.text = "Your friend remembers his old fart move taught to him by his ancestors!\n\n*SWOOOOSSHHHHH!!!!!!*\n\nHis pants came flying off! INCREDIBLE!! SUGOIIII!! ^_^\n\n(SPACE = Move    S = Shit    F = Fart)";

		// Controller inputs
		if (Input.GetKeyDown (KeyCode.Space)) {myState = States.mDeath_04;}
		// F and S both win from pants. This is the only state where two keys share a target.
		if (Input.GetKeyDown (KeyCode.F)) {myState = States.win;}
		// Space ends the game here. It is the only key that moves on from win.
		if (Input.GetKeyDown (KeyCode.S)) {myState = States.win;}
		}

	//State: mDeath_04
		void state_mDeath_04() {
			
			//text|UI to prompt player
			text.text = "==== GAME OVER ====\n\nHe fell over and fell asleep....\n\n\n...he shits his pants.\n\n(SPACE = Restart)";
			
			// Controller inputs
			if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}
		}
			

	//State: win
		void state_win() {
			//text|UI to prompt player
			text.text = "==== YOU DID IT!! ====\n\nHe lets it all out - Like a dragon emerging from it's cave.\n\nHe sits there for a while and then he thinks to himself:\n\n''I should make a game about this.''\n\n(SPACE = Play Again!)";

		// Controller inputs
		if (Input.GetKeyDown (KeyCode.Space)) {myState = States.intro;}

		}
		
}
