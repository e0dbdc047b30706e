/*
 * On a Button message, unless Controller.showingQuestion is true, loads the next scene in build
 * order without playing a sound.
 */
using UnityEngine;

[System.Serializable]
public class CheckIfAppIsInstalled : MonoBehaviour
{
    public virtual void Button()
    {
        if(Controller.showingQuestion == false)
        {
            Application.LoadLevel(Application.loadedLevel + 1);
        }
    }
}
