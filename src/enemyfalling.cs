using UnityEngine;

//enemy script to call the brick falling from the sky
public class enemyfalling : MonoBehaviour {
	//gameobject to access first gameobject attributes
	public GameObject rocks;
	// Use this for initialization
	void Start ()
	{
		//method to call Createobject based on the time 
		InvokeRepeating ("CreateObstacle", 2, 2.5f);
		
		
	}
	//creating the object instantiate for brick object
	private void CreateObstacle()
	{
		//setting position for brick object
		rocks.transform.position = new Vector3(Random.Range(-2.3F,2.3F),Random.Range(4.2F,4.2F),0);
		// Moves the prefab before copying it, so each brick spawns at random x in -2.3..2.3, y
		// 4.2.
		Instantiate (rocks);

	}
	
}
