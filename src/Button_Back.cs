/*
 * Spawns the loading prefab when a Button message arrives or when Escape is pressed, in both cases
 * only while Controller.showingQuestion is false.
 */
using UnityEngine;

[System.Serializable]
public class Button_Back : MonoBehaviour
{
    public GameObject loading;
    public virtual void Button()
    {
        if(!Controller.showingQuestion)
        {
            Instantiate(loading);
        }
    }
    public virtual void Update()
    {
        // GetKeyDown is true only in the frame of the press, so holding Escape spawns one prefab.
        if(Input.GetKeyDown(KeyCode.Escape) && !Controller.showingQuestion)
        {
            Instantiate(loading);
        }
    }
}
