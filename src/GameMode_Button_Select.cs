/*
 * Plays a click sound and makes this button's mode the current Controller.gameMode, provided that
 * mode's Controller flag is 1.
 */
using UnityEngine;

[System.Serializable]
public class GameMode_Button_Select : MonoBehaviour
{
    /// <summary>
    /// The mode this button asks for, from 1 to 4. Any other value only plays the sound.
    /// </summary>
    public int gameMode = 1;
    public virtual void Button()
    {
        this.audio.Play();
        // Each branch changes Controller.gameMode only when the matching gameModeNN flag equals 1.
        // Otherwise the previous mode stays, although the sound has already played.
        if(gameMode == 1)
        {
            if(Controller.gameMode01 == 1)
            {
                Controller.gameMode = 1;
            }
        }
        if(gameMode == 2)
        {
            if(Controller.gameMode02 == 1)
            {
                Controller.gameMode = 2;
            }
        }
        if(gameMode == 3)
        {
            if(Controller.gameMode03 == 1)
            {
                Controller.gameMode = 3;
            }
        }
        if(gameMode == 4)
        {
            if(Controller.gameMode04 == 1)
            {
                Controller.gameMode = 4;
            }
        }
    }
}
