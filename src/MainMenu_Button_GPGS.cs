/*
 * On a Button message, spawns the gpgs prefab unless Controller.showingQuestion is true.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_GPGS : MonoBehaviour
{
    public GameObject gpgs;
    public virtual void Button()
    {
        if(Controller.showingQuestion == false)
        {
            Instantiate(gpgs);
        }
    }
}
