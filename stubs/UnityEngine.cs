// A plain stand-in for the Unity engine, which is not rebuilt here: only the members src/ calls,
// and the engine's frame loop.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {

	public enum KeyCode { Space, S, F }

	public static class Input {
		//keys down in the frame that runs now
		internal static HashSet<KeyCode> down = new HashSet<KeyCode> ();

		public static bool GetKeyDown (KeyCode key) { return down.Contains (key); }
	}

	public class MonoBehaviour {
		bool started;

		//the engine's log, kept off the game's screen
		public static void print (object message) { Console.Error.WriteLine (message); }

		// One frame: Start first if the behaviour has not started yet, then Update, with keys down
		// for this frame only.
		public void Frame (params KeyCode[] keys) {
			Input.down = new HashSet<KeyCode> (keys);
			if (!started) { started = true; Call ("Start");}
			Call ("Update");
		}

		//the engine calls Start and Update by name, private or not
		void Call (string name) {
			MethodInfo method = GetType ().GetMethod (name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) { method.Invoke (this, null);}
		}
	}
}

namespace UnityEngine.UI {

	public class Text {
		public string text { get; set; }
	}
}
