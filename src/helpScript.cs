/*
 * Shows the game instructions as one black label in the given skin, and returns to "firstscene"
 * when Escape is pressed.
 */
using UnityEngine;

public class helpScript : MonoBehaviour {	
public GUISkin mySkin;
	void Start () {
	
	}

	void Update () {
		
		// In Unity, Escape also matches the Android back button.
		if(Input.GetKeyDown(KeyCode.Escape)){
			Application.LoadLevel("firstscene");
		}
	
	}
	
	void OnGUI()
	{ 
		GUI.skin = mySkin;
		GUI.color = Color.black;
		GUI.Label (new Rect(Screen.width/4,Screen.height/15,300,900), "Move bucket Left Right by touching left and right side of the screen for catching fruits. After each fruit caching score will increase by 1 and only pineapple caching score will increase by 5.if bucket will touch  piggy, bird or cloud score will decrement by 3 if it touches more than 3 times game will over.");	
	}
}
