using UnityEngine;

[System.Serializable]
public class Selection_Button_Spoiler : MonoBehaviour
{
	public static bool destroy;

	
	   public virtual void Start (){
destroy = false;	
	}
	
	   public  virtual void  Button (){
	
	gameObject.audio.Stop();
	gameObject.audio.Play();
	Player_Spoiler.spoiler_update = 1;		
			
	if(!Controller.showingQuestion)
	{
	// Reaching 10 wraps to 0 and then increments, so repeated presses cycle 1 to 10.
	if(Player_Spoiler.spoiler >= 10)
	Player_Spoiler.spoiler = 0;
	if(Player_Spoiler.spoiler < 10)
	 Player_Spoiler.spoiler++;
	}
	
	}
	
	
}
