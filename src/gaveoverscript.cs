using UnityEngine;

/// <summary>
/// Game-over screen: shows the current and best score, stores a new best, and offers replay or
/// quit.
/// </summary>
public class gaveoverscript : MonoBehaviour {

 public static int highscore;
 public static int scoregenerated;
 public GUISkin mySkin;	
	void Start () {
  
	  // The "sound" preference decides whether this screen's audio plays; 0 is also the default
	  // when nothing was stored.
	  int	soundsetting = PlayerPrefs.GetInt("sound", 0);
		   	if(soundsetting == 1){
		   		 
			
			audio.Play ();
			
		}
		
		else if(soundsetting == 0){
		
			audio.Pause ();
		}
	}

	void OnGUI()
	{
		GUI.skin = mySkin;
		GUI.color = Color.black;
     
		// Runs on every GUI event, so the score is copied, saved and compared many times per
		// frame.
		scoregenerated = falling.score; //current score
				
		PlayerPrefs.SetInt("CurrentScore", scoregenerated);//Set current score to current score
	
		int cs = PlayerPrefs.GetInt("CurrentScore", 0);//Grab the value from current score to CS (like 5)
	
		int hs = PlayerPrefs.GetInt("HighScore", 0);//Grab the value from highscore to HS (like 10 or 0)
		
		// Ties keep the stored value; only a strictly higher score replaces "HighScore".
		if(cs > hs){//If CS value is greater than the HS value		
		
			PlayerPrefs.SetInt("HighScore", cs);//Then set current score to high score (to store the new high score)
			GUI.Label (new Rect(Screen.width/4,Screen.height/5,600,200), " GAME OVER");
	   		GUI.Label (new Rect(Screen.width/4,Screen.height/2,600,200), "Game Score  " + cs.ToString());
			GUI.Label (new Rect(Screen.width/5,Screen.height/10,600,200), "Game High Score" + cs.ToString());
			// The static highscore mirrors what is shown, so other scripts see the value after
			// this screen draws.
			highscore=cs;
		}
			else
			{   
			highscore=hs;
			   GUI.Label (new Rect(Screen.width/4,Screen.height/5,600,200), " GAME OVER");
	   		   GUI.Label (new Rect(Screen.width/4,Screen.height/2,600,200), "Game Score  " + cs.ToString());
			   GUI.Label (new Rect(Screen.width/5,Screen.height/10,600,200), "Game High Score  " + hs.ToString());	
			}
	   
	   GUI.color = Color.white;
	   Rect btn_play =new Rect(
	   Screen.width/2 - 213,
	   2*Screen.height/3 - 40,
	   160,80
	   );
		if(GUI.Button(btn_play,"Play again"))
		{
		// Statics survive a scene load, so speeds and counters must be reset here or the next
		// round inherits them.
		enemy.speed=3.2f;
		Debug.Log("button is clicked");
		Application.LoadLevel("main");
			
			falling.score=0;
		falling.speed=3.8f;
		fallingpineapple.speed=4f;
		bucket.catchcount=0;
		}
		
		Rect btn_quit =new Rect(
	   Screen.width/2 + 53,
	   2*Screen.height/3 - 40,
	   160,80
	   );
		if(GUI.Button(btn_quit,"Quit"))
		{
		enemy.speed=3.2f;
		Application.Quit();
		// Reached only if Application.Quit returns without ending the process, as in the editor.
		falling.score=0;
		}
	}
	
	void Update () {
	
	}
}
