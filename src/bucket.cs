/*
 * Steers the player by touch, pauses on Escape with a Resume/Quit menu, and counts brick hits.
 * Update sets the shared clickbtn flag and freezes time, which OnGUI reads to draw the menu until
 * Resume clears it. Each brick hit takes three points from falling.score, and the third hit loads
 * the endgame scene.
 */
using UnityEngine;

public class bucket :MonoBehaviour {

	public Vector2 jumpForce = new Vector2(0, 500f);
	public float speed = 500f;


	
	public KeyCode moveLeft = KeyCode.LeftArrow;
	
	public KeyCode moveRight = KeyCode.RightArrow;

	public Vector2 spee = new Vector2 (10, 10);
	private Vector2 movement = new Vector2 (1, 1);
	public GameObject player;

	
	public float rotationSpeed;
	public int moveSpeed;
	public float boostSpeed;
	private Transform myTransform;

	public float x;
private  float screenx = Screen.width -0.1f;

	public GUISkin mySkin;
	public static bool CanStop;
	/// <summary>
	/// Static, so the pause menu state is shared by all bucket instances and outlives scene loads.
	/// </summary>
	public static bool clickbtn;



	// Use this for initialization
	void Start () {
		AdmobVNTIS._hideBanner ();

}
	
	// Update is called once per frame
	public static int catchcount=0;

	void Update () {


	//Controlling of bucket screen periods	
		if (Input.touchCount > 0) {
			if (Input.GetTouch (0).phase == TouchPhase.Stationary) {

				Vector2 touchPos = Input.GetTouch (0).position;  
				Vector2 pos = Camera.main.WorldToScreenPoint (transform.position);	
				double screenCentreX = Screen.width / 2.0;
				
				// With a 1080-pixel-wide screen the centre is 540, so a touch at x 300 moves left,
				// and a touch exactly on the centre does nothing.
				if (touchPos.x < screenCentreX) {
					player.transform.Translate (Vector3.left *5 * Time.deltaTime);
				} else if (touchPos.x > screenCentreX) {
					player.transform.Translate (Vector3.right *5 * Time.deltaTime);
				}

			
			}

		}
		//key pressed to escape when the game starts

		if (Input.GetKeyDown (KeyCode.Escape)) {
			Time.timeScale=0;
			clickbtn=true;
		}
     
	}

	void OnGUI(){

		GUI.skin = mySkin;
		GUI.color = Color.white;
		if (clickbtn) {


			// Both 200-wide buttons sit 66 pixels either side of the screen centre, leaving a
			// 132-pixel gap.
			Rect button1 = new Rect (Screen.width / 2 - 50 -216, Screen.height / 2, 200, 90);
			Debug.Log("pause");	
			if (GUI.Button (button1, "Resume")) {
				Time.timeScale = 1;

				Debug.Log("Resume");	

				clickbtn = false;

			}
			Rect button2 = new Rect (Screen.width / 2 + 50 +16, Screen.height / 2, 200, 90);
			if (GUI.Button (button2, "Quit")) {

				Application.Quit();
			}


		}
	}
	

	void QuitWindowFunction(int id) {
		if ( GUI.Button(new Rect(10,10, 100, 30), "yes")) {
			
			Application.LoadLevel("firstscene");
			
		}
		if ( GUI.Button(new Rect(120,10,100,30), "NO!!")) {
  		
		}
		
	}
	//Collision between the bucket object and the brick object
	void	 OnCollisionEnter2D(Collision2D other){

		if (other.gameObject.tag == "brick") {

			catchcount++;
			falling.score-=3; 
			// Only setting values 1 and 0 are acted on; any other value leaves the clip untouched.
			int statusaudio=PlayerPrefs.GetInt("sound",0);
			if(statusaudio==1)
			{
				audio.Play();
			}
			else if(statusaudio==0)
			{
				audio.Pause();
			}
			//This condition helps if the bucket catch the brick object 3 times then invoke the endgame scene
			if(catchcount==3)
			{
				Application.LoadLevel("endgame");
			}
			
		}

		} 
	private void Die()
	{
		Application.LoadLevel("endgame");
	}


}
