using UnityEngine;

public class GPGS_Button_LogOut : MonoBehaviour {
	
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
	
	/// <summary>
	/// Same layout as the login button, but the message is sent only while signed in.
	/// </summary>
	void OnGUI (){
		GUI.depth = depth; 
		GUI.skin = guiSkin;
		
		// Native units scale with the screen, e.g. 1280/1920 gives 0.667 horizontally.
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
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), "", style_1))
			{
				// Logout is only requested while signed in.
				if (Controller.gpgsLogged == true) {
					SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
			
			
		} 
		//entende o portrait
		else {
			if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), "", style_1)) {
				if (Controller.gpgsLogged == true) {
					SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
				}
			}
		}
	}
}
