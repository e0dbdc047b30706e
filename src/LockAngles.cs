[System.Serializable]
public class LockAngles : UnityEngine.MonoBehaviour
{
	public LockAngles()
	{
	}

	public virtual void Start()
	{
	}

	/// <summary>
	/// Runs every frame, so any rotation applied elsewhere is undone and the world rotation stays
	/// at zero.
	/// </summary>
	public virtual void Update()
	{
		int angleX = 0;
		// eulerAngles returns a copy, so the copy must be assigned back to take effect.
		UnityEngine.Vector3 angles = this.transform.eulerAngles;
		angles.x = (float)angleX;
		this.transform.eulerAngles = angles;
		int angleY = 0;
		angles = this.transform.eulerAngles;
		angles.y = (float)angleY;
		this.transform.eulerAngles = angles;
		int angleZ = 0;
		angles = this.transform.eulerAngles;
		angles.z = (float)angleZ;
		this.transform.eulerAngles = angles;
	}

	public virtual void Main()
	{
	}
}
