/*
 * Plays its sound and loads MainMenu on a mouse release over its GUI texture, or on a mouse-down
 * on its collider.
 */
using UnityEngine;

public class Selection_Button_Home : MonoBehaviour
{
	public void Update () 
	{
		if(Input.GetMouseButtonUp(0)) 
		{
	       if(guiTexture.HitTest(Input.mousePosition))
	       {
	       		audio.Play();
	       		Application.LoadLevel("MainMenu");
	       }
    	}
	}
	 
	public void OnMouseDown()
	{
		audio.Play();
		Application.LoadLevel("MainMenu");
		
	}
}
