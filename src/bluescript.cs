using UnityEngine;

public class bluescript : MonoBehaviour {
	

	bool collisionTime = false;


	public float speed = 0.01F;
	// Use this for initialization
	void Start ()

	{
		
		
	}
	/// <summary>
	/// Static count shared by all instances, drawn separately from falling.score.
	/// </summary>
	static int score=0;
	
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = transform.position-new Vector3(0,speed*Time.deltaTime,0); 
		
		
		
	}
	//Collision between the bucket and the blue object and score increasing when it touch
	void OnCollisionEnter2D(Collision2D coll)
	{
		// Scores only on contact with an object tagged "blue".
		if (coll.gameObject.tag == "blue") {
			Debug.Log("Apple touched bucket");
			score = score +1;
			Destroy(this.gameObject.collider2D);
			this.gameObject.renderer.enabled = false;
			Destroy(gameObject, .47f);
		}
	}
	
	void OnGUI(){
		GUI.color = Color.black;
		GUILayout.Label(" Score: "+score.ToString());
	}
	
	
}
