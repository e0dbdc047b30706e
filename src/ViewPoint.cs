/*
 * After a crash, moves this object along world z at 8 units per second while its local z is below
 * 10.
 */
using UnityEngine;

[System.Serializable]
public class ViewPoint : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		if (Player_Handle.crashed == true)
		{
			if (transform.localPosition.z < 10)
			{
				Vector3 position = transform.position;
				position.z = transform.position.z + (8*(Time.deltaTime));
				transform.position = position;
			}
		}
	}
}
