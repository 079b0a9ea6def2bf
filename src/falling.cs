using UnityEngine;

public class falling : MonoBehaviour {
	
	bool collisionTime = false;
	public static int score=0;//to store and display score
	//to share access to other classes
	public Texture2D textureToDisplay;
	public GUISkin mySkin;//for set design
	
	/// <summary>
	/// Static: one speed for every falling object, not reset on scene load.
	/// </summary>
	public static float speed = 3.8F;
	// Use this for initialization
	void Start ()

	{
		
		
	}
	
	
	
	
	// Update is called once per frame
	void Update ()
	{
		transform.position = transform.position-new Vector3(0,speed*Time.deltaTime,0); 
		//for speed increase from 20 score
		if (score >= 20) {
			// Reached, not only equalled: a pineapple taking the score from 18 to 23 steps up too.
			speed = 4.50F;
				}
		//for speed increase from 70
		if (score >= 70) {
			speed = 5.50F;
		}
		//for speed increase from 100
		if (score >= 100) {
			speed = 6f;
		}
		//for speed increase from 150
		if (score >= 150) {
			speed = 7.5f;
		}
		//for speed increase from 200
		if (score >= 200) {
			speed = 9f;
		}


		
		
		
	}
	//method for touch store object to one to increment the score value
	void OnCollisionEnter2D(Collision2D other)
	{	if(other.gameObject.tag== "bucket"){
			
			Debug.Log("Apple touched bucket");
			score = score +1;
			// Removing the collider first stops a second contact adding another point while the
			// sound plays.
			Destroy(this.gameObject.collider2D);//for remove object
			this.gameObject.renderer.enabled = false;//for disable object
			int statusaudio=PlayerPrefs.GetInt("sound",0);//read sound setting
			if(statusaudio==1)
			{
				audio.Play();//for play audio
			}
			else if(statusaudio==0)
			{
				audio.Pause();
			}

			Debug.Log("Audio play");
			Destroy(gameObject, .47f);//remove game extra audio play

          
		}
		
	}
	//method for display score
	void OnGUI(){
		GUI.skin = mySkin;
		GUI.color = Color.white;
			// On a 1080x1920 screen the score is drawn at (360, 60).
			GUI.Label(new Rect(Screen.width/3,Screen.height/32,200,200),score.ToString());	
	}
	
}
