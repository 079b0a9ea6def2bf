/*
 * Clones the rocks object every 3.5 seconds, the first six seconds after Start.
 */
using UnityEngine;


public class bricksgeneraton : MonoBehaviour

{

		
		public GameObject rocks;


		
		// Use this for initialization
		void Start ()
	{
		InvokeRepeating ("CreateObstacle", 6, 3.5f);
				
		}

private void CreateObstacle()
{
	
	Instantiate (rocks);
	
}
}
