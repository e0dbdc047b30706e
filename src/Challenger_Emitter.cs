/*
 * Spawns rivals and holds the static flags and top speed they read. Start places the first rival
 * beside the player, and ten seconds later it sets canRun. Each time a rival sets emitt, Update
 * starts Emitt once, which sets the top speed and later spawns a rival ahead of the player.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[Serializable]
public class Challenger_Emitter : MonoBehaviour
{
    public GameObject[] challenger;
    public int challengerQTY;
    private float distance;
    [NonSerialized]
    public static bool emitt;
    public GameObject player;
    [NonSerialized]
    public static bool canRun;
    [NonSerialized]
    public static float speed = 1f;
    [NonSerialized]
    public static float speed_top = 1f;

    public Challenger_Emitter()
    {
        challengerQTY = 1;
        distance = 40;
    }

    public virtual IEnumerator Start()
    {
        canRun = false;
        player = GameObject.Find("Player");
        speed = 1f;
        speed_top = 38;
        // The integer range excludes its maximum, so the index runs from 0 to challengerQTY minus
        // 1.
        var challengerObject = (GameObject) Instantiate(challenger[UnityEngine.Random.Range(0, challengerQTY)]);
        challengerObject.transform.name = "Challenger";
        var spawnPos = challengerObject.transform.position;
        spawnPos.x = transform.position.x;
        challengerObject.transform.position = spawnPos;
        spawnPos = challengerObject.transform.position;
        spawnPos.z = player.transform.position.z;
        challengerObject.transform.position = spawnPos;
        yield return new WaitForSeconds(10);
        canRun = true;
    }

    public virtual void Update()
    {
        // Reset every frame, so rivals spawn 50 ahead of the player rather than the constructor's
        // 40.
        distance = 50;

        if (emitt == true)
        {
            StartCoroutine(Emitt());
            speed_top += 0.4f;
            // Clearing the flag in the same frame keeps one surpass from starting more than one
            // spawn.
            emitt = false;
        }
    }

    public virtual IEnumerator Emitt()
    {
        // Runs as soon as StartCoroutine is called, before the first yield. Example: a player top
        // speed of 30 gives rivals 36, and Update then adds 0.4.
        speed_top = Player_Handle.speed_top * 1.2f;
        // With integer bounds, the delay is a whole number of seconds from 4 to 9.
        yield return new WaitForSeconds(UnityEngine.Random.Range(4, 10));
        var challengerObject = (GameObject) Instantiate(challenger[UnityEngine.Random.Range(0, challengerQTY)]);
        challengerObject.transform.name = "Challenger";
        var spawnPos = challengerObject.transform.position;
        spawnPos.x = transform.position.x;
        challengerObject.transform.position = spawnPos;
        spawnPos = challengerObject.transform.position;
        spawnPos.z = player.transform.position.z + distance;
        challengerObject.transform.position = spawnPos;
    }
}
