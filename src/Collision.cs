/*
 * Destroys its GameObject in the first frame in which Controller.canPlay is false and
 * Controller.score is zero.
 */
using UnityEngine;

[System.Serializable]
public class Collision : MonoBehaviour {

public virtual void Update () {
		
		
		if (!Controller.canPlay && Controller.score == 0) {
			
			Destroy (gameObject);
		}
}
}
