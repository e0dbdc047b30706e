using UnityEngine;


[System.Serializable]
public class SkidEmitter : MonoBehaviour {

public GameObject skidMark;

public virtual void SkidMark () {
// Spawns a copy of the skidMark prefab at this object's position.
GameObject skidClone = (GameObject)Instantiate (skidMark);
             
        skidClone.transform.position = transform.position;
        // Parenting makes the copy follow this transform.
        skidClone.transform.parent = transform;
}
}
