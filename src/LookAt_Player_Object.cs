/*
 * Turns the object every frame to face the object named "Target_X", which is found once at start.
 */
using UnityEngine;

[System.Serializable]
public class LookAt_Player_Object : MonoBehaviour
{
	public Transform target;

	public virtual void Start()
	{
		this.target = GameObject.Find("Target_X").transform;
	}

	public virtual void Update()
	{
		this.transform.LookAt(this.target);
	}
}
