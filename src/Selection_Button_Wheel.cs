using UnityEngine;
using System.Collections;

[System.Serializable]
public class Selection_Button_Wheel : MonoBehaviour
{
	public static bool destroy_wheels;
	
	   public virtual void Start (){
destroy_wheels = false;	
	}
	
	   public   virtual IEnumerator  Button (){
	
	gameObject.audio.Stop();
	gameObject.audio.Play();
	
	 // Held true for only about 0.01 s, a one-off pulse even while a question shows.
	 destroy_wheels = true;
		 yield return new WaitForSeconds (0.01f);
		 destroy_wheels = false;
		
	if(!Controller.showingQuestion)
	{

	
		Player_Wheel.wheel_update = 4;		
		if(Player_Wheel.wheel == 10)
			Player_Wheel.wheel =  0;
		if(Player_Wheel.wheel < 10)
		  
		Player_Wheel.wheel++;
		
		
		} }
	
	
}
