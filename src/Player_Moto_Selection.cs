/*
 * Reparents this object under Player_Object_Holder, replaces the previous Player_Object_Selection
 * by taking its name, and pins its local height to the shared static value every frame.
 */
using UnityEngine;

[System.Serializable]
public class Player_Moto_Selection : MonoBehaviour {

	[System.NonSerialized]
	public static float height = -0.08087275f;

	// Use this for initialization
	public void Start () {
		Transform player_parent;
		player_parent = GameObject.Find("Player_Object_Holder").transform;
		transform.parent = player_parent.transform;
		
		// Find runs before the rename, so it finds the older selection object rather than this
		// one.
		Destroy(GameObject.Find("Player_Object_Selection"));
		transform.name = "Player_Object_Selection";
	}
	
	// Update is called once per frame
	public void Update () {
		Vector3 position = transform.localPosition;
		position.y = height;
		transform.localPosition = position;
	}
}
