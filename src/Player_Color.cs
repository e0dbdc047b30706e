[System.Serializable]
public class Player_Color : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by every instance; the initial 6 stays until a color is saved.
	/// </summary>
	[System.NonSerialized]
	public static int color = 6;

	public Player_Color()
	{
	}

	public virtual void Start()
	{
		// With no color saved, the current color is kept.
		Player_Color.color = UnityEngine.PlayerPrefs.GetInt("color", Player_Color.color);
	}

	public virtual void Update()
	{
		// Only values 1 to 8 set a color; any other value leaves the material unchanged. Each
		// color is fully opaque.
		if (Player_Color.color == 1)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)0, (byte)0, (byte)0, (byte)255);
		}
		if (Player_Color.color == 2)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)167, (byte)46, (byte)0, (byte)255);
		}
		if (Player_Color.color == 3)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)110, (byte)110, (byte)110, (byte)255);
		}
		if (Player_Color.color == 4)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)51, (byte)3, (byte)70, (byte)255);
		}
		if (Player_Color.color == 5)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)131, (byte)0, (byte)0, (byte)255);
		}
		if (Player_Color.color == 6)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)131, (byte)107, (byte)0, (byte)255);
		}
		if (Player_Color.color == 7)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)6, (byte)32, (byte)76, (byte)255);
		}
		if (Player_Color.color == 8)
		{
			this.renderer.material.color = new UnityEngine.Color32((byte)106, (byte)139, (byte)0, (byte)255);
		}
	}

	public virtual void Main()
	{
	}
}
