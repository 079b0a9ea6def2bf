using UnityEngine;

/// <summary>
/// Touching "btn-sound-on" brings back the global AudioListener volume that MuteScript sets to 0.
/// </summary>
public class unmuteScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		int no_of_touches = Input.touchCount;
if(no_of_touches >0)
{
  if (Input.GetTouch(0).phase == TouchPhase.Began) 
  { 
    RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.GetTouch(0).position), Vector2.zero);
 
    // RaycastHit2D can be either true or null, but has an implicit conversion to bool, so we can use it like this
    if(hit && hit.collider.name=="btn-sound-on")
    {
		Debug.Log("Touched it");
		// This only restores the volume; it does not change the stored "sound" preference.
		AudioListener.volume = 1F;
    }
  }
}
	}
}
