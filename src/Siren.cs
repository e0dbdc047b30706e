/*
 * Plays and stops the audio source on this object.
 */
using UnityEngine;
[System.Serializable]
public class Siren : MonoBehaviour   {
	
	void Start () {
	
	}
	
	public void SirenStart() {
		audio.Play();
	}
	
	public void SirenStop() {
		audio.Stop();
	}

}
