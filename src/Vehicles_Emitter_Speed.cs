/*
 * Moves this object forward along z at 12 units per second and destroys it once it is
 * SurpassDistance units behind the player.
 */
using UnityEngine;

[System.Serializable]
public class Vehicles_Emitter_Speed : MonoBehaviour {

	private int speed = 12;
	public Transform player;
	public float SurpassDistance = 3;

	public void Start () {
		player = GameObject.Find("Player").transform;
	}

	public void Update () {
			transform.position = new Vector3 (transform.position.x, transform.position.y, transform.position.z + (speed * Time.deltaTime));
			if (transform.position.z <= player.transform.position.z - SurpassDistance) {
				Destroy(gameObject);
			}
	}
}
