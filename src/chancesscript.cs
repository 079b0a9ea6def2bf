using UnityEngine;

public class chancesscript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		// Turns red at the first brick hit; the colour is never changed back.
		if (bucket.catchcount == 1) {
		
				renderer.material.color = new Color(1, 0, 0);
			
		}
	}
}
