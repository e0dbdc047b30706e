/*
 * Returns to the MainMenu scene on a Button message or when Escape is released.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_Back : MonoBehaviour
{
    public virtual void Button()
    {
        Application.LoadLevel("MainMenu");
    }
    public virtual void Update()
    {
        // GetKeyUp fires when the key is released, not when it is pressed down.
        if(Input.GetKeyUp(KeyCode.Escape))
        {
            Application.LoadLevel("MainMenu");
        }
    }
}
