using UnityEngine;

public class groundscript : MonoBehaviour {
	
	void Start () {
	
	}

	void Update () {
	
	}
	/// <summary>
	/// A "fruit" entering this trigger removes this object's collider and hides it, so it reacts
	/// only once.
	/// </summary>
	void OnTriggerEnter2D (Collider2D other) 
	{
		if(other.gameObject.tag=="fruit") 
		{
        Debug.Log("Apple touched bucket");
			 Destroy(gameObject.collider2D);
	    gameObject.renderer.enabled = false;	
		}
	}		
}
