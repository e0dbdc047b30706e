/*
 * Keeps this object at a fixed offset from the object named "Player", only on the axes that are
 * switched on. It stops following while Player_Handle.crashed is set.
 */
using System;
using UnityEngine;

[Serializable]
public class BackGround : MonoBehaviour
{
    public GameObject Player;

    public float xDistance = 10f;

    public float yDistance = 10f;

    public float zDistance = 10f;

    public bool x;

    public bool y;

    public bool z;

    public virtual void Start()
    {
        // The lookup by name runs once. If no object is named "Player", every LateUpdate that
        // follows an axis throws on the null reference.
        Player = GameObject.Find("Player");
    }

    /// <summary>
    /// Runs after every Update, so it reads the player's final position for the frame. Each axis is
    /// set on its own. For example, with x on and xDistance 10, a player at x = 3 puts this object
    /// at x = 13, and y and z keep their values.
    /// </summary>
    public virtual void LateUpdate()
    {
        if (!Player_Handle.crashed)
        {
            if (x == true)
            {
                Vector3 position = transform.position;
                position.x = Player.transform.position.x + xDistance;
                transform.position = position;
            }

            if (y == true)
            {
                Vector3 position = transform.position;
                position.y = Player.transform.position.y + yDistance;
                transform.position = position;
            }

            if (z == true)
            {
                Vector3 position = transform.position;
                position.z = Player.transform.position.z + zDistance;
                transform.position = position;
            }
        }
    }
}
