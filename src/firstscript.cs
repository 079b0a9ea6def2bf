/*
 * Draws Play, which loads cointoss, and Quit, which exits the application.
 */
using UnityEngine;

public class firstscript : MonoBehaviour {
	
	
	
	void OnGUI(){
		
		// Play ends exactly at the screen centre; Quit starts 84 pixels past it.
		var button1 = new Rect (Screen.width / 2-84, 2*Screen.height / 3-30, 84, 60);
		if( GUI.Button(button1,"Play")) {
			Debug.Log("button is clicked");
			Application.LoadLevel ("cointoss");
			
		}

			var button2 = new Rect (Screen.width / 2+84, 2*Screen.height / 3-30, 84, 60);
		if( GUI.Button(button2,"Quit")) {
			
			Application.Quit();
		}
		
	}
	
	
}
