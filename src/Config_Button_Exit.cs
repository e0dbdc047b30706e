/*
 * Marks a panel as open through Controller.showingQuestion: Start sets it, and Button (with sound)
 * or releasing Escape (without sound) clears it and destroys the parent panel.
 */
using System;using UnityEngine;public class Config_Button_Exit : MonoBehaviour {

 void  Start ()
{
Controller.showingQuestion = true;
}
void  Button ()
{
audio.Play();
Controller.showingQuestion = false;
Destroy(transform.parent.gameObject);
}
void  Update ()
{
if (Input.GetKeyUp(KeyCode.Escape)) {
Controller.showingQuestion = false;
Destroy(transform.parent.gameObject);
}
}
}
