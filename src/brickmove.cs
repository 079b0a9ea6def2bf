using UnityEngine;

public class brickmove : MonoBehaviour
{

		public Vector2	velocity= new Vector2(-4.0f,0.0f);
		// Use this for initialization
		void Start ()
		{
				// Set once and kept by physics; needs a Rigidbody2D. Default moves left at 4
				// units/s.
				rigidbody2D.velocity = velocity;
		}
	
		
	
	
}
