/*
 * Drives the end-of-race score table, its ranking, next, home and restart buttons, and the pause
 * panel. Each test sets Controller statics, builds the objects and runs frames so the components
 * can start. It then clicks or presses keys and checks the statics, saved PlayerPrefs, shown texts
 * and loaded level.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class ScoreTableTests : GameTest
{
    [Fact]
    public void The_score_table_totals_the_race_into_the_money_counts_up_and_ranks_the_total()
    {
        (Controller.score, Controller.distance, Controller.policescape, Controller.highspeed) = (1000, 500, 200, 50);
        (Controller.totalAmount, Controller.record, Controller.objective, Controller.overtakes) = (100, 10, 2000, 7);
        GameObject table = Make("Table");
        // The sound is started here so the last check can show that the table stops it once
        // counting ends.
        table.AddComponent<AudioSource>().Play();
        var total = Place(Child(table, "Total").AddComponent<ScoreTable_Info_Total>(), 0);
        Place(Child(table, "Score").AddComponent<ScoreTable_Info_Score>(), 200);
        var distance = Place(Child(table, "Distance").AddComponent<ScoreTable_Info_Distance>(), 400);
        var highSpeed = Place(Child(table, "HighSpeed").AddComponent<ScoreTable_Info_HighSpeed>(), 600);
        var policeScape = Place(Child(table, "PoliceScape").AddComponent<ScoreTable_Info_PoliceScape>(), 800);
        Place(Child(table, "Record").AddComponent<ScoreTable_Info_Record>(), 1000);
        Place(Child(table, "Objective").AddComponent<ScoreTable_Info_Objective>(), 1200);
        Place(Child(table, "Objective1").AddComponent<ScoreTable_Info_Objective1>(), 1400);
        Place(Child(table, "OverTakes").AddComponent<ScoreTable_Info_OverTakes>(), 1600);
        Place(Child(table, "Packages").AddComponent<ScoreTable_Info_Packages>(), 1800).text = "P";
        Button<ScoreTable_Button_Ranking>(0, 500);

        // A quarter second is enough for the sums and for can_count to open the count-up; the
        // longer run below lets every counter reach its target.
        Run(0.24f);
        Assert.Equal((1700f, 1800f), (Controller.total, Controller.totalAmount));
        Assert.True(total.can_count);
        Run(3.5f);

        Assert.True(Shows("1700") && Shows("1000") && Shows("2000") && Shows("7") && Shows("P"));
        // 1700 is drawn twice, as the total and as the new record.
        Assert.Equal(2, EngineHost.Shown.Count(shown => shown.text == "1700"));
        Assert.Equal(1700, Controller.record);
        // Counted values may pass their target by a few units within a frame, so these checks
        // allow up to six above it.
        Assert.InRange(float.Parse(distance.text), 500, 506);
        Assert.InRange(float.Parse(highSpeed.text), 50, 56);
        Assert.InRange(float.Parse(policeScape.text), 200, 206);
        Assert.False(table.audio.isPlaying);

        // Pressing ranking posts the total of 1700 under the leaderboard id and opens that board.
        ClickAt(0, 500);
        Assert.Equal(1700, GoogleGPGS.Instance().bestScores["YOUR_LEADERBOARD_ID"]);
        Assert.Equal("YOUR_LEADERBOARD_ID", GoogleGPGS.Instance().shownLeaderboard);
    }

    [Fact]
    public void Score_table_buttons_save_and_load_go_home_or_restart_the_first_level_with_an_interstitial()
    {
        Boot();
        Controller.totalAmount = 4321;
        Button<ScoreTable_Button_Next>(0).loading = Prefab("Next_Loading");
        TextureButton<ScoreTable_Button_Home>(0.5f).Loading = Prefab("Home_Loading");
        Button<ScoreTable_Button_Restart>(200);
        // One short frame after Boot leaves level at 1, the value Next must save.
        Run(0.02f);
        Assert.Equal(1, Controller.level);

        ClickAt(0);
        Assert.Equal((4321, 1), (PlayerPrefs.GetInt("TotalAmount"), PlayerPrefs.GetInt("level")));
        Assert.True(Exists("Next_Loading(Clone)"));

        // canPlay is set first so Home clearing it can be seen; holding the mouse at the 960,540
        // centre presses the texture button placed at 0.5.
        Controller.canPlay = true;
        Input.mousePosition = new Vector3(960, 540, 0);
        Input.mouseHeld = true;
        Run(0.02f);
        Assert.True(Exists("Home_Loading(Clone)"));
        Assert.False(Controller.canPlay);
        Release();
        // Releasing the press must not spawn a second loading screen.
        Assert.Single(EngineHost.Live(), go => go.name == "Home_Loading(Clone)");

        ClickAt(200);
        // Restart shows exactly one interstitial before loading the first level.
        Assert.Equal(1, AdmobAd.Instance().interstitialsShown);
        Assert.Equal("Level_01", Application.loadedLevelName);
    }

    [Fact]
    public void Resume_restores_time_and_sound_and_play_and_closes_the_pause_panel()
    {
        Time.timeScale = 0;
        AudioListener.volume = 0;
        Controller.paused = true;
        GameObject panel = Make("Pause");
        Button<Pause_Button_Play>(0, 0, panel);
        Run(0.02f);

        ClickAt(0);

        Assert.Equal((1f, 1f), (Time.timeScale, AudioListener.volume));
        Assert.True(Controller.canPlay);
        Assert.False(Controller.paused);
        // Assert.False on a Unity object passes once it is destroyed, so this shows the panel
        // closed itself.
        Assert.False(panel);
    }

    [Fact]
    public void Escape_on_the_pause_panel_goes_to_the_main_menu()
    {
        Button<Pause_Button_Play>(0, 0, Make("Pause"));
        Run(0.02f);

        // Escape is sent as a key release, which is enough for the panel to leave to the menu.
        Key(KeyCode.Escape, up: true);

        Assert.Equal("MainMenu", Application.loadedLevelName);
    }
}
