/*
 * On a Button message, unless a question is showing, plays a sound and loads the next scene in
 * build order.
 */
using UnityEngine;

[System.Serializable]
public class Button_Next : MonoBehaviour
{
    public virtual void Button()
    {
        if(Controller.showingQuestion == false)
        {
            this.audio.Play();
            // From build index 2, for example, this loads index 3.
            Application.LoadLevel(Application.loadedLevel + 1);
        }
    }
}
