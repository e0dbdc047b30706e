/*
 * Flips Controller.music between "ON" and "OFF" and sends the object named Controller a matching
 * MusicOn or MusicOff message.
 */
using System;using UnityEngine;public class Config_Button_Music : MonoBehaviour {

public GameObject controller;

 void  Start ()
{
controller = GameObject.Find("Controller");
}
void  Button ()
{
audio.Play();
if (Controller.music == "ON") {
Controller.music = "OFF";
controller.SendMessage("MusicOff", SendMessageOptions.DontRequireReceiver);
}
 else {
// Any value other than "ON", null included, counts as off, so a click turns music on.
Controller.music = "ON";
controller.SendMessage("MusicOn", SendMessageOptions.DontRequireReceiver);
}
}
}
