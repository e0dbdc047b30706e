using UnityEngine;

public class FPSshow : MonoBehaviour {
	public float updateInterval = 0.5F;
	
	/// <summary>
	/// Sums per-frame FPS, scaled by timeScale, and averages it over each interval.
	/// </summary>
	private float accum   = 0; // FPS accumulated over the interval
	private int   frames  = 0; // Frames drawn over the interval
	private float timeleft; // Left time for current interval

	void Start () {
		// Disables itself when there is no GUIText, so Update never touches a missing component.
		if( !guiText ){
			print ("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		timeleft = updateInterval;  

	}
	
	// Update is called once per frame
	void Update () {
		timeleft -= Time.deltaTime;
		// With timeScale 1 and a frame of 0.02 s this adds 50.
		accum += Time.timeScale/Time.deltaTime;
		++frames;
		
		// Interval ended - update GUI text and start new interval
		if( timeleft <= 0.0 )
		{
			// display two fractional digits (f2 format)
			guiText.text = ""+(accum/frames).ToString("f2");
			timeleft = updateInterval;
			accum = 0.0F;
			frames = 0;
		}
	
	}
}
