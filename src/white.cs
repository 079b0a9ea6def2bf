/*
 * Drops its object at speed units a second; touching a "white"-tagged object adds one to a shared
 * score, then hides and destroys the object.
 */
using UnityEngine;

public class white : MonoBehaviour {
	private bool collisionTime;
	public float speed=0.01f;
	/// <summary>
	/// Static, so all instances share one count.
	/// </summary>
	static int score=0;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		transform.position -= new Vector3(0, speed * Time.deltaTime, 0);
	}
	void OnCollisionEnter2D(Collision2D coll)
	{
		if(coll.gameObject.tag=="white")
		{
			Debug.Log("Apple touched bucket");
			score++;
			Destroy(gameObject.collider2D);
            gameObject.renderer.enabled=false;
			Destroy(gameObject,0.47f);
		}
	}
void OnGUI(){
	  GUI.color = Color.black;
		
		GUILayout.Label (" Score: " +
		
		                  score.ToString());
	  }

}
