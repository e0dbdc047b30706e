using UnityEngine;

public class GPGS_Button : MonoBehaviour {

	//Coloque o GameObject do scrip GPGS_Invoker
	//Esse scrip só instancia esse Objeto
	public GameObject gpgs;

	/// <summary>
	/// Each frame this spawns the gpgs prefab when a single touch is lifted over the texture, and
	/// it shows the button only while the mouse is held on it.
	/// </summary>
	void Update () {

		if (Input.touchCount == 1){
			
			// Quais foram os toques?
			var tempTouch = Input.touches [0];
				
			if (tempTouch.phase == TouchPhase.Ended && guiTexture.HitTest(tempTouch.position)){
				Instantiate(gpgs);
			}
		}
		if (Input.GetMouseButton(0) && this.guiTexture.HitTest(Input.mousePosition)) {
			Vector3 scaleX = transform.localScale;
			scaleX.x = 0.06f;
			transform.localScale = scaleX;
			Vector3 scaleY = transform.localScale;
			scaleY.y = 0.04F;
			transform.localScale = scaleY;
		} else {
			// Otherwise the scale goes back to zero on x and y, which leaves the texture at its
			// pixelInset size.
			Vector3 scaleX = transform.localScale;
			scaleX.x = 0;
			transform.localScale = scaleX;
			Vector3 scaleY = transform.localScale;
			scaleY.y = 0;
			transform.localScale = scaleY;
		}
		}
}
