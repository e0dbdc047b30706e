/*
 * Unless a question is showing, steps Player_Color.color up by one with 8 wrapping to 1, playing
 * and saving nothing.
 */
using UnityEngine;

public class Selection_Button_Color_02 : MonoBehaviour
{
	public void Start()
	{
	}
	
	public void Button () 
	{
		if(!Controller.showingQuestion)
		{
			if(Player_Color.color==8)
				Player_Color.color = 0;

			if(Player_Color.color < 8)
				Player_Color.color += 1;
		}	
	}
}
