using UnityEngine;
using System.Collections;

public class Button_Crouch : MonoBehaviour {
	
	//Acertar esses valores para o Teste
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
	
	//skin controla a imagem do butao etc
	public GUISkin guiSkin;
	//style_1 mantem uma copia do normal controle
	public GUIStyle style_1;
	//depth qual a profundida das imagens
	public int depth = 1;
	
	public GameObject player;
	public bool canAct = true; 
	
	/// <summary>
	/// Expects an object named "Player" in the scene; if none is found, player stays null and
	/// Crouch would fail.
	/// </summary>
	void Start() {
		player = GameObject.Find ("Player");
	}
	
	/// <summary>
	/// Uses RepeatButton, so while the button is held a coroutine starts on GUI events, and canAct
	/// stops repeat crouches.
	/// </summary>
	void OnGUI ()
	{	
		GUI.depth = depth; 
		GUI.skin = guiSkin;
		
		float native_x = Screen.width/native_width;
		float native_y = Screen.height/native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(native_x, native_y, 1));
		
		//escolher a direcao da matrix, troque os valores entre portrait e landscape
		// no else para a outra posicao
		
		//entende o portrait
		//800x600  tablet 7'' primeira geracao
		if (Screen.width == 800 || 
		//landscape left / 800x600 tablet 7'' primeira geracao
		Screen.orientation == ScreenOrientation.LandscapeLeft ||
		//landscape / 800x600 tablet 7'' primeira geracao
		Screen.orientation == ScreenOrientation.Landscape ||
		//landscape right / 800x600 tablet 7'' primeira geracao
		Screen.orientation == ScreenOrientation.LandscapeRight)
		{
			if (GUI.RepeatButton(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
			{
				StartCoroutine(Button());
			}
			
			
		} 
		//entende o portrait
		else {
			if (GUI.RepeatButton (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1)) {
				StartCoroutine(Button ());
			}
		}
	}
	
	/// <summary>
	/// Crouches only while Controller.canPlay is set, then blocks more crouches for 0.2 seconds, so
	/// holding the button crouches about five times a second.
	/// </summary>
	IEnumerator Button () {
		if (Controller.canPlay) {
		if (canAct) {
			canAct = false;
			// canAct is cleared before the wait, so coroutines started meanwhile leave at once and
			// do not stack up.
			player.SendMessage ("Crouch", SendMessageOptions.DontRequireReceiver);
			yield return new WaitForSeconds (0.2F);
			canAct = true;
		}
		}
	}
	
	void Update() {
		
		// The S key runs the same crouch and cooldown on desktop.
		if (Input.GetKeyDown(KeyCode.S))
		{
			StartCoroutine(Button());
		}
	}
}
