/*
 * Moves this object sideways at a constant turning speed toward the x of the player's current
 * lane, read from Player_Handle.position. Lanes 1 to 4 map to x 1 to 4, and movement stops once x
 * is inside a margin band around the lane.
 */
using System;
using UnityEngine;

[Serializable]
public class Player_Guide : MonoBehaviour
{
    public float position_01;
    public float position_02;
    public float position_03;
    public float position_04;
    public float turning_speed;
    public float margin;
    [NonSerialized]
    public static int position = 3;

    public Player_Guide()
    {
        position_01 = 1f;
        position_02 = 2f;
        position_03 = 3f;
        position_04 = 4f;
        turning_speed = 4;
        margin = 0.1f;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // Each lane block raises x when it is below target minus margin and lowers it when it is
        // above target plus margin. Example: at x 2.5 heading for lane 3, 2.5 is under 2.9, so x
        // rises 4 per second, about 0.067 per frame at 60 fps, and stops once it reaches 2.9.
        if (Player_Handle.position == 1)
        {
            // The band is twice the margin, 0.2, and must stay wider than one frame's step, or x
            // would jump across it and back.
            if (transform.position.x < position_01 - margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x + turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }

            if (transform.position.x > position_01 + margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x - turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }
        }

        if (Player_Handle.position == 2)
        {
            if (transform.position.x < position_02 - margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x + turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }

            if (transform.position.x > position_02 + margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x - turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }
        }

        if (Player_Handle.position == 3)
        {
            if (transform.position.x < position_03 - margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x + turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }

            if (transform.position.x > position_03 + margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x - turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }
        }

        // A lane value outside 1 to 4 matches no block, so the object stays where it is.
        if (Player_Handle.position == 4)
        {
            if (transform.position.x < position_04 - margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x + turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }

            if (transform.position.x > position_04 + margin)
            {
                var movedPos = transform.position;
                movedPos.x = transform.position.x - turning_speed * Time.deltaTime;
                transform.position = movedPos;
            }
        }
    }
}
