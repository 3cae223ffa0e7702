/*
 * Each test feeds command lines to the host and checks the tail of the console output, or the
 * state left in the scene and in PlayerPrefs.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

// The jobs, played through the host.
public class JobTests {

	/// <summary>
	/// Console output is redirected only after the banner call, so the returned text starts at the
	/// scene 1 load. PlayerPrefs and other static state still carry over between tests.
	/// </summary>
	static string Play (params string[] lines) {
		AdsManager.ShowBanner ();// a level hides it
		var output = new StringWriter ();
		Console.SetOut (output);
		Time.timeScale = 0;// a level sets it to 1
		Application.LoadLevel (1);
		foreach (var line in lines) Engine.Run (line);
		return output.ToString ();
	}

	/// <summary>
	/// The first argument is split at commas into host commands. The second must match the end of
	/// everything those commands print.
	/// </summary>
	[Theory]
	[InlineData ("level MainMenu,MainMenu Play,MainMenu Back", "level2b shown\nlevel3b shown\ninterstitial ad\nbanner ad\nMainmenu hidden\nlevelwindow shown\nlevelwindow hidden\nMainmenu shown\n")]// main menu
	[InlineData ("level MainMenu,MainMenu level4,MainMenu level1", "banner ad\nscene 1\n30\n")]// choose a level
	[InlineData ("wait 40", "\n1\ninterstitial ad\nmfwindow shown\n")]// time limit
	[InlineData ("click pause,wait 2,level Resume,wait 1", "pausewin shown\n30\n30\npausewin hidden\n30\n29\n")]// pause
	[InlineData ("click eyeshow,click eyeshow,click eyelock", "Cntrl hidden\n30\n30\nCntrl shown\n")]// controls
	[InlineData ("wait 2,level Retry,level NextLevel", "28\nscene 1\n30\nscene 2\n30\n")]// level buttons
	public void JobPrints (string lines, string printed) {
		// Every case starts from a saved level of 3, whatever an earlier test left there.
		PlayerPrefs.SetInt ("level", 3);
		Assert.EndsWith (printed, Play (lines.Split (',')));
	}

	[Fact]
	public void BallKeepsSpeedAndBounces () {
		Assert.EndsWith ("sound bounce\n30\n", Play ("hit ball Wall"));
		Assert.Equal (5, Engine.Find ("ball").GetComponent<Rigidbody2D> ().velocity.y);
	}

	[Fact]
	public void LevelCompleteRaisesProgressOnly () {
		PlayerPrefs.SetInt ("level", 4);
		Play ("hit ball Target");
		Assert.Equal (4, PlayerPrefs.GetInt ("level"));
		// The stub's Destroy removes the object immediately, so the target is already gone from
		// the scene here.
		Assert.Null (Engine.Find ("Target"));
		PlayerPrefs.SetInt ("level", 1);
		Assert.EndsWith ("interstitial ad\nMCwindow shown\nscene 0\nlevel2b shown\ninterstitial ad\nbanner ad\nscene 2\n30\n", Play ("hit ball Target", "level MainMenu", "MainMenu level2"));
	}
}
