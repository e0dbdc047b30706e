/*
 * Names itself so other scripts can find it, and pins its local height to the height field every
 * frame. Height resets to 0.05 whenever it drops below -0.045.
 */
using System;
using UnityEngine;

[Serializable]
public class Challenger_Object : MonoBehaviour
{
    public GameObject player;
    public float height;
    public float height_min;
    public float height_max;

    public virtual void Start()
    {
        gameObject.name = "Challenger_Object";
        height = height_min;
    }

    public virtual void Update()
    {
        var localPos = transform.localPosition;
        localPos.y = height;
        transform.localPosition = localPos;

        if (height < -0.045f)
        height = 0.05f;
    }
}
