using UnityEngine;

/// <summary>
/// Starts a round by loading "main" when the first touch begins on "btn-play".
/// </summary>
public class playScript : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		int no_of_touches = Input.touchCount;  
			
		if (no_of_touches > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				// Only touch 0 is tested; other simultaneous fingers are ignored.
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				
				// RaycastHit2D can be either true or null, but has an implicit conversion to bool, so we can use it like this
			  if (hit && hit.collider.name=="btn-play") {
					Debug.Log("Touched it");
					Application.LoadLevel("main");
					
					}
			}
		}
	
	}
}
