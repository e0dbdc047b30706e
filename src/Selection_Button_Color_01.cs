/*
 * Unless a question is showing, plays its sound, steps Player_Color.color up by one with 8
 * wrapping to 1, and saves it.
 */
using UnityEngine;

public class Selection_Button_Color_01 : MonoBehaviour
{
	public void Button () 
	{
		if(!Controller.showingQuestion)
		{
			audio.Stop();
			audio.Play();
			if(Player_Color.color==8)
				Player_Color.color = 0;

			if(Player_Color.color < 8)
				Player_Color.color += 1;
				
			PlayerPrefs.SetInt("color",Player_Color.color);
		}	
	}
}
