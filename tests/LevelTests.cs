/*
 * Tests for scene flow: level selection, the loading screen, the back, home and restart buttons,
 * Escape handling and the race-start countdown. Each test builds only the objects it needs and
 * runs frames with Run. Results are read from Application.loadedLevelName, PlayerPrefs, the
 * Controller statics and the AdmobAd instance. Prefabs and fields are assigned to components
 * before the first Run that drives them.
 */
using UnityEngine;
using Xunit;

public class LevelTests : GameTest
{
    [Fact]
    public void Location_highlights_the_level_and_its_buttons_go_on_to_the_next_level_in_order()
    {
        // Location is loaded and one frame is run before the selector and the play button exist.
        Application.LoadLevel("Location");
        Run(0.02f);
        Controller.level = 3;
        Place(Make("Selector").AddComponent<Selector_Location>(), 0, 500);
        GameObject play = Make("Play");
        play.AddComponent<AudioSource>();
        Place(play.AddComponent<GUI_Texture_Location_Button_Play>(), 0);
        play.AddComponent<Button_Next>();
        Run(0.02f);
        // Level 3 puts the highlight at 328.16, 184.5.
        Assert.Contains(EngineHost.Shown, shown => shown.rect.x == 328.16f && shown.rect.y == 184.5f);

        // With only the play and next components at x 0, the click loads Level_01 even though the
        // level is 3.
        ClickAt(0);
        Assert.Equal("Level_01", Application.loadedLevelName);

        // Adding a CheckIfAppIsInstalled button at the same x changes the next click's result to
        // Level_02, scene index 5.
        Button<CheckIfAppIsInstalled>(0);
        Run(0.02f);
        ClickAt(0);
        Assert.Equal(("Level_02", 5), (Application.loadedLevelName, Application.loadedLevel));
    }

    [Fact]
    public void Loading_saves_and_loads_the_race_of_the_current_level()
    {
        Boot();
        Controller.level = 3;
        Make("Loading").AddComponent<Loading_Home>();

        // 0.26 s covers the loading; the saved key and the loaded scene both follow
        // Controller.level.
        Run(0.26f);

        Assert.Equal(3, PlayerPrefs.GetInt("level"));
        Assert.Equal("Level_03", Application.loadedLevelName);
    }

    [Fact]
    public void Loading_takes_level_0_as_level_1()
    {
        Boot();
        Make("Loading").AddComponent<Loading_Home>();

        Run(0.26f);

        // Level 0 is turned into 1, both in the loaded scene name and in Controller.level itself.
        Assert.Equal(("Level_01", 1), (Application.loadedLevelName, Controller.level));
    }

    [Fact]
    public void Back_home_and_restart_spawn_the_loading_object_home_with_the_ad_object_restart_with_an_interstitial()
    {
        // The back button is clicked at x 0. Home and restart are texture buttons, hit by touches
        // at x 480 and 1440.
        Button<Button_Back>(0).loading = Prefab("Back_Loading");
        var home = TextureButton<ButtonHome>(0.25f);
        home.ShowAds = Prefab("Ads");
        home.backGroundLoadingHome = Prefab("Home_Loading");
        TextureButton<ButtonRestart>(0.75f).backGroundLoading = Prefab("Restart_Loading");
        Run(0.02f);

        ClickAt(0);
        Assert.True(Exists("Back_Loading(Clone)"));
        Touch(new Vector2(480, 540));
        Assert.True(Exists("Ads(Clone)") && Exists("Home_Loading(Clone)"));
        Assert.True(home.audio.isPlaying);
        // Home spawns the ad object and plays its audio but shows no interstitial; only restart
        // raises interstitialsShown to 1.
        Assert.Equal(0, AdmobAd.Instance().interstitialsShown);
        Touch(new Vector2(1440, 540));
        Assert.True(Exists("Restart_Loading(Clone)"));
        Assert.Equal(1, AdmobAd.Instance().interstitialsShown);
    }

    [Fact]
    public void Escape_goes_back_unless_a_question_shows()
    {
        Button<Button_Back>(0).loading = Prefab("Back_Loading");
        // While a question shows, neither Escape nor a click on the back button may spawn its
        // loading object.
        Controller.showingQuestion = true;
        Run(0.02f);
        Key(KeyCode.Escape);
        ClickAt(0);
        Assert.False(Exists("Back_Loading(Clone)"));

        Controller.showingQuestion = false;
        Key(KeyCode.Escape);
        Assert.True(Exists("Back_Loading(Clone)"));
    }

    [Fact]
    public void Race_start_loads_an_interstitial_sets_the_objective_resets_the_race_and_counts_down_to_play()
    {
        // Level 2 maps to objective 2000. The score, distance, times and crashed values set here
        // prove that race start resets them.
        Controller.level = 2;
        Controller.score = 500;
        Controller.distance = 80;
        Controller.times = 3;
        Player_Handle.crashed = true;
        Make("Player");
        var start = Make("GamePlay").AddComponent<GamePlayController>();
        GameObject go = Prefab("Go");
        go.AddComponent<Go_GUI>();
        Make("Ready").AddComponent<Ready_GUI>().go = go;
        Place(Make("Level").AddComponent<Level_Info>(), 0);
        GameObject panel = Make("Level_Panel");
        Place(Child(panel, "Level").AddComponent<GamePlay_Info_Level>(), 200);

        Run(0.04f);
        Assert.True(AdmobAd.Instance().interstitialLoaded);
        Assert.Equal((2000f, 0f, 0f, 1), (Controller.objective, Controller.score, Controller.distance, Controller.times));
        Assert.False(Player_Handle.crashed);
        // Time scale is 2 during the start, and the two level texts both draw 2.
        Assert.Equal(2f, Time.timeScale);
        Assert.Equal(2, EngineHost.Shown.FindAll(shown => shown.text == "2").Count);

        // About one second in, Ready has given way to Go and play is still off. A second later
        // play is on, and Go and the level panel are gone. loaded turns true only after one more
        // second.
        Run(1.02f);
        Assert.True(Exists("Go(Clone)"));
        Assert.False(Exists("Ready") || Controller.canPlay);
        Run(1.02f);
        Assert.True(Controller.canPlay);
        Assert.False(Exists("Go(Clone)") || Exists("Level_Panel"));
        Assert.False(start.loaded);
        Run(1f);
        Assert.True(start.loaded);

        // Updateobjectives reads Controller.level, and objectives must rise strictly from level 1
        // through level 12.
        float previous = 0;
        for (Controller.level = 1; Controller.level <= 12; Controller.level++)
        {
            start.Updateobjectives();
            Assert.True(Controller.objective > previous);
            previous = Controller.objective;
        }
    }

    [Fact]
    public void Ready_and_go_count_down_to_play()
    {
        GameObject go = Prefab("Go");
        go.AddComponent<Go>().go = Prefab("Road_Open");
        Make("Ready").AddComponent<Ready>().go = go;

        // Each 2.82 s run covers one countdown. canPlay is cleared in between, so the second run
        // must set it again, this time together with Road_Open.
        Run(2.82f);
        Assert.True(Exists("Go(Clone)") && Controller.canPlay);
        Controller.canPlay = false;
        Run(2.82f);
        Assert.True(Exists("Road_Open(Clone)") && Controller.canPlay);
    }

    [Fact]
    public void Race_start_with_music_off_stops_the_boot_music()
    {
        GameObject controller = Boot();
        // Music is set to OFF after Boot, and race start must stop the audio on the object that
        // Boot returned.
        Controller.music = "OFF";
        Make("GamePlay").AddComponent<GamePlayController>();

        Run(0.02f);

        Assert.False(controller.audio.isPlaying);
    }
}
