/*
 * Draws a back button laid out for a 1920 by 1080 screen and scaled to the real one. Update sets
 * buttonActive from the Controller flag for the player index in Controller.Player, 1 to 10. In
 * landscape the button is always drawn; in portrait it is drawn only while buttonActive is set.
 * Pressing it or Escape resets Controller.Player to 1 when the current choice is inactive. Then,
 * unless Controller.showingQuestion is set, the button loads MainMenu and Escape spawns the
 * loading prefab.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Back_GUI : MonoBehaviour {

	/// <summary>
	/// Reference resolution; the Rect fields below are in these units, and the GUI matrix stretches
	/// them to the real screen.
	/// </summary>
	public float native_width = 1920;
	public float native_height = 1080;
	public float xPositionPortrait = 1;
	public float yPositionPortrait = 1;
	public float xSizePortrait = 1;
	public float ySizePortrait = 1;
	public float xPositionLandScape = 1;
	public float yPositionLandScape = 1;
	public float xSizeLandScape = 1;
	public float ySizeLandScape = 1;
	public GUISkin guiSkin;

	public GUIStyle style_1;
	
	public int depth = 1;

	public bool buttonActive = true;
	public GameObject loading;


	public void OnGUI () {

		GUI.depth = depth;
		GUI.skin = guiSkin;
		
		// For example, a 960 by 540 screen gives rx = ry = 0.5, so a rect at x 100 draws at pixel
		// 50.
		float rx = Screen.width / native_width;
		float ry = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(rx, ry, 1)); 

		// An 800-pixel-wide screen is treated as landscape whatever its orientation.
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight) {
			if (GUI.Button (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), string.Empty, style_1)) {
				Button ();
			}
		} else {
			if (buttonActive == true) {
				if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), string.Empty, style_1)) {
					Button ();
				}
			}
		}
	}

	public void Update () {
		
		// Each index 1 to 10 reads its own Controller flag: 1 activates and 0 deactivates. Any
		// other value, or any other index, keeps the previous state.
		if (Controller.Player == 1) {
			if (Controller.Player01 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player01 == 0) {
				buttonActive = false;
			} 

		}

		if (Controller.Player == 2) {
			if (Controller.Player02 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player02 == 0) {
				buttonActive = false;
			} 
			
		}

		if (Controller.Player == 3) {
			if (Controller.Player03 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player03 == 0) {
				buttonActive = false;
			} 
			
		}

		if (Controller.Player == 4) {
			if (Controller.Player04 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player04 == 0) {
				buttonActive = false;
			} 
			
		}

		if (Controller.Player == 5) {
			if (Controller.Player05 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player05 == 0) {
				buttonActive = false;
			} 
			
		}

		if (Controller.Player == 6) {
			if (Controller.Player06 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player06 == 0) {
				buttonActive = false;
			} 
			
		}

		if (Controller.Player == 7) {
			if (Controller.Player07 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player07 == 0) {
				buttonActive = false;
			} 
			
		}

		if (Controller.Player == 8) {
			if (Controller.Player08 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player08 == 0) {
				buttonActive = false;
			} 
			
		}

		if (Controller.Player == 9) {
			if (Controller.Player09 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player09 == 0) {
				buttonActive = false;
			} 
			
		}


		if (Controller.Player == 10) {
			if (Controller.Player10 == 1) {
				buttonActive = true;
			} 
			if (Controller.Player10 == 0) {
				buttonActive = false;
			} 
			
		}


		if (Input.GetKeyDown(KeyCode.Escape)) {
			if (buttonActive == false) {
				// An inactive selection is replaced by player 1 before leaving.
				Controller.Player = 1;
			}
			if (!Controller.showingQuestion) {
				Instantiate (loading);	
			}
		}
	}

	public void Button () {
		if (buttonActive == false) {
			Controller.Player = 1;
		}
		if (!Controller.showingQuestion) {
			Application.LoadLevel ("MainMenu");
		}
	}
}
