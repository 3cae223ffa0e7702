// Stand-in host for the Unity engine: loads the scenes, runs the frames, reads the player's input.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class Engine {

	public static List<GameObject> scene = new List<GameObject> ();

	static void Main () {
		Application.LoadLevel (0);
		string line;
		while ((line = Console.ReadLine ()) != null) Run (line);
	}

	public static GameObject Find (string name) { return scene.Find (o => o.name == name); }

	public static void Run (string line) {
		var words = line.Split (' ');
		bool wait = words[0] == "wait";
		if (words[0] == "click") GUI.clicked = words[1];
		else if (words[0] == "hit" && Find (words[1]) is GameObject a && Find (words[2]) is GameObject b) {
			a.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = b });
			b.SendMessage ("OnCollisionEnter2D", new Collision2D { gameObject = a });
		}
		else if (!wait) Find (words[0])?.SendMessage (words[1]);
		for (int i = 0; i < (wait ? int.Parse (words[1]) : 1); i++) {
			// Each waited frame advances Time.time by the whole of Time.timeScale, so one frame
			// counts as one second. Unity advances it by the frame's scaled duration.
			if (wait) Time.time += Time.timeScale;
			foreach (var o in scene.ToArray ()) o.SendMessage ("Update");
			foreach (var o in scene.ToArray ()) o.SendMessage ("OnGUI");
		}
		GUI.clicked = null;
	}

	public static void Load (int index) {
		Console.WriteLine ("scene " + index);
		scene.Clear ();
		if (index == 0) {
			var menu = Add ("MainMenu").AddComponent<MainMenu> ();
			menu.Mainmenu = Add ("Mainmenu");
			menu.levelwindow = Add ("levelwindow", false);
			menu.level2b = Add ("level2b", false);
			menu.level3b = Add ("level3b", false);
			menu.level4b = Add ("level4b", false);
			menu.level5b = Add ("level5b", false);
		} else {
			var b = Add ("ball", true, "Ball").AddComponent<ball> ();
			b.gameObject.AddComponent<Rigidbody2D> ();
			b.gameObject.AddComponent<AudioSource> ();
			b.bouncesound = new AudioClip { name = "bounce" };
			b.eyeshow = new Texture2D { name = "eyeshow" };
			b.eyelock = new Texture2D { name = "eyelock" };
			b.pausebutton = new Texture2D { name = "pause" };
			b.myskin = new GUISkin ();
			b.gametime = 30;
			b.Cntrl = Add ("Cntrl");
			b.pausewin = Add ("pausewin", false);
			b.MCwindow = Add ("MCwindow", false);
			b.mfwindow = Add ("mfwindow", false);
			Add ("level").AddComponent<level> ().pausewin = b.pausewin;
			Add ("Target", true, "Target").AddComponent<Target> ();
			Add ("Wall");
		}
		foreach (var o in scene.ToArray ()) o.SendMessage ("Start");
	}

	static GameObject Add (string name, bool active = true, string tag = null) {
		var o = new GameObject { name = name, activeSelf = active, tag = tag };
		scene.Add (o);
		return o;
	}
}
