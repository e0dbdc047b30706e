/*
 * On a Button message, unless a question is showing, plays a sound and spawns the config prefab.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Config : MonoBehaviour
{
    public GameObject config;
    public virtual void Button()
    {
        if(Controller.showingQuestion == false)
        {
            this.audio.Play();
            Instantiate(config);
        }
    }
}
