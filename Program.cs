// The start: does the scene's part, a TextController with a new Text as the inspector would give
// it, and the player's, pressing Space, S and F as they are read from the console.
using System;
using UnityEngine;
using UnityEngine.UI;

class Program {

	static void Main () {
		TextController game = new TextController ();
		game.text = new Text ();
		string shown = null;
		//the first frame runs with no key; 4 is Ctrl+D, the end of input on a terminal
		for (int c = 0; c >= 0 && c != 4; c = Console.IsInputRedirected ? Console.Read () : Console.ReadKey (true).KeyChar) {
			char key = char.ToUpperInvariant ((char)c);
			//a key is down for one frame, then the next frame shows the new state
			if (key == ' ') { game.Frame (KeyCode.Space);}
			else if (key == 'S') { game.Frame (KeyCode.S);}
			else if (key == 'F') { game.Frame (KeyCode.F);}
			game.Frame ();
			if (game.text.text != shown) { shown = game.text.text; Console.WriteLine (shown + "\n");}
		}
	}
}
