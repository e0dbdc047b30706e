/// <summary>
/// Has no behaviour: only an empty constructor and Main.
/// </summary>
[System.Serializable]
public class Controls_Swipe : UnityEngine.MonoBehaviour
{
	public Controls_Swipe()
	{
	}

	public virtual void Main()
	{
	}
}
