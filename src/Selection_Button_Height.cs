using UnityEngine;

public class Selection_Button_Height : MonoBehaviour
{
	public void Button () 
	{
		// The height value is raised before any check; past 8 it wraps below.
		Player_Object.height_number += 1;
		
		// Only values up to 8 are saved and play a sound. The save and sound are also skipped
		// while a question is showing.
		if(Player_Object.height_number <= 8)
		{
			if(!Controller.showingQuestion){
			audio.Stop();
			audio.Play();
			PlayerPrefs.SetInt("height",Player_Object.height_number);
			}
		}
		// Past 8 the height wraps to 1 and is saved, even while a question is showing.
		if(Player_Object.height_number > 8)
		{
			Player_Object.height_number = 1;
			PlayerPrefs.SetInt("height",Player_Object.height_number);
		}
	}
}
