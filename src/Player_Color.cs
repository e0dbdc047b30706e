using UnityEngine;

[System.Serializable]
public class Player_Color : MonoBehaviour
{
	/// <summary>
	/// Static, so it is shared by every instance; the initial 6 stays until a color is saved.
	/// </summary>
	[System.NonSerialized]
	public static int color = 6;

	public virtual void Start()
	{
		// With no color saved, the current color is kept.
		Player_Color.color = PlayerPrefs.GetInt("color", Player_Color.color);
	}

	public virtual void Update()
	{
		// Only values 1 to 8 set a color; any other value leaves the material unchanged. Each
		// color is fully opaque.
		if (Player_Color.color == 1)
		{
			this.renderer.material.color = new Color32(0, 0, 0, 255);
		}
		if (Player_Color.color == 2)
		{
			this.renderer.material.color = new Color32(167, 46, 0, 255);
		}
		if (Player_Color.color == 3)
		{
			this.renderer.material.color = new Color32(110, 110, 110, 255);
		}
		if (Player_Color.color == 4)
		{
			this.renderer.material.color = new Color32(51, 3, 70, 255);
		}
		if (Player_Color.color == 5)
		{
			this.renderer.material.color = new Color32(131, 0, 0, 255);
		}
		if (Player_Color.color == 6)
		{
			this.renderer.material.color = new Color32(131, 107, 0, 255);
		}
		if (Player_Color.color == 7)
		{
			this.renderer.material.color = new Color32(6, 32, 76, 255);
		}
		if (Player_Color.color == 8)
		{
			this.renderer.material.color = new Color32(106, 139, 0, 255);
		}
	}
}
