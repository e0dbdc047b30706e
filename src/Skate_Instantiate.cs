/*
 * Clones skate[Controller.Player - 1], so player 1 uses element 0, and parents the clone under
 * this object.
 */
using UnityEngine;

[System.Serializable]
public class Skate_Instantiate : MonoBehaviour {

	public GameObject[] skate;
	
	// Use this for initialization
	public void Start () {
		GameObject skate_clone;
		skate_clone = (GameObject)Instantiate(skate[(Controller.Player)-1]);
		skate_clone.transform.parent = transform;
	}
}
