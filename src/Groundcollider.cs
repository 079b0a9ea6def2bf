using UnityEngine;

//This class is used to clear the apple,pineapple object from the screen
//and play the sound when the sound setting is on

public class Groundcollider : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// A missing key reads as 0, so sound stays off until switched on.
		int statusaudio=PlayerPrefs.GetInt("sound",0);
		if(statusaudio==1)
		{
			audio.Play();
		}
		else if(statusaudio==0)
		{
			audio.Pause();
		}
	}
	
	// Update is called once per frame
	void Update () {

	}
	//removing the object when it collides with the ground
	void OnCollisionEnter2D(Collision2D other){

				// Removes any colliding object, whatever its tag.
				Destroy (other.gameObject);
	
	
	}
}
