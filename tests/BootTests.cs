/*
 * Checks how the game boots, saves and resets progress. The Controller on the Loading level copies
 * saved PlayerPrefs into its statics and loads the main menu after six seconds. It also writes
 * progress back and clears it from the config button. Each test starts from a new start, presets
 * PlayerPrefs or Controller statics, and drives frames with Run or a click. It then checks the
 * statics, the loaded level and the stored preferences.
 */
using UnityEngine;
using Xunit;

public class BootTests : GameTest
{
    [Fact]
    public void Boot_reads_the_saved_progress_and_music_setting_and_loads_the_main_menu_after_six_seconds()
    {
        PlayerPrefs.SetInt("TotalAmount", 5000);
        PlayerPrefs.SetInt("Record", 777);
        PlayerPrefs.SetInt("Player", 3);
        PlayerPrefs.SetInt("Player04", 1);
        PlayerPrefs.SetInt("level", 4);
        PlayerPrefs.SetInt("level05", 1);
        PlayerPrefs.SetInt("Rate", 2);
        PlayerPrefs.SetString("Controls", "Swipe");
        PlayerPrefs.SetString("Music", "OFF");
        var controller = new GameObject("Controller");
        AudioSource music = controller.AddComponent<AudioSource>();
        controller.AddComponent<Controller>();

        // Run(5.98f) rounds to 299 frames of 0.02 s, just under six seconds, so no level is loaded
        // yet. The 2 frames that follow carry the total to 6.02 s and past the load.
        Run(5.98f);
        Assert.Null(Application.loadedLevelName);
        // The saved Music value "OFF" keeps the AudioSource silent through the boot.
        Assert.False(music.isPlaying);
        Run(0.04f);

        Assert.Equal("MainMenu", Application.loadedLevelName);
        // The Controller object is still found after MainMenu is loaded, so the level change
        // leaves it in place.
        Assert.Same(controller, GameObject.Find("Controller"));
        Assert.Equal((5000f, 777, 3, 1, 4, 1, 2), (Controller.totalAmount, Controller.record, Controller.Player,
            Controller.Player04, Controller.level, Controller.level05, Controller.rate));
        Assert.Equal(("Swipe", "OFF"), (Controller.controls, Controller.music));
    }

    [Fact]
    public void A_first_boot_raises_vehicle_0_to_1_and_writes_it_back_and_plays_the_music()
    {
        // The prefs here start empty, since the constructor deleted the file and NewStart reset
        // the engine, so this is a first boot.
        GameObject controller = Boot();

        Assert.Equal(1, Controller.Player);
        Assert.Equal(1, PlayerPrefs.GetInt("Player"));
        Assert.Equal(0, Controller.level);
        Assert.Equal("ON", Controller.music);
        Assert.True(controller.audio.isPlaying);
    }

    [Fact]
    public void SetInt_saves_the_progress_with_level_0_as_1_and_whole_money_and_a_new_boot_reads_it_back()
    {
        // Writing through to the file lets the second boot, after NewStart, read back what this
        // one saved.
        EngineHost.UsePrefs(prefsFile);
        Boot();
        Controller.totalAmount = 1234.8f;
        Controller.Player = 3;
        Controller.Player05 = 1;
        Controller.level12 = 1;
        Controller.music = "OFF";
        Make("Quit").AddComponent<MainMenu_Button_Quit>();
        // One frame lets the Quit button start before the pause.
        Run(0.02f);

        EngineHost.Pause(true);
        // Money 1234.8 is stored as the whole number 1234. Level 0, as the first boot leaves it,
        // is stored as 1.
        Assert.Equal((1234, 1), (PlayerPrefs.GetInt("TotalAmount"), PlayerPrefs.GetInt("level")));

        NewStart();
        // NewStart dropped the prefs, so the file is named again before the second boot reads it.
        EngineHost.UsePrefs(prefsFile);
        Boot();
        Assert.Equal((1234f, 3, 1, 1, 1), (Controller.totalAmount, Controller.Player, Controller.Player05, Controller.level12, Controller.level));
        Assert.Equal("OFF", Controller.music);
    }

    [Fact]
    public void ResetInt_from_the_config_button_clears_money_and_unlocks_but_the_first_and_saves()
    {
        Boot();
        Controller.totalAmount = 9000;
        Controller.record = 50;
        Controller.Player = 2;
        Controller.Player02 = 1;
        Controller.level = 5;
        Controller.level04 = 1;
        Controller.gameMode02 = 1;
        Button<Config_Button_Reset>(0);
        // One frame draws the button's rect at (0, 0) so that the click in the next frame lands
        // inside it.
        Run(0.02f);

        ClickAt(0);

        Assert.Equal((0f, 0, 1, 0), (Controller.totalAmount, Controller.Player02, Controller.level, Controller.level04));
        // Record, current vehicle and game mode survive the reset. Level comes back as 1, and
        // Player01 is stored as 1.
        Assert.Equal((50, 2, 1), (Controller.record, Controller.Player, Controller.gameMode02));
        Assert.Equal((0, 0, 1, 50), (PlayerPrefs.GetInt("TotalAmount"), PlayerPrefs.GetInt("Player02"),
            PlayerPrefs.GetInt("Player01"), PlayerPrefs.GetInt("Record")));
    }
}
