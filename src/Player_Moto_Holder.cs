/*
 * Spins the object slowly around world Y every frame; a one-finger drag adds extra spin and plays
 * its audio once the drag has lasted a moment.
 */
using UnityEngine;

public class Player_Moto_Holder : MonoBehaviour
{
	public float counter;
		
	private float h;
	private float v;
	
	private float horozontalSpeed = 2.0f;
	private float verticalSpeed = 2.0f;
	
	public void Update ()
	{
		transform.Rotate (0,10*Time.deltaTime,0, Space.World);
		if (Input.touchCount == 1) 
		{
			Touch touch = Input.GetTouch(0);
			if (touch.phase == TouchPhase.Moved)
			{
			// counter grows by 10 per second, so drag spin starts after about 0.1 s of continuous
			// movement.
			counter += 10*Time.deltaTime;
			if(counter > 1)
			{
				h = horozontalSpeed * touch.deltaPosition.x;
	 			transform.Rotate (0, -h, 0, Space.World);
	 			if(!audio.isPlaying)
	 				audio.Play();
	 		}
 			}
 			else
 				{
 					counter = 0;
 					if (audio.isPlaying)
 					audio.Stop();
 				}
	 	}	
	}
}
