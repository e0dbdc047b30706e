/*
 * Drives one rival forward along z and steers it smoothly to one of four lane x positions. Its
 * speed follows Challenger_Emitter's shared top speed once the emitter lets rivals run; before
 * that the rival accelerates on its own. Once the player gets past it, Surpassed notifies the
 * player, asks the emitter for the next rival and destroys this one.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class Challenger : MonoBehaviour
{
    public GameObject player;
    public WheelCollider wheel_front;
    public WheelCollider wheel_rear;
    public float speed;
    public float speed_show;
    public float speed_top;
    public float speed_max;
    private float left_limit;
    private float right_limit;
    private float distance;
    public float speed_acceleration;
    public float acceleration;
    public float position_01;
    public float position_02;
    public float position_03;
    public float position_04;
    private float turning_speed;
    public float margin;
    [NonSerialized]
    public static int position = 3;
    private int SurpassDistance;
    public float smoothTime;
    private float xVelocity;
    public bool surpassed;

    public Challenger()
    {
        speed = 4;
        speed_show = 4;
        speed_top = 10;
        speed_max = 10;
        left_limit = 0.32f;
        right_limit = 2.91f;
        distance = 4f;
        speed_acceleration = 6f;
        acceleration = 1;
        position_01 = 1f;
        position_02 = 2f;
        position_03 = 3f;
        position_04 = 4f;
        turning_speed = 8;
        margin = 0.1f;
        SurpassDistance = 1;
        smoothTime = 0.3f;
        xVelocity = 10f;
    }

    public virtual void Start()
    {
        distance = UnityEngine.Random.Range(2, 4);
        player = GameObject.Find("Player");
        position = 4;
        speed_top = Challenger_Emitter.speed_top;
        surpassed = false;
    }

    public virtual void Update()
    {

        // Once running is allowed, an unsurpassed rival takes the emitter's top speed exactly each
        // frame instead of accelerating.
        if (Challenger_Emitter.canRun == true)
            if (!surpassed)
            speed = Challenger_Emitter.speed_top;

        var forwardPos = transform.position;
        forwardPos.z = transform.position.z + speed * Time.deltaTime;
        transform.position = forwardPos;

        // Before that, speed climbs 10 per second up to speed_top, so going from 4 to a top of 38
        // takes about 3.4 seconds.
        if (Controller.canPlay == true)
            if (!Challenger_Emitter.canRun)
            if (!surpassed)
            if (speed < speed_top)
            speed += 10 * Time.deltaTime;

        // All four lanes share xVelocity, so a lane change continues from the current sideways
        // velocity instead of starting from rest.
        if (position == 1)
        {
            var laneX = Mathf.SmoothDamp(transform.position.x, position_01, ref xVelocity, smoothTime);
            transform.position = new Vector3(laneX, transform.position.y, transform.position.z);
        }

        if (position == 2)
        {
            var laneX = Mathf.SmoothDamp(transform.position.x, position_02, ref xVelocity, smoothTime);
            transform.position = new Vector3(laneX, transform.position.y, transform.position.z);
        }

        if (position == 3)
        {
            var laneX = Mathf.SmoothDamp(transform.position.x, position_03, ref xVelocity, smoothTime);
            transform.position = new Vector3(laneX, transform.position.y, transform.position.z);
        }

        if (position == 4)
        {
            var laneX = Mathf.SmoothDamp(transform.position.x, position_04, ref xVelocity, smoothTime);
            transform.position = new Vector3(laneX, transform.position.y, transform.position.z);
        }

        // Passing counts once the rival is one unit behind the player, and the surpassed flag lets
        // the coroutine start only once.
        if (transform.position.z <= player.transform.position.z - SurpassDistance)
        if (!surpassed)
        {
            surpassed = true;
            StartCoroutine(Surpassed());
        }

        // After being passed, the rival brakes at 20 per second and drops back during the two
        // seconds before it is destroyed.
        if (surpassed == true)
        speed -= 20 * Time.deltaTime;

        // Keeps a rival that pulls far ahead within 49 units of the player.
        if (transform.position.z > player.transform.position.z + 50)
        {
            var cappedPos = transform.position;
            cappedPos.z = player.transform.position.z + 49;
            transform.position = cappedPos;
        }
    }

    public virtual IEnumerator Surpassed()
    {
        // DontRequireReceiver sends the message even if nothing on the player handles it. Setting
        // emitt makes the emitter spawn the next rival on its next Update.
        player.SendMessage("Challenger_Surpass", SendMessageOptions.DontRequireReceiver);
        Challenger_Emitter.emitt = true;
        yield return new WaitForSeconds(2);
        Destroy(gameObject);
    }

    /// <summary>
    /// While the player overlaps this trigger, it is shoved sideways at 6 units per second away
    /// from the rival's x. Equal x counts as being on the right.
    /// </summary>
    public virtual void OnTriggerStay(Collider other)
    {
        if (other.tag == "Player"){
            
            if (other.transform.position.x < transform.position.x)
            {
                var pushedPos = other.transform.position;
                pushedPos.x = other.transform.position.x - 6 * Time.deltaTime;
                other.transform.position = pushedPos;
            }
            else
            {
                var pushedPos = other.transform.position;
                pushedPos.x = other.transform.position.x + 6 * Time.deltaTime;
                other.transform.position = pushedPos;
            }
        }
    }
}
