using UnityEngine;

/// <summary>
/// Empty behaviour with no effect on the game.
/// </summary>
public class GPGS_Login : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
}
