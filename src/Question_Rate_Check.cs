/*
 * Each time this starts, increments Controller.rate and saves it under the Rate preference, then
 * one second later spawns the rating question if the count is 4, 8, 14 or 20.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Question_Rate_Check : MonoBehaviour {
	
	public GameObject question_rate;
	
	public virtual IEnumerator Start (){
		Controller.rate += 1;
		PlayerPrefs.SetInt("Rate",Controller.rate);
		yield return new WaitForSeconds(1);
		if(Controller.rate == 4)
			Instantiate(question_rate);
		if(Controller.rate == 8)
			Instantiate(question_rate);
		if(Controller.rate == 14)
			Instantiate(question_rate);
		if(Controller.rate == 20)
			Instantiate(question_rate);
	}
}
