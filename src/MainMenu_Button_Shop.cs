/*
 * On a Button message, unless a question is showing, plays a sound and loads the Selection scene.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Shop : MonoBehaviour
{
    public GameObject config;
    public virtual void Button()
    {
        if(Controller.showingQuestion == false)
        {
            this.audio.Play();
            Application.LoadLevel("Selection");
        }
    }
}
