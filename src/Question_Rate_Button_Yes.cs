/*
 * When a Button message arrives, opens the game's store page; Start finds the object named
 * Controller.
 */
using UnityEngine;

[System.Serializable]
public class Question_Rate_Button_Yes : MonoBehaviour {
	
	public GameObject controller;
	
	public virtual void  Start (){
		controller = GameObject.Find("Controller");
	}
	
	public virtual void  Button (){
		Application.OpenURL("market://details?id=com.welrotra.tuningracingevo");
	}
}
