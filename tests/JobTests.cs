using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each job of the scripts, played through the host as the program does.
public class JobTests {

	static string Play (int scene, params string[] lines) {
		var output = new StringWriter ();
		Console.SetOut (output);
		Application.LoadLevel (scene);
		foreach (var line in lines) Engine.Run (line);
		return output.ToString ();
	}

	[Fact]
	public void ChoosingALevelLoadsIt () {
		Assert.EndsWith ("scene 1\n30\n", Play (0, "MainMenu level1"));
	}
}
