using UnityEngine;

//main logic for pineapple object who touch +5 score to our running game by catching to the screen
public class fallingpineapple : MonoBehaviour {
	
	bool collisionTime = false;
	public GUISkin mySkin;
	public static int score=0;
	
	/// <summary>
	/// Static and shared by all pineapples, with its own speed table, different from falling's.
	/// </summary>
	public static float speed = 4F;
	// Use this for initialization
	void Start ()

	{
		
		
	}

	//method to move the object down and increase its speed with the score
	void Update ()
	{
		transform.position = transform.position-new Vector3(0,speed*Time.deltaTime,0); 
		// This local shadows the static field; thresholds follow the shared falling.score.
		int score = falling.score;
		if (score >= 20) {
						speed = 5.000F;
				}
		if (score >= 70) {
			speed = 5.500F;
		}
		if (score >= 100) {
			speed = 6.5f;
		}
		if (score >= 150) {
			speed = 7.5f;
		}
		if (score >= 200) {
			speed = 9.2f;
		}
		
		
		
	}
	//touch method to trigger and increment point
	void OnCollisionEnter2D(Collision2D other)
	{	if(other.gameObject.tag== "bucket"){
			
			Debug.Log("Apple touched bucket");
			// Adds 5 to the shared falling.score, not to this class's own score field.
			falling.score = falling.score +5;
			Destroy(this.gameObject.collider2D);
			this.gameObject.renderer.enabled = false;
			int statusaudio=PlayerPrefs.GetInt("sound",0);
			if(statusaudio==1)
			{
				audio.Play();
			}
			else if(statusaudio==0)
			{
				audio.Pause();
			}

		
			Debug.Log("Audio play");
			Destroy(gameObject, .47f);

			
			
		}
		
	}
	//heading score board with score value
	void OnGUI(){
		GUI.skin = mySkin;
		GUI.color = Color.white;
		// Same spot and same value as falling's label.
		GUI.Label(new Rect(Screen.width/3,Screen.height/32,200,200),falling.score.ToString());	
	}
	
}
