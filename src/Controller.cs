/*
 * Holds the game's shared state, unlock flags and price tables as static fields that any script
 * can read without a reference to this object. At start it loads saved progress from PlayerPrefs
 * and plays or stops the music to match the saved setting. It then keeps itself alive across scene
 * loads and opens MainMenu after six seconds. SetInt writes the persisted fields back, and
 * ResetInt relocks content and saves through SetInt. Only the fields named in GetInt and SetInt
 * outlive a restart; the other statics start from their initializers each run.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Controller : MonoBehaviour
{
    /// <summary>
    /// These round-state flags and counters are never loaded or saved here. They begin at their
    /// defaults every time the game starts.
    /// </summary>
    [NonSerialized]
    public static bool canPlay;

    [NonSerialized]
    public static bool paused;

    [NonSerialized]
    public static bool magnet;

    [NonSerialized]
    public static bool complete;

    [NonSerialized]
    public static bool timesUp;

    [NonSerialized]
    public static bool showingQuestion;

    [NonSerialized]
    public static float times_Time;

    [NonSerialized]
    public static float magnet_Time;

    [NonSerialized]
    public static int showedCrossPromotion;

    [NonSerialized]
    public static float score;

    [NonSerialized]
    public static float distance;

    [NonSerialized]
    public static float objective;

    [NonSerialized]
    public static float highspeed;

    [NonSerialized]
    public static float policescape;

    [NonSerialized]
    public static float overtakes;

    [NonSerialized]
    public static float total;

    [NonSerialized]
    public static float totalAmount;

    [NonSerialized]
    public static bool scoreTable;

    [NonSerialized]
    public static bool levelComplete;

    [NonSerialized]
    public static bool finished;

    [NonSerialized]
    public static bool police;

    [NonSerialized]
    public static bool giro;

    [NonSerialized]
    public static bool siren;

    [NonSerialized]
    public static float levelPositionZ;

    /// <summary>
    /// Vehicle unlock flags for numbers 2 to 10 use PlayerPrefs keys of the same name. On a first
    /// run GetInt reads them as 0, and ResetInt sets them to 0 again.
    /// </summary>
    [NonSerialized]
    public static int Player02;

    [NonSerialized]
    public static int Player03;

    [NonSerialized]
    public static int Player04;

    [NonSerialized]
    public static int Player05;

    [NonSerialized]
    public static int Player06;

    [NonSerialized]
    public static int Player07;

    [NonSerialized]
    public static int Player08;

    [NonSerialized]
    public static int Player09;

    [NonSerialized]
    public static int Player10;

    /// <summary>
    /// Level unlock flags follow the same pattern: same-named keys, read as 0 on a first run, set
    /// to 0 by ResetInt.
    /// </summary>
    [NonSerialized]
    public static int level02;

    [NonSerialized]
    public static int level03;

    [NonSerialized]
    public static int level04;

    [NonSerialized]
    public static int level05;

    [NonSerialized]
    public static int level06;

    [NonSerialized]
    public static int level07;

    [NonSerialized]
    public static int level08;

    [NonSerialized]
    public static int level09;

    [NonSerialized]
    public static int level10;

    [NonSerialized]
    public static int level11;

    [NonSerialized]
    public static int level12;

    /// <summary>
    /// Game mode flags 2 to 4 are loaded and saved under their own names. ResetInt leaves them as
    /// they are.
    /// </summary>
    [NonSerialized]
    public static int gameMode02;

    [NonSerialized]
    public static int gameMode03;

    [NonSerialized]
    public static int gameMode04;

    [NonSerialized]
    public static float speed;

    [NonSerialized]
    public static float Player_acceleration = 10f;

    [NonSerialized]
    public static float Player_speed = 2f;

    [NonSerialized]
    public static bool isPaused;

    [NonSerialized]
    public static float time = 60f;

    [NonSerialized]
    public static string music = "ON";

    [NonSerialized]
    public static int screenOrientation = 1;

    [NonSerialized]
    public static int criminals = 1;

    [NonSerialized]
    public static int times = 1;

    [NonSerialized]
    public static bool arrow = true;

    [NonSerialized]
    public static int screen = 1;

    [NonSerialized]
    public static int ad = 1;

    [NonSerialized]
    public static int rate = 1;

    [NonSerialized]
    public static bool gpgsLogged = true;

    [NonSerialized]
    public static float roadDivision = 0.372953f;

    [NonSerialized]
    public static float turningDivision = 0.372953f;

    [NonSerialized]
    public static float vehicleInterval = 1f;

    [NonSerialized]
    public static string controls = "Buttons";

    [NonSerialized]
    public static float turboMoney;

    [NonSerialized]
    public static int canLoadInts = 1;

    public GameObject loading;

    [NonSerialized]
    public static int record;

    [NonSerialized]
    public static float totalMoney;

    [NonSerialized]
    public static string color = "Green";

    /// <summary>
    /// Holds the selected vehicle. GetInt overwrites it from the "Player" key and turns a stored or
    /// missing 0 into 1.
    /// </summary>
    [NonSerialized]
    public static int Player = 1;

    /// <summary>
    /// SetInt saves Player01, but GetInt never reads it back. Its value therefore comes from this
    /// initializer or from ResetInt.
    /// </summary>
    [NonSerialized]
    public static int Player01 = 1;

    /// <summary>
    /// Prices live only in code and are never loaded or saved. Vehicle prices rise from 10000 to
    /// 60000.
    /// </summary>
    [NonSerialized]
    public static float Player01Price = 10000f;

    [NonSerialized]
    public static float Player02Price = 15000f;

    [NonSerialized]
    public static float Player03Price = 20000f;

    [NonSerialized]
    public static float Player04Price = 24000f;

    [NonSerialized]
    public static float Player05Price = 28000f;

    [NonSerialized]
    public static float Player06Price = 34000f;

    [NonSerialized]
    public static float Player07Price = 40000f;

    [NonSerialized]
    public static float Player08Price = 44000f;

    [NonSerialized]
    public static float Player09Price = 50000f;

    [NonSerialized]
    public static float Player10Price = 60000f;

    /// <summary>
    /// GetInt sets level from the "level" key with no guard, so a first run loads 0. SetInt turns
    /// that 0 into 1 before saving.
    /// </summary>
    [NonSerialized]
    public static int level = 1;

    [NonSerialized]
    public static int city = 1;

    /// <summary>
    /// Like Player01, level01 is saved by SetInt but never loaded.
    /// </summary>
    [NonSerialized]
    public static int level01 = 1;

    /// <summary>
    /// Level prices run from 10000 to 150000.
    /// </summary>
    [NonSerialized]
    public static float level01Price = 10000f;

    [NonSerialized]
    public static float level02Price = 20000f;

    [NonSerialized]
    public static float level03Price = 30000f;

    [NonSerialized]
    public static float level04Price = 40000f;

    [NonSerialized]
    public static float level05Price = 50000f;

    [NonSerialized]
    public static float level06Price = 60000f;

    [NonSerialized]
    public static float level07Price = 70000f;

    [NonSerialized]
    public static float level08Price = 80000f;

    [NonSerialized]
    public static float level09Price = 90000f;

    [NonSerialized]
    public static float level10Price = 100000f;

    [NonSerialized]
    public static float level11Price = 120000f;

    [NonSerialized]
    public static float level12Price = 150000f;

    /// <summary>
    /// gameMode, gameMode01 and lanes are not persisted here, so they reset to these defaults on
    /// each launch.
    /// </summary>
    [NonSerialized]
    public static int gameMode = 4;

    [NonSerialized]
    public static int gameMode01 = 1;

    [NonSerialized]
    public static int lanes = 4;

    /// <summary>
    /// Game mode prices, like the other prices, exist only in code.
    /// </summary>
    [NonSerialized]
    public static float gameMode01Price = 8000f;

    [NonSerialized]
    public static float gameMode02Price = 10000f;

    [NonSerialized]
    public static float gameMode03Price = 12000f;

    [NonSerialized]
    public static float gameMode04Price = 16000f;

    /// <summary>
    /// Unity runs an IEnumerator Start as a coroutine. The six-second wait below pauses only this
    /// method, not the rest of the scene.
    /// </summary>
    public virtual IEnumerator Start()
    {
        // GetInt runs first, so the choice uses the music value saved in PlayerPrefs.
        GetInt();
        if (music == "ON")
        {
            MusicOn();
        }
        else
        {
            MusicOff();
        }

        // Without this call, loading MainMenu would destroy this object and its AudioSource, and
        // the music would stop at the scene change.
        DontDestroyOnLoad(transform.gameObject);
        // Keeps the screen on while the game runs.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        yield return new WaitForSeconds(6f);
        // Nothing else triggers this load. Each launch shows the first scene for six seconds and
        // then moves on.
        Application.LoadLevel("MainMenu");
    }

    /// <summary>
    /// PlayerPrefs returns its default for missing keys. On a first run every unlock flag reads 0
    /// (locked), the controls string replaces its field default and music keeps its own.
    /// </summary>
    public virtual void GetInt()
    {
        // The money is stored as an int, so any fraction is lost when saved. For example, 1234.7
        // is written by SetInt as 1234 and reloads as 1234.
        totalAmount = PlayerPrefs.GetInt("TotalAmount");
        record = PlayerPrefs.GetInt("Record");
        Player = PlayerPrefs.GetInt("Player");
        Player02 = PlayerPrefs.GetInt("Player02");
        Player03 = PlayerPrefs.GetInt("Player03");
        Player04 = PlayerPrefs.GetInt("Player04");
        Player05 = PlayerPrefs.GetInt("Player05");
        Player06 = PlayerPrefs.GetInt("Player06");
        Player07 = PlayerPrefs.GetInt("Player07");
        Player08 = PlayerPrefs.GetInt("Player08");
        Player09 = PlayerPrefs.GetInt("Player09");
        Player10 = PlayerPrefs.GetInt("Player10");
        level = PlayerPrefs.GetInt("level");
        level02 = PlayerPrefs.GetInt("level02");
        level03 = PlayerPrefs.GetInt("level03");
        level04 = PlayerPrefs.GetInt("level04");
        level05 = PlayerPrefs.GetInt("level05");
        level06 = PlayerPrefs.GetInt("level06");
        level07 = PlayerPrefs.GetInt("level07");
        level08 = PlayerPrefs.GetInt("level08");
        level09 = PlayerPrefs.GetInt("level09");
        level10 = PlayerPrefs.GetInt("level10");
        level11 = PlayerPrefs.GetInt("level11");
        level12 = PlayerPrefs.GetInt("level12");
        gameMode02 = PlayerPrefs.GetInt("gameMode02");
        gameMode03 = PlayerPrefs.GetInt("gameMode03");
        gameMode04 = PlayerPrefs.GetInt("gameMode04");
        rate = PlayerPrefs.GetInt("Rate");
        controls = PlayerPrefs.GetString("Controls");
        music = PlayerPrefs.GetString("Music", music);
        // A missing or zero "Player" key becomes vehicle 1. It is written back at once, so the key
        // holds a valid choice even if SetInt is never called.
        if (Player == 0)
        {
            Player = 1;
        }

        PlayerPrefs.SetInt("Player", Player);
    }

    public virtual void SetInt()
    {
        // This guard applies only when saving. A level loaded as 0 stays 0 in memory until the
        // next SetInt call raises it to 1 and stores that.
        if (level == 0)
        {
            level = 1;
        }

        // The cast drops the fraction of the float money total before storing it.
        PlayerPrefs.SetInt("TotalAmount", (int)totalAmount);
        PlayerPrefs.SetInt("Record", record);
        PlayerPrefs.SetInt("Player", Player);
        PlayerPrefs.SetInt("Player01", Player01);
        PlayerPrefs.SetInt("Player02", Player02);
        PlayerPrefs.SetInt("Player03", Player03);
        PlayerPrefs.SetInt("Player04", Player04);
        PlayerPrefs.SetInt("Player05", Player05);
        PlayerPrefs.SetInt("Player06", Player06);
        PlayerPrefs.SetInt("Player07", Player07);
        PlayerPrefs.SetInt("Player08", Player08);
        PlayerPrefs.SetInt("Player09", Player09);
        PlayerPrefs.SetInt("Player10", Player10);
        PlayerPrefs.SetInt("level", level);
        PlayerPrefs.SetInt("level01", level01);
        PlayerPrefs.SetInt("level02", level02);
        PlayerPrefs.SetInt("level03", level03);
        PlayerPrefs.SetInt("level04", level04);
        PlayerPrefs.SetInt("level05", level05);
        PlayerPrefs.SetInt("level06", level06);
        PlayerPrefs.SetInt("level07", level07);
        PlayerPrefs.SetInt("level08", level08);
        PlayerPrefs.SetInt("level09", level09);
        PlayerPrefs.SetInt("level10", level10);
        PlayerPrefs.SetInt("level11", level11);
        PlayerPrefs.SetInt("level12", level12);
        PlayerPrefs.SetInt("gameMode02", gameMode02);
        PlayerPrefs.SetInt("gameMode03", gameMode03);
        PlayerPrefs.SetInt("gameMode04", gameMode04);
        // Rate, controls and music are saved on every call, so a later GetInt brings back the last
        // values set here.
        PlayerPrefs.SetInt("Rate", rate);
        PlayerPrefs.SetString("Controls", controls);
        PlayerPrefs.SetString("Music", music);
    }

    /// <summary>
    /// Zeros the money, relocks vehicles 2 to 10 and levels 2 to 12, and returns to level 1, then
    /// saves through SetInt. Record, the selected vehicle, game modes, rate, controls and music are
    /// saved with their current values.
    /// </summary>
    public virtual void ResetInt()
    {
        totalAmount = 0f;
        Player01 = 1;
        Player02 = 0;
        Player03 = 0;
        Player04 = 0;
        Player05 = 0;
        Player06 = 0;
        Player07 = 0;
        Player08 = 0;
        Player09 = 0;
        Player10 = 0;
        level = 1;
        level02 = 0;
        level03 = 0;
        level04 = 0;
        level05 = 0;
        level06 = 0;
        level07 = 0;
        level08 = 0;
        level09 = 0;
        level10 = 0;
        level11 = 0;
        level12 = 0;
        // Without this call, the reset would exist only in memory, and the next launch's GetInt
        // would restore the old progress.
        SetInt();
    }

    public virtual void MusicOn()
    {
        // Uses the AudioSource on this object through the audio shortcut, so the object needs that
        // component. Start calls this when the music setting is "ON".
        audio.Play();
    }

    public virtual void MusicOff()
    {
        // Start calls this for any music value other than "ON".
        audio.Stop();
    }
}
