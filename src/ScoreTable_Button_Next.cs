/*
 * On Button, finds the scene's Controller object, asks it to run SetInt, plays the click sound and
 * spawns the loading prefab; Start raises level 0 to 1.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Next : MonoBehaviour {
	
	public	GameObject 	loading;
	public	GameObject	controller;

	public virtual void  Start (){
		if ( Controller.level == 0 )
			Controller.level = 1;
	}
	
	public virtual void  Button (){
		controller = GameObject.Find("Controller");
		SetInts();
		audio.Play();
		Instantiate(loading);
	
	}

	public virtual void  SetInts (){
		controller.SendMessage("SetInt",SendMessageOptions.DontRequireReceiver);
	}
}
