/*
 * Sets Controller.gpgsLogged false on Start, which the login and logout buttons check.
 */
using UnityEngine;

public class GPGS_LoggedOut : MonoBehaviour {

	void Start () {
		Controller.gpgsLogged = false;
	}
}
