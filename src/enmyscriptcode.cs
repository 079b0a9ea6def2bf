/*
 * Every 10.5 seconds, after a 10-second wait, clones rocks at a random x in [-2.3, 2.3], height
 * 4.2.
 */
using UnityEngine;

public class enmyscriptcode : MonoBehaviour {
	
	public GameObject rocks;
	// Use this for initialization
	void Start ()
	{
		InvokeRepeating ("CreateObstacle", 10, 10.5f);
		
		
	}
	
	private void CreateObstacle()
	{
		rocks.transform.position = new Vector3(Random.Range(-2.3F,2.3F),Random.Range(4.2F,4.2F),0);
		Instantiate (rocks);
		
	}
}
