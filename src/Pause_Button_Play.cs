/*
 * Resumes play by restoring volume, time scale and the Controller flags, then destroys the
 * overlay's parent; Escape instead loads MainMenu.
 */
using UnityEngine;

[System.Serializable]
public class Pause_Button_Play : MonoBehaviour {
	
	public virtual void  Button (){
		audio.Play();
		AudioListener.volume = 1;
		Time.timeScale = 1;
		Controller.canPlay = true;
		Controller.paused = false;
		Destroy(this.transform.parent.gameObject);
	}

	public virtual void  Update (){
		if (Input.GetKeyUp(KeyCode.Escape))
			Application.LoadLevel("MainMenu");
	}
}
