// Plays the real TextController through the stand-in's frames, as the start program does. The key
// state and the log are shared, so the tests stay in this one class.
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TextControllerTests {

	const string intro = "*RING RING*";
	const string win = "==== YOU DID IT!! ====";
	//the winning path up to the pants state
	const string toPants = " F F F";

	TextController game = new TextController ();
	StringWriter log = new StringWriter ();

	public TextControllerTests () {
		Console.SetError (log);
		game.text = new Text ();
		game.Frame ();
	}

	//each key down for one frame, then the next frame runs: ' ' is Space
	void Play (string keys) {
		foreach (char key in keys) {
			game.Frame (key == ' ' ? KeyCode.Space : key == 'S' ? KeyCode.S : KeyCode.F);
			game.Frame ();
		}
	}

	[Fact]
	public void StartShowsIntroAndLogsItOnce () {
		Assert.StartsWith (intro, game.text.text);
		Assert.Equal ("intro" + Environment.NewLine, log.ToString ());
	}

	[Theory]
	[InlineData ("F")]
	[InlineData ("S")]
	public void WinningPathWinsAndPlaysAgain (string last) {
		Play (toPants + last);
		Assert.StartsWith (win, game.text.text);
		Play (" ");
		Assert.StartsWith (intro, game.text.text);
	}

	[Theory]
	[InlineData (" S", "Your friend shits his pants.")]
	[InlineData (" FS", "Your friend shits his pants.")]
	[InlineData (" F S", "Your friend shits his pants.")]
	[InlineData ("  ", "moves around too much")]
	[InlineData (" F  ", "trying to open the door")]
	[InlineData (" F F  ", "He fell over!")]
	[InlineData (toPants + " ", "fell asleep")]
	[InlineData (" FF", "giggle too hard")]
	[InlineData (" F FF", "fills up with gas")]
	[InlineData (" F FS", "not on the toilet yet")]
	[InlineData (" F F S", "forgot to take his pants off")]
	public void EveryEndingRestartsOnSpace (string keys, string ending) {
		Play (keys);
		Assert.StartsWith ("==== GAME OVER ====", game.text.text);
		Assert.Contains (ending, game.text.text);
		Play (" ");
		Assert.StartsWith (intro, game.text.text);
	}

	[Fact]
	public void KeysTogetherLetTheLastCheckWin () {
		Play (" ");
		game.Frame (KeyCode.S, KeyCode.Space, KeyCode.F);
		game.Frame ();
		Assert.Contains ("He is now in the kitchen.", game.text.text);
	}

	[Fact]
	public void KeyThatMeansNothingIsIgnored () {
		string shown = game.text.text;
		Play ("SF");
		Assert.Equal (shown, game.text.text);
	}
}
