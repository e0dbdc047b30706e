/*
 * Plays a motorcycle sound chosen by Controller.Player when the scene starts, and drives a shoot
 * button that holds Controller.giro true for 0.6 seconds per press. Start picks the clip and plays
 * it after 0.4 seconds. The on-screen button reuses the same AudioSource, so each accepted press
 * replays the chosen clip.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Button_Shoot : MonoBehaviour {

public float native_width =1920;
public float native_height =1080;
public float xPositionPortrait =1;
public float yPositionPortrait =1;
public float xSizePortrait =1;
public float ySizePortrait =1;
public float xPositionLandScape =1;
public float yPositionLandScape =1;
public float xSizeLandScape =1;
public float ySizeLandScape =1;
public GUISkin guiSkin;
public GUIStyle style_1;

public int depth =1;

public AudioClip superMoto;
public AudioClip customMoto;
public AudioClip crossMoto;

public IEnumerator Start () {
	// Players 1 and 2 get crossMoto, 3 to 5 get customMoto, and 6 to 8 get superMoto. Any other
	// value leaves the source's existing clip in place.
	if(Controller.Player == 1){
		audio.clip=crossMoto;
	}
	if(Controller.Player == 2){
		audio.clip=crossMoto;
	}
	if(Controller.Player == 3){
		audio.clip=customMoto;
	}
	if(Controller.Player == 4){
		audio.clip=customMoto;
	}
	if(Controller.Player == 5){
		audio.clip=customMoto;
	}
	if(Controller.Player == 6){
		audio.clip=superMoto;
	}
	if(Controller.Player == 7){
		audio.clip=superMoto;
	}
	if(Controller.Player == 8){
		audio.clip=superMoto;
	}
yield return new WaitForSeconds (0.4f);
		
	audio.Play();
}



public void OnGUI () {

	GUI.depth = depth;
	GUI.skin = guiSkin;

	float rx = Screen.width / native_width;
    float ry = Screen.height / native_height;
    GUI.matrix = Matrix4x4.TRS (new Vector3 (0, 0, 0), Quaternion.identity, new Vector3 (rx, ry, 1));
    
    
		if(Screen.width  == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeLeft
			|| Screen.orientation == ScreenOrientation.LandscapeRight){
			if (GUI.RepeatButton (new Rect (xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "" ,style_1)){
				// A new coroutine starts on every GUI pass the button is held, but each one exits
				// at once while giro is already true.
				StartCoroutine(Button());
			}
		}
		else{
			if (GUI.RepeatButton (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "",style_1)){
			 	StartCoroutine(Button());
			}
		}
		
	  
}

public IEnumerator Button () {
	// giro acts as a lock: a press at time t sets it, and it is released at about t plus 0.6
	// seconds, allowing the next shot.
	if (Controller.giro == false){
		Controller.giro  = true;
  	audio.Play();
  	yield return new WaitForSeconds (0.6f);
  	Controller.giro  = false;
  }
}
					
}
