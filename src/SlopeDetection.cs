using System;
using UnityEngine;

[System.Serializable]
public class SlopeDetection : MonoBehaviour {

    public Collider someCollider;
    
    // Use this for initialization
    public void Start() {
    }
    
    // Update is called once per frame
    public void Update() {
        RaycastHit hit;
        Ray ray = new Ray(transform.position, Vector3.down);
        
        // Only someCollider is tested, up to 1000 units below; with no hit the rotation is kept.
        if (someCollider.Raycast(ray, out hit, 1000)) {
            // Turns the current up axis onto the ground normal while keeping the heading.
            transform.rotation = Quaternion.FromToRotation(transform.up, hit.normal) * transform.rotation;
        }
    }
}
