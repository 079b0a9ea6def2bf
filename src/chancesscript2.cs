using UnityEngine;

public class chancesscript2 : MonoBehaviour {

	public GameObject obj;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		// Colours the assigned obj, not this object, red after the second hit.
		if (bucket.catchcount == 2) {
			
			obj.renderer.material.color = new Color(1, 0, 0);
			
		}
	}
}
