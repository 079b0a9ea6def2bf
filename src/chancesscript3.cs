using UnityEngine;

//Class for heart chance audio

public class chancesscript3 : MonoBehaviour {



	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		// On the third hit, turns red and plays the sound if the setting is 1.
		if (bucket.catchcount == 3) {
			
			renderer.material.color = new Color(1, 0, 0);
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
	}
}
