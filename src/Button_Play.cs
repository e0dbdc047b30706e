/*
 * Loads the Selection scene when a Button message arrives, then destroys its own GameObject.
 */
using UnityEngine;

[System.Serializable]
public class Button_Play : MonoBehaviour
{
    public GameObject loading;
    public virtual void Button()
    {
        Application.LoadLevel("Selection");
        Destroy(this.gameObject);
    }
}
