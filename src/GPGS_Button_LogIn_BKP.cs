/*
 * Provides a Button method, the message name GPGS_Button_LogIn sends when tapped.
 */
using UnityEngine;

public class GPGS_Button_LogIn_BKP : MonoBehaviour {

	void Button () {
		if (!Controller.gpgsLogged) {
		}
		}
}
