/*
 * An empty component with no fields or methods, so it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class MainMenu_Button_Play_BKP : MonoBehaviour
{
}
