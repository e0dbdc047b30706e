/*
 * Holds the object's world rotation at zero every frame, undoing any rotation that other code or
 * physics applied.
 */
using UnityEngine;

[System.Serializable]
public class LockAngles : MonoBehaviour
{

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 angles = this.transform.eulerAngles;
		angles.x = 0;
		this.transform.eulerAngles = angles;
		// Each axis is cleared on a fresh read, ending at zero on all three.
		angles = this.transform.eulerAngles;
		angles.y = 0;
		this.transform.eulerAngles = angles;
		angles = this.transform.eulerAngles;
		angles.z = 0;
		this.transform.eulerAngles = angles;
	}
}
