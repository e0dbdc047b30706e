/*
 * Plays the attached sound and asks the object named Controller, found at Start, to run ResetInt.
 */
using System;using UnityEngine;public class Config_Button_Reset : MonoBehaviour {

public GameObject controller;

 void  Start ()
{
controller = GameObject.Find("Controller");
}
void  Button ()
{
audio.Play();
controller.SendMessage("ResetInt", SendMessageOptions.DontRequireReceiver);
}
}
