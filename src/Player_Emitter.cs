/// <summary>
/// Has no behaviour: only an empty constructor and Main.
/// </summary>
[System.Serializable]
public class Player_Emitter : UnityEngine.MonoBehaviour
{
	public Player_Emitter()
	{
	}

	public virtual void Main()
	{
	}
}
