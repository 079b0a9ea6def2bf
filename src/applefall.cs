using UnityEngine;

public class applefall : MonoBehaviour {
	

	
	public float speed = 0.01F;
	// Use this for initialization
	void Start ()

	{
		

	}
	/// <summary>
	/// Static, so every applefall adds to one shared count, separate from falling.score.
	/// </summary>
	static int score=0;

	
	// Update is called once per frame
	void Update ()
	{
		transform.position = transform.position-new Vector3(0,speed*Time.deltaTime,0); 
		
		
		
	}
	//When the apple hit the bucket the score is increased
	void OnTriggerEnter2D(Collider2D other)
	{	if(other.gameObject.name== "bucket"){
			
			Debug.Log("Apple touched bucket");
			score = score +1;
			// Collider goes at once so it cannot score twice; the hidden object is destroyed 0.47
			// s later.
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
