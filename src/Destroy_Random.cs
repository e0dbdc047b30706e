using UnityEngine;

public class Destroy_Random : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		if(Controller.canPlay == true){
			// The max is exclusive, so 7 of the 9 values (1 to 9) remove the object, about 78
			// percent.
			if(Random.Range(1, 10) < 8)
			Destroy(gameObject);
		}
	}
	
}
