/*
 * Handles the level's menu buttons. Start hides the banner and resets timeScale to 1, so a scene
 * loaded while paused runs normally.
 */
using UnityEngine;

public class level : MonoBehaviour {

	public GameObject pausewin;
	
	
	
	// Use this for initialization
	void Start () {
	
		AdsManager.HideBanner();
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	
	public void MainMenu()
	{
		Application.LoadLevel(0);
	}
	
	/// <summary>
	/// Undoes the ball's pause button.
	/// </summary>
	public void Resume()
	{
		ball.pausebool=false;
		Time.timeScale=1;
		pausewin.SetActive(false);
	}
	
	public void Retry()
	{
		Application.LoadLevel(Application.loadedLevel);
	}
	
	public void Exit()
	{
	Application.Quit();
	}
	
	public void NextLevel()
	{
		Application.LoadLevel(Application.loadedLevel+1);
	}
}
