/*
 * Slides the camera point along z each frame from shared player flags. While play is allowed,
 * turbo pulls it back and normal driving returns it forward. After a crash it moves forward for a
 * fixed span, tracked by run.
 */
using System;
using UnityEngine;

[Serializable]
public class Camera_Point : MonoBehaviour
{
    public float run;

    public virtual void Update()
    {

        if (Controller.canPlay == true)
        {
            if (Player_Handle.turbo == true)
            if (transform.localPosition.z > -0.2f)
            {
                var movedPos = transform.position;
                movedPos.z = transform.position.z - 0.4f * Time.deltaTime;
                transform.position = movedPos;
            }
            
            if (!Player_Handle.turbo)
            {
                if (transform.localPosition.z < 0.1f)
                {
                    var movedPos = transform.position;
                    movedPos.z = transform.position.z + 0.4f * Time.deltaTime;
                    transform.position = movedPos;
                }
            }
        }

        // run grows by 10 per second, so the crash push lasts about two seconds and covers roughly
        // 16 units at 8 per second.
        if (Player_Handle.crashed == true && run < 20)
        {
            var movedPos = transform.position;
            movedPos.z = transform.position.z + 8 * Time.deltaTime;
            transform.position = movedPos;
            run += 10 * Time.deltaTime;
        }
    }
}
