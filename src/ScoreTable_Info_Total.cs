/*
 * Shows an animated total score in a scaled GUI box. Start zeroes Controller.total, waits 0.2
 * seconds, sums score, distance and policescape into it, adds it to totalAmount, then sets
 * can_count. Update then moves textCount toward that total and stops the parent's audio once it
 * arrives. OnGUI draws the rounded count.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ScoreTable_Info_Total : MonoBehaviour
{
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
	
    public string text;
    public float textCount;

    public bool can_count;
	
	public virtual void OnGUI (){
		GUI.depth = this.depth;
		GUI.skin = this.guiSkin;
		
		// Layout is authored at 1920x1080; a 960-wide screen gives a 0.5 horizontal scale.
		float resizeWidth = Screen.width / native_width;
		float resizeHeigth = Screen.height / native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity, new Vector3(resizeWidth,resizeHeigth,1));
		
		// An 800-pixel-wide screen uses the landscape rect regardless of orientation.
		if(Screen.width == 800 ||  Screen.orientation == ScreenOrientation.LandscapeRight ||  Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight)
								GUI.Box(new Rect(xPositionLandScape,yPositionLandScape,xSizeLandScape,ySizeLandScape),text, style_1);					
		else GUI.Box(new Rect(xPositionPortrait,yPositionPortrait,xSizePortrait,ySizePortrait),text, style_1);																
			
	}
	
	   public virtual IEnumerator  Start (){
	   
	   Controller.total = 0;
	   
	     yield return new WaitForSeconds (0.2f);
		 
		 
		 
		Controller.total = Controller.score + Controller.distance + Controller.policescape;
		
        Controller.totalAmount += Controller.total;
					
        can_count = true;
	}
	
	   public virtual void  Update (){
	
		if(can_count == true){
		
		
		// With a total of 5000 and textCount 0, the count jumps to 4200, so counting takes under
		// three seconds.
		if(textCount < Controller.total - 1000) 
		textCount = Controller.total - 800;
		
		
		if(textCount < Controller.total)
		textCount = textCount + 300 * Time.deltaTime;
			 	
		// Overshoot from the frame step is clamped back to the exact total.
		if(textCount > Controller.total)
		{	
         	textCount = Controller.total;
		gameObject.transform.parent.audio.Stop();
		textCount = Controller.total;
					
		}
		
		

		if(textCount == 0)
			gameObject.transform.parent.audio.Stop();
		
		
		
		
		}
		
		// F0 shows the float count with no decimals.
		text = string.Format("{0:F0}", textCount);

	
	}
	
}
