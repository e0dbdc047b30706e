using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Home : MonoBehaviour {
	
	public GameObject Loading;

	public virtual void Update (){
		// Two input paths, touch release on the GUITexture and OnMouseDown; OnMouseDown turns this
		// Update off, so one tap spawns one loading object.
		if (Input.GetMouseButtonUp (0) && guiTexture.HitTest (Input.mousePosition)) {
			// Gameplay is stopped before the loading object appears.
			Controller.canPlay = false;
			Instantiate(Loading);
		}
	}
	
	public virtual void OnMouseDown (){
		Controller.canPlay = false;
		Instantiate(Loading);
		enabled = false;
	}
}
