using UnityEngine;

public class Controller_Score_New : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Shows the score only while play is on and the player has not crashed, so it freezes at
		// the crash value.
		if(Controller.canPlay == true){
			if(!Player_Handle.crashed)
			guiText.text = (Controller.score).ToString();
		}
	}
}
