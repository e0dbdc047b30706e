/*
 * When an object tagged Player enters this trigger, calls its Fall method if it has one.
 */
using UnityEngine;

public class Fall_Detector : MonoBehaviour {

    void OnTriggerEnter(Collider other) {
    
        if (other.tag == "Player") {

            other.SendMessage("Fall", SendMessageOptions.DontRequireReceiver);
            
        }

    }

}
