using UnityEngine;

/// <summary>
/// Toggles pause when "pause2" is touched; CanPause records whether the next touch pauses or
/// resumes.
/// </summary>
public class pauseScript : MonoBehaviour {
	public static bool CanPause;
	// Use this for initialization
	void Start () {
		// Reset on each scene start so the first touch always pauses.
		CanPause=true;
	}
	
	// Update is called once per frame
	void Update () {
		int no_of_touches = Input.touchCount;
		if (no_of_touches > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Began) {
				RaycastHit2D hit = Physics2D.Raycast (Camera.main.ScreenToWorldPoint (Input.GetTouch (0).position), Vector2.zero);
				
				// RaycastHit2D can be either true or null, but has an implicit conversion to bool, so we can use it like this
			  if (hit && hit.collider.name=="pause2") {
					if(CanPause){
                      Debug.Log("pause");
					// timeScale 0 stops deltaTime-based motion and physics, but Update still runs,
					// so the same button can resume.
					Time.timeScale=0;
					CanPause=false;
					}
					else 
					{
					Time.timeScale=1;
					CanPause=true;
					}
					
			}
					
		}
	}
}
}
