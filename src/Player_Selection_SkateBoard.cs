/*
 * Destroys the existing Player_SkateBoard object, then takes that name itself.
 */
using UnityEngine;

[System.Serializable]
public class Player_Selection_SkateBoard : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		Destroy(GameObject.Find("Player_SkateBoard"));
		transform.name = "Player_SkateBoard";
	}
}
