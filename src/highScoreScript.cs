/*
 * Reads the saved "HighScore" preference on every GUI pass and draws it under a caption near the
 * screen center; Escape returns to "firstscene".
 */
using UnityEngine;

public class highScoreScript : MonoBehaviour {
	public int highscoreshow;
	public GUISkin mySkin;
	
	void Start () {
		
	}

	void Update () {
		
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("firstscene");
		}
	
	}
	
	void OnGUI()
	{ 
		GUI.skin = mySkin;
		GUI.color = Color.black;
		
		// This is 0 if no high score has been saved yet.
		int hs = PlayerPrefs.GetInt("HighScore", 0);//Grab the value from highscore to HS (like 10 or 0)
		GUI.Label (new Rect(Screen.width/2-150,Screen.height/3,300,300), "Game High Score  ");
		  
		   GUI.Label (new Rect(Screen.width/2,Screen.height/2,300,150 ), hs.ToString());
					}
	
	
	
	
	
}
