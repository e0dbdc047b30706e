/*
 * Sets Controller.showingQuestion while this question panel exists and clears it when the button
 * or Escape closes it by destroying the parent object.
 */
using UnityEngine;

[System.Serializable]
public class Question_Rate_Button_Exit : MonoBehaviour {
	
	public virtual void  Start (){
		Controller.showingQuestion = true;
	}

	public virtual void  Button (){
		audio.Play();
		Controller.showingQuestion = false;
		Destroy(this.transform.parent.gameObject);
	}
	
	public virtual void  Update (){
		if (Input.GetKeyUp(KeyCode.Escape)){
			Controller.showingQuestion = false;
			Destroy(this.transform.parent.gameObject);
		}
	}
}
