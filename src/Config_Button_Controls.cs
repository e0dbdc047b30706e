/*
 * Keeps Controller.controls at "Swipe" or "Buttons": Start turns any other value, null included,
 * into "Buttons", and Button plays the attached sound and flips the value.
 */
using System;using UnityEngine;public class Config_Button_Controls : MonoBehaviour {

public GameObject controller;

 void  Start ()
{
controller = GameObject.Find("Controller");
if (Controller.controls == "Swipe") Controller.controls = "Swipe";
 else Controller.controls = "Buttons";
}
void  Button ()
{
audio.Play();
if (Controller.controls == "Buttons") Controller.controls = "Swipe";
 else Controller.controls = "Buttons";
}
}
