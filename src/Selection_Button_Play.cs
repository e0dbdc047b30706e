/*
 * Loads the Location scene when Button is called, unless a question is showing.
 */
using UnityEngine;

public class Selection_Button_Play : MonoBehaviour
{
	public GameObject loading;
	
	public void Button () 
	{
		if(!Controller.showingQuestion)
			Application.LoadLevel("Location");
	}
}
