/*
 * On Start, destroys its GameObject when Random.Range returns 1 or 2, which is two of nine equally
 * likely integers.
 */
using UnityEngine;

[System.Serializable]
public class Random_Appear : MonoBehaviour {

public virtual void Start () {
if(Random.Range(1, 10) < 3)Destroy(gameObject);
}
}
