/*
 * Places the object every frame at one of two fixed world positions, landscape or portrait, using
 * the same test that Button_Camera uses to lay out its button.
 */
using UnityEngine;

public class MainCamera : MonoBehaviour {
    
    public float x_Portrait = 1;
    public float y_Portrait = 1;
    public float z_Portrait = 1;

    public float x_Landscape = 1;
    public float y_Landscape = 1;
    public float z_Landscape = 1;


	// Use this for initialization
	void Start () {
		   
	}

	// Update is called once per frame
	void Update () {
		
        // A width of exactly 800 counts as landscape whatever the orientation; any other
        // orientation value, such as Portrait or PortraitUpsideDown, picks the portrait position.
        if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeRight
			|| Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft ) {
            // All three coordinates are overwritten, so any move by the editor or by other scripts
            // is undone on the next frame.
            Vector3 pos = transform.position;
            pos.x = x_Landscape;
            pos.y = y_Landscape;
            pos.z = z_Landscape;
            transform.position = pos;
        } else {
            Vector3 pos = transform.position;
            pos.x = x_Portrait;
            pos.y = y_Portrait;
            pos.z = z_Portrait;
            transform.position = pos;
        }

	}

}
