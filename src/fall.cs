using UnityEngine;

/// <summary>
/// Object Fall section, including object collision with the bucket object.
/// </summary>
public class fall : MonoBehaviour {
	public GameObject coins;

	public float speed = 0.01F;
// Use this for initialization
	void Start ()

	{
	
		
	}
	/// <summary>
	/// Static count shared by all fall instances, separate from falling.score.
	/// </summary>
	static int score=0;



// Update is called once per frame
	void Update ()
{
		transform.position = transform.position-new Vector3(0,speed*Time.deltaTime,0); 
		
}
//Colission code to play while catch object touch with the bucket object
	void OnTriggerEnter2D(Collider2D other)
	{	if(other.gameObject.name== "bucket"){
			
	Debug.Log("Apple touched bucket");
		score = score +1;

		// Collider removed at once so the trigger cannot fire again; the object is destroyed 0.47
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
