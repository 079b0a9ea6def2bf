using UnityEngine;

//This is the class of sound controle and help,quit scenes navigation

public class Bckscript : MonoBehaviour {

	/// <summary>
	/// Sound setting: 1 is on, 0 is off, saved under the "sound" key.
	/// </summary>
	public static int muted;
	// Use this for initialization
	void Start () {
		

}
	
	// Update is called once per frame
	void Update () {
		//Application quitting from playscene
		if (Input.touchCount > 0) {
			// Each block reacts only to the first touch, on the frame it begins.
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// A zero-length raycast finds the collider under the touch point; buttons are
				// matched by object name.
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				if (hit.collider != null && hit.collider.name == "btn-exit") {
					Debug.Log ("Touched it");
						Application.Quit();
				}
			}
		}
		//Enabling the sound on
		if (Input.touchCount > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				if (hit.collider != null && hit.collider.name == "btn-sound-on") {
					
						muted=1;

						// Other scripts read this with GetInt("sound", 0), so an unsaved setting
						// counts as off.
						PlayerPrefs.SetInt("sound",muted);
				}
			}
		}
		//Enabling the sound off
		if (Input.touchCount > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				if (hit.collider != null && hit.collider.name == "btn-sound-off") {
					
					muted = 0;
					PlayerPrefs.SetInt("sound",muted);
				}
			}
		}
		//Navigation a play to help scene
		if (Input.touchCount > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				if (hit.collider != null && hit.collider.name == "btn-help") {
					Application.LoadLevel("helpscene");
				}
			}
		}

}
}
