using UnityEngine;

public class GamePlay_Info_Criminals : MonoBehaviour {
	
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
	
	public string text; 
	
	/// <summary>
	/// Shows the score until the first Update, which replaces it with the criminal count.
	/// </summary>
	void Start () {
		text = Controller.score.ToString ("F0");
	}
	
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
			// The criminal count is the button label; a click sends "Button" to this object, which
			// may have no receiver.
			if (GUI.Button(new Rect(xPositionLandScape, yPositionLandScape, xSizeLandScape, ySizeLandScape), text, style_1))
			{
				SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
			}
			
			
		} 
		//entende o portrait
		else {
			if (GUI.Button (new Rect (xPositionPortrait, yPositionPortrait, xSizePortrait, ySizePortrait), text, style_1)) {
				SendMessage ("Button", SendMessageOptions.DontRequireReceiver);
			}
		}
	}
	
	void Update () {
		// F0 rounds to a whole number, e.g. 3.6 displays as 4.
		text = Controller.criminals.ToString ("F0");
	}
}
