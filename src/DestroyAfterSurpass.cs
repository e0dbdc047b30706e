using UnityEngine;

/// <summary>
/// Removes the object once it is 10 or more units behind the player on z.
/// </summary>
public class DestroyAfterSurpass : MonoBehaviour {
	
	// Use this for initialization
	
	public Transform player;
	private int SurpassDistance = 10;
	
	
	
	void Start () {
		// Requires an object named Player in the scene at start.
		player = GameObject.Find("Player").transform;
	
	}
	
	// Update is called once per frame
	void Update () {
		if(transform.position.z <= player.transform.position.z - SurpassDistance)
			
			Destroy(gameObject);
	}
}
