using UnityEngine;

public class speedIncrease : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	int count =falling.score;
		if(count>20){
		
		// Runs every frame, so once score passes 20 the speed keeps climbing each frame, and by
		// three per frame above 70.
		enemy.speed++;
		}if(count>70)
		{
		enemy.speed+=2;
		
		}
		
	}
}
