/*
 * When the player enters this trigger, shifts the shared player lane one step away from this
 * object's side, kept within lanes 1 to 4; equal x changes nothing. Player_Guide then steers
 * toward the new lane.
 */
using System;
using UnityEngine;

[Serializable]
public class Challenger_Collision_Detector : MonoBehaviour
{
    public GameObject player;
    public GameObject challenger_object;

    public virtual void Start()
    {
        challenger_object = GameObject.Find("Challenger_Object");
        player = GameObject.Find("Player");
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.tag == "Player")
        {
            if (transform.position.x > other.transform.position.x)
            if (Player_Handle.position > 1)
            {
                Player_Handle.position--;
            }

            if (transform.position.x < other.transform.position.x)
            if (Player_Handle.position < 4)
            {
                Player_Handle.position++;
            }
        }
    }
}
