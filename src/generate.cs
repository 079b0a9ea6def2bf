using UnityEngine;

/// <summary>
/// Spawns an obstacle every 1.5 seconds, starting one second after Start.
/// </summary>
public class generate : MonoBehaviour {
	public GameObject rocks;
	public string abc="not done";
	public float x=Screen.width;
	public float h= Screen.height;
	// Use this for initialization
	void Start () {
		InvokeRepeating("CreateObstacle",1.0f,1.5f);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void CreateObstacle()
	{
		// The Y range is a single value, so obstacles always appear at height 4.2.
		rocks.transform.position=new Vector3(Random.Range(2.0f,4.3f),Random.Range(4.2f,4.2f),0);
		Instantiate(rocks);
	}
}
