using UnityEngine;

public class enemy : MonoBehaviour {
	
	
	
	/// <summary>
	/// Static, so one change speeds up every enemy at once and outlasts scene loads.
	/// </summary>
	public static float speed = 3.2F;
	// Use this for initialization
	void Start ()
	
	{
		
		
	}
	
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = transform.position-new Vector3(0,speed*Time.deltaTime,0); 
		int score = falling.score;
		// Each threshold counts once reached, so a score that jumps past it, e.g. 18 to 23, steps up
		// too.
		if (score >= 20) {
						speed = 3.600F;
				}
		if (score >= 70) {
			speed = 4f;
		}
		if (score >= 100) {
			speed = 4.2f;
		}
		if (score >= 150) {
			speed = 5f;
		}
		if (score >= 200) {
			speed = 5.5f;
		}
		
		
		
	}
	
	void OnCollisionEnter2D(Collision2D other)
	{
		if (other.gameObject.tag =="groundtag") {

						Debug.Log ("enemy touched to ground");
			Destroy(this.gameObject.collider2D);
				}

	}
	
}
