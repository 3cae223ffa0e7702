/*
 * Drives the ball in a level and decides whether the level is won or failed. Start gives the ball
 * an upward push. Each frame, Update counts gametime down and clamps the ball's speed. Hitting a
 * "Target" saves progress, shows the completion window and destroys the ball. Running out of time
 * shows the fail window instead. OnGUI draws the timer, a pause button and a toggle that hides or
 * shows Cntrl. The static pausebool is shared with level.Resume.
 */
using UnityEngine;

public class ball : MonoBehaviour {

	 Rigidbody2D rb;
	
	public AudioClip bouncesound;
	AudioSource audiosource;
	
	public  Texture2D eyeshow;
	public Texture2D eyelock;
	
	public Texture2D pausebutton;
	
	public GameObject Cntrl;
	
	/// <summary>
	/// This is static so level.Resume can clear it after the pause button sets it.
	/// </summary>
	public static bool pausebool;//to pause
	
	public GameObject pausewin;
	public GameObject MCwindow;
	
	public GUISkin myskin;
	
	bool cntrlhidden;
	
	Texture2D cntrlimage;
	
	public float gametime;
	bool failed;
	
	public GameObject mfwindow;
	
	// Use this for initialization
	float subtime;
	void Start () {
		subtime=Time.time;
		
		failed=false;
		pausebool=false;
		
		cntrlimage=eyeshow;
		cntrlhidden=false;
		
		audiosource=this.gameObject.GetComponent<AudioSource>();
		
		rb=this.gameObject.GetComponent<Rigidbody2D> ();
		
		this.gameObject.GetComponent<Rigidbody2D> ().AddForce (this.transform.up*100);
		//physics gameobject function
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		// Time.time stops while timeScale is 0, so the countdown freezes during pause; a gametime
		// of 30 reaches 0 after about 30 unpaused seconds.
		if(Time.time>=subtime+1 && gametime>0)
		{
			subtime=Time.time;
			gametime--;
		}
		// failed stops this branch from running again in the frames before Destroy takes effect.
		if(!failed && gametime==0)
		{
			failed=true;
			AdsManager.ShowAdmobInterstitial();
			mfwindow.SetActive(true);
			Destroy (this.gameObject,0.01F);
		}
		else{
		// Rescales the velocity to a magnitude of 5, so bounces never change the speed; a zero
		// velocity stays zero.
		rb.velocity=rb.velocity.normalized*5.0F;
		}
	}
	
	void OnGUI()
	{
		GUI.skin=myskin;
		
		GUI.Label(new Rect(Screen.width*0.5F, Screen.height*0.0001F, Screen.width*0.1F, Screen.height*0.1F)
							,gametime.ToString());
		
		if(GUI.Button(new Rect(Screen.width*0.9F, Screen.height*0.0001F, Screen.width*0.1F, Screen.height*0.1F)
							,pausebutton))
		{
			pausebool=true;
			Time.timeScale=0;
			pausewin.SetActive(true);
		}
		
		
		if(GUI.Button(new Rect(Screen.width* 0.0001F, Screen.height*0.0001F , Screen.width*0.1F , Screen.height*0.1F)
						,cntrlimage))
		{
		
		// Flips Cntrl's visibility and swaps the icon to match the new state.
		if(!cntrlhidden)
		{
			
			Cntrl.SetActive(false);
			cntrlimage=eyelock;
			cntrlhidden=true;
		}
		else
		{
			Cntrl.SetActive(true);
			cntrlimage=eyeshow;
			cntrlhidden=false;
		}
		}
		
	}
	
	
	void OnCollisionEnter2D(Collision2D collision)
	{
		if(collision.gameObject.tag=="Target")
		{
			// This only raises the saved progress: finishing scene 2 with a saved 2 stores 3,
			// while replaying an earlier scene leaves a higher value alone.
			if(PlayerPrefs.GetInt("level")<=Application.loadedLevel)
			{
			PlayerPrefs.SetInt("level",Application.loadedLevel+1);
			}
			AdsManager.ShowAdmobInterstitial();
			
			MCwindow.SetActive(true);
			
			Destroy (this.gameObject,0.01F);
		}
		else
		{
				audiosource.PlayOneShot(bouncesound,1.0F);
		}
	}

}
