/*
 * Spawns a new copy of the share prefab each time Button runs.
 */
using UnityEngine;

[System.Serializable]
public class Question_Share_Button_Share : MonoBehaviour {
	
	public GameObject share;
	
	public virtual void  Button (){
		Instantiate(share);
	}
}
