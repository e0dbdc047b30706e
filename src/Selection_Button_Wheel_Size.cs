using UnityEngine;

[System.Serializable]
public class Selection_Button_Wheel_Size : MonoBehaviour
{
		
	
	   public virtual void Start (){

		
	}
	
	   public  virtual void  Button (){
	
	gameObject.audio.Stop();
	gameObject.audio.Play();

			
	if(!Controller.showingQuestion)
	{

				
	// Big steps until past 1.31, e.g. from 1.0 eight presses reach 1.32, then 0.005 steps.
	if(Player_Wheel.wheel_size < 1.31f)
		{
		Player_Wheel.wheel_size = Player_Wheel.wheel_size+0.04f;
		Player_Moto_Selection.height = Player_Moto_Selection.height+0.01f;
		}
		
		else
		{
		Player_Wheel.wheel_size = Player_Wheel.wheel_size+0.005f;
		Player_Moto_Selection.height = (Player_Moto_Selection.height+0.00002f);

		}
		
		
		PlayerPrefs.SetFloat("wheel_size",  Player_Wheel.wheel_size);
		PlayerPrefs.SetFloat("Player_Moto_Selection",  Player_Moto_Selection.height);
		
				
	}
	
	}
	
	
}
