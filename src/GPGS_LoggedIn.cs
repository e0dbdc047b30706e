/*
 * Sets the shared Controller.gpgsLogged flag true once, when this component starts.
 */
using UnityEngine;

public class GPGS_LoggedIn : MonoBehaviour {

	void Start () {
		Controller.gpgsLogged = true;
	}
}
