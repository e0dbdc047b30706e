/*
 * Steps the shared model index Controller.Player down by one, stopping at 1, and spawns a new copy
 * of the matching prefab from Player_01 to Player_10. Presses are ignored while a question is
 * showing.
 */
using UnityEngine;

public class Selection_Button_Left : MonoBehaviour
{
	
	/// <summary>
	/// Prefab slots keyed by Controller.Player: slot N is spawned when the index equals N.
	/// </summary>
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
	
	public void Button () 
	{
		if(!Controller.showingQuestion)
		{
			// At index 1 the press does nothing, and no sound plays.
			if(Controller.Player > 1)
			{
				audio.Play();
				Controller.Player -= 1;
				
				// The decrement comes first, so this chain tests the new value: pressing at index
				// 4 spawns Player_03.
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
