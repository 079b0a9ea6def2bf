using UnityEngine;

public class groundscript : MonoBehaviour {
	
	void Start () {
	
	}

	void Update () {
	
	}
	/// <summary>
	/// A "fruit" entering this trigger loses its collider and is hidden; the ground stays.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other) 
	{
		if(other.gameObject.tag=="fruit") 
		{
        Debug.Log("Apple touched bucket");
			 Destroy(other.gameObject.collider2D);
	    other.gameObject.renderer.enabled = false;	
		}
	}		
}
