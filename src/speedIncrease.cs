using UnityEngine;

public class speedIncrease : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	int count =falling.score;
		if(count>20){
		
		// Scaled by deltaTime: above 20 the speed gains one a second, three above 70, until an
		// enemy sets it from its own table again.
		enemy.speed+=Time.deltaTime;
		}if(count>70)
		{
		enemy.speed+=2*Time.deltaTime;
		
		}
		
	}
}
