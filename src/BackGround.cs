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

    /// <summary>
    /// Looks up by name once, so an object named "Player" must exist when this starts or LateUpdate
    /// will dereference null.
    /// </summary>
    public virtual void Start()
    {
        Player = GameObject.Find("Player");
    }

    /// <summary>
    /// LateUpdate runs after the vehicle moves in Update, so the backdrop uses this frame's
    /// position. Example: player z 50 with zDistance 10 puts the backdrop at z 60.
    /// </summary>
    public virtual void LateUpdate()
    {
        // Following stops while crashed, which leaves the backdrop where it was.
        if (!Player_Handle.crashed)
        {
            if (x == true)
            {
                float targetX = Player.transform.position.x + xDistance;
                Vector3 position = base.transform.position;
                position.x = targetX;
                base.transform.position = position;
            }

            if (y == true)
            {
                float targetY = Player.transform.position.y + yDistance;
                Vector3 position = base.transform.position;
                position.y = targetY;
                base.transform.position = position;
            }

            if (z == true)
            {
                float targetZ = Player.transform.position.z + zDistance;
                Vector3 position = base.transform.position;
                position.z = targetZ;
                base.transform.position = position;
            }
        }
    }

    public virtual void Main()
    {
    }
}
