/*
 * Empty component: attaching it adds no fields, callbacks or behavior.
 */
using UnityEngine;

public class Button_Accelerate : MonoBehaviour {

}
