using UnityEngine;

/// <summary>
/// Has no behaviour and only gives the script a component type.
/// </summary>
[System.Serializable]
public class Player_Emitter : MonoBehaviour
{
}
