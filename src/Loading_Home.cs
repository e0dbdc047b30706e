/*
 * Startup step that waits 0.2 seconds, asks the "Controller" object to run its SetInt handler, and
 * then loads the scene that matches Controller.level.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class Loading_Home : MonoBehaviour
{
	public GameObject showAds;

	public GameObject controller;

	public virtual IEnumerator Start()
	{
		// The lookup runs before the wait, so the object must already exist in the scene when
		// Start begins.
		controller = GameObject.Find("Controller");
		yield return new WaitForSeconds(0.2f);
		controller.SendMessage("SetInt", SendMessageOptions.DontRequireReceiver);
		// A level of 0 is treated as level 1, so it opens Level_01.
		if (Controller.level == 0)
		{
			Controller.level = 1;
		}
		// Values from 1 to 12 map to the scenes Level_01 through Level_12. Any other value, such
		// as 13 or a negative number, loads nothing.
		if (Controller.level == 1)
		{
			Application.LoadLevel("Level_01");
		}
		if (Controller.level == 2)
		{
			Application.LoadLevel("Level_02");
		}
		if (Controller.level == 3)
		{
			Application.LoadLevel("Level_03");
		}
		if (Controller.level == 4)
		{
			Application.LoadLevel("Level_04");
		}
		if (Controller.level == 5)
		{
			Application.LoadLevel("Level_05");
		}
		if (Controller.level == 6)
		{
			Application.LoadLevel("Level_06");
		}
		if (Controller.level == 7)
		{
			Application.LoadLevel("Level_07");
		}
		if (Controller.level == 8)
		{
			Application.LoadLevel("Level_08");
		}
		if (Controller.level == 9)
		{
			Application.LoadLevel("Level_09");
		}
		if (Controller.level == 10)
		{
			Application.LoadLevel("Level_10");
		}
		if (Controller.level == 11)
		{
			Application.LoadLevel("Level_11");
		}
		if (Controller.level == 12)
		{
			Application.LoadLevel("Level_12");
		}
	}
}
