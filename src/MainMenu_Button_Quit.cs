/*
 * Quits the app from a Button message or the Escape key, but only on a menu with no question
 * showing, play off and no crash. Before quitting, it sends SetInt to the object named Controller.
 * Pausing the app also sends SetInt.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Quit : MonoBehaviour
{
    public GameObject controller;
    public virtual void Start()
    {
        // If no object is named Controller, this stays null and every later SendMessage call
        // throws.
        controller = GameObject.Find("Controller");
    }
    public virtual void Button()
    {
        if(Controller.showingQuestion == false && Controller.canPlay == false && Player_Handle.crashed == false)
        {
            // SetInt is sent before Quit, so whatever the receiver does runs first.
            // DontRequireReceiver avoids an error when no script defines SetInt.
            controller.SendMessage("SetInt", SendMessageOptions.DontRequireReceiver);
            Application.Quit();
        }
    }
    public virtual void Update()
    {
        if(Input.GetKeyDown(KeyCode.Escape) && Controller.showingQuestion == false && Controller.canPlay == false && Player_Handle.crashed == false)
        {
            controller.SendMessage("SetInt", SendMessageOptions.DontRequireReceiver);
            Application.Quit();
        }
    }
    public virtual void OnApplicationPause()
    {
        // This runs without the quit checks, so SetInt is sent on every pause.
        controller.SendMessage("SetInt", SendMessageOptions.DontRequireReceiver);
    }
}
