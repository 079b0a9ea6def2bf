using UnityEngine;

public class gameOversound : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Plays only if the setting is 1; a missing key reads as 0.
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
}
