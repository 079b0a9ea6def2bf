using UnityEngine;
using System.Collections;

/// <summary>
/// Opens the "highscore" scene when the first touch begins on the object named "btn-highscore".
/// </summary>
public class highscoreshow: MonoBehaviour {
	public GUISkin mySkin;
	public static int highscoreshowt;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		int no_of_touches = Input.touchCount;  
			
		if (no_of_touches > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// Vector2.zero direction makes this a point test: only a collider under the touch
				// counts.
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				
				// RaycastHit2D can be either true or null, but has an implicit conversion to bool, so we can use it like this
			  if (hit && hit.collider.name=="btn-highscore") {
					Debug.Log("Touched it");
					Application.LoadLevel("highscore");
					
					}
			}
		}
			}
	void OnGUI(){

	}
	
	
	IEnumerator wait(float seconds){
		yield return new WaitForSeconds(seconds);
	}
}
