using UnityEngine;

//Class for controlling the volume of the audio in the application
public class MuteScript : MonoBehaviour {
	private bool muted=false;

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		if (Input.touchCount > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				if (hit.collider != null && hit.collider.name == "btn-sound-off") {
					Debug.Log ("Touched it");
					// Silences all audio through the global listener; unlike Bckscript, this is
					// not saved to PlayerPrefs.
					AudioListener.volume = 0F;
					muted=true;
				}
			}
		}
		
	}
}
