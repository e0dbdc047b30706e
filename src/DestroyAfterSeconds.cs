/*
 * Destroys its own GameObject after the given number of seconds, five unless changed.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DestroyAfterSeconds : MonoBehaviour
{
    public float seconds = 5f;

    public virtual IEnumerator Start()
    {
        yield return new WaitForSeconds(seconds);
        Destroy(gameObject);
    }
}
