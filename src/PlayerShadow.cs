/*
 * Keeps the object's world rotation at zero every frame, cancelling any rotation set elsewhere or
 * inherited from a parent.
 */
using UnityEngine;

[System.Serializable]
public class PlayerShadow : MonoBehaviour
{

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 angles = this.transform.eulerAngles;
		angles.x = 0;
		this.transform.eulerAngles = angles;
		angles = this.transform.eulerAngles;
		angles.y = 0;
		this.transform.eulerAngles = angles;
		angles = this.transform.eulerAngles;
		angles.z = 0;
		this.transform.eulerAngles = angles;
	}
}
