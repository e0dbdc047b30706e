/*
 * Spawns the prefab for the current Controller.Player index when the scene starts. Button then
 * steps the index up by one, up to objectQTY, and spawns the new index's prefab with a sound.
 * Presses are ignored while a question is showing.
 */
using UnityEngine;

public class Selection_Button_Right : MonoBehaviour
{
	
	public GameObject Player_01;
	public GameObject Player_02;
	public GameObject Player_03;
	public GameObject Player_04;
	public GameObject Player_05;
	public GameObject Player_06;
	public GameObject Player_07;
	public GameObject Player_08;
	public GameObject Player_09;
	public GameObject Player_10;
	
	public GameObject skateboard_01;
	public GameObject skateboard_02;
	public GameObject skateboard_03;
	public GameObject skateboard_04;
	public GameObject skateboard_05;
	public GameObject skateboard_06;
	public GameObject skateboard_07;
	public GameObject skateboard_08;
	public GameObject skateboard_09;
	public GameObject skateboard_10;
	
	/// <summary>
	/// Upper bound for the index; with the default 1, Button never advances.
	/// </summary>
	public int objectQTY = 1;
	
	/// <summary>
	/// Shows the starting model; an index outside 1 to 10 spawns nothing.
	/// </summary>
	public void Start()
	{
		if(Controller.Player == 1)
		{
			Instantiate(Player_01);
		}
		if(Controller.Player == 2)
		{
			Instantiate(Player_02);
		}
		if(Controller.Player == 3)
		{
			Instantiate(Player_03);
		}
		if(Controller.Player == 4)
		{
			Instantiate(Player_04);
		}
		if(Controller.Player == 5)
		{
			Instantiate(Player_05);
		}
		if(Controller.Player == 6)
		{
			Instantiate(Player_06);
		}
		if(Controller.Player == 7)
		{
			Instantiate(Player_07);
		}
		if(Controller.Player == 8)
		{
			Instantiate(Player_08);
		}
		if(Controller.Player == 9)
		{
			Instantiate(Player_09);
		}
		if(Controller.Player == 10)
		{
			Instantiate(Player_10);
		}
	}
	
	public void Button () 
	{
		if(!Controller.showingQuestion)
		{
			if(Controller.Player < objectQTY)
			{
				audio.Play();
				// The increment comes before the chain: pressing at index 2 with objectQTY 5
				// spawns Player_03. An objectQTY above 10 lets the index reach values with no
				// prefab.
				Controller.Player += 1;
				
				if(Controller.Player == 1)
				{
					Instantiate(Player_01);
				}
				if(Controller.Player == 2)
				{
					Instantiate(Player_02);
				}
				if(Controller.Player == 3)
				{
					Instantiate(Player_03);
				}
				if(Controller.Player == 4)
				{
					Instantiate(Player_04);
				}
				if(Controller.Player == 5)
				{
					Instantiate(Player_05);
				}
				if(Controller.Player == 6)
				{
					Instantiate(Player_06);
				}
				if(Controller.Player == 7)
				{
					Instantiate(Player_07);
				}
				if(Controller.Player == 8)
				{
					Instantiate(Player_08);
				}
				if(Controller.Player == 9)
				{
					Instantiate(Player_09);
				}
				if(Controller.Player == 10)
				{
					Instantiate(Player_10);
				}
			}
		}
	}
}
