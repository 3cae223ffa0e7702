/*
 * Runs the main menu scene. Start reads the saved "level" integer from PlayerPrefs to reveal the
 * buttons for levels 2 to 5, and shows an interstitial ad. Update requests the banner ad every
 * frame. Play and Back swap between the main panel and the level-select panel. The level buttons
 * load scenes by build index.
 */
using UnityEngine;

public class MainMenu : MonoBehaviour {

	public GameObject levelwindow;//in inspector
	public GameObject Mainmenu;
	
	public GameObject level2b;
	
	public GameObject level3b;
	
	public GameObject level4b;
	
	public GameObject level5b;
	
	// Use this for initialization
	void Start () {
		// A missing key reads as 0, so at first only level 1 is reachable; a saved 3 reveals the
		// level 2 and 3 buttons.
		if(PlayerPrefs.GetInt("level")>=2)
		{
			level2b.SetActive (true);
		}
		
		if(PlayerPrefs.GetInt("level")>=3)
		{
			level3b.SetActive (true);
		}
		
		if(PlayerPrefs.GetInt("level")>=4)
		{
			level4b.SetActive (true);
		}
		
		if(PlayerPrefs.GetInt("level")>=5)
		{
			level5b.SetActive (true);
		}
		
		AdsManager.ShowAdmobInterstitial ();
	}
	
	// Update is called once per frame
	void Update () {
		AdsManager.ShowBanner();
	}
	
	public void Play()
	{
		Mainmenu.SetActive (false);
		
		levelwindow.SetActive (true);
	}
	
	public void level1()
	{
	Application.LoadLevel (1);
		
	}
	
	/// <summary>
	/// Opens an external store search page in the browser.
	/// </summary>
	public void More()
	{
		Application.OpenURL ("https://play.google.com/store/search?q=altetor&hl=en");
	}
	
	public void Exit()
	{
	Application.Quit ();
	}
	
	public void level2()
	{
		// This repeats the unlock rule, so the call does nothing unless the saved level is at
		// least 2.
		if(PlayerPrefs.GetInt("level")>=2)
		{
			Application.LoadLevel (2);
		}
	}
	
	public void level3()
	{
		if(PlayerPrefs.GetInt("level")>=3)
		{
			Application.LoadLevel (3);
		}
	}
	
	public void level4()
	{
		if(PlayerPrefs.GetInt("level")>=4)
		{
			Application.LoadLevel (4);
		}
	}
	
	public void level5()
	{
		if(PlayerPrefs.GetInt("level")>=5)
		{
			Application.LoadLevel (5);
		}
	}
	
	public void Back()
	{
		levelwindow.SetActive (false);
		Mainmenu.SetActive (true);
	}
}
