/*
 * After 2.8 seconds, spawns the go prefab and sets Controller.canPlay to true.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Go : MonoBehaviour {
	
	public GameObject go;
	
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds(2.8f);
		Instantiate(go);
		Controller.canPlay = true;
	}
	
	public virtual void  Update (){
	}
}
