/*
 * Slides the object along x toward the x of the object named "Target_Y" at 4 units per second,
 * leaving y and z alone.
 */
using UnityEngine;

[System.Serializable]
public class LookAt : MonoBehaviour
{
	public Transform target;

	public virtual void Start()
	{
		this.target = GameObject.Find("Target_Y").transform;
	}

	public virtual void Update()
	{
		// The 0.01 margin leaves a dead zone where neither branch moves it.
		if (this.transform.position.x < this.target.transform.position.x - 0.01f)
		{
			Vector3 position = this.transform.position;
			position.x = this.transform.position.x + 4 * Time.deltaTime;
			this.transform.position = position;
		}
		if (this.transform.position.x > this.target.transform.position.x + 0.01f)
		{
			Vector3 position = this.transform.position;
			position.x = this.transform.position.x - 4 * Time.deltaTime;
			this.transform.position = position;
		}
	}
}
