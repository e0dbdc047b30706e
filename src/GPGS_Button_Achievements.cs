/*
 * Holds a button handler that only plays this object's AudioSource.
 */
using UnityEngine;

[System.Serializable]
public class GPGS_Button_Achievements : MonoBehaviour {
					
public void Button () {
	audio.Play();
}
					
}
