/*
 * Plays the click sound, shows an AdMob interstitial, then reloads the Level_01 scene.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTable_Button_Restart : MonoBehaviour {
	
	public	GameObject 		loading;

	public virtual void  Button (){
		audio.Play();
		AdmobAd.Instance().ShowInterstitialAd();
		Application.LoadLevel("Level_01");
	}
}
