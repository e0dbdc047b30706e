/*
 * Tests for the heads-up display. The first test runs the race counters, the score, frame-rate and
 * ranking texts through one second of play, then through a crash. The second test checks the
 * vehicle stat bars and the warning panels that slide in while their condition holds. Both tests
 * set the Controller and Player_Handle statics before building components, because the components
 * read them during Run. Results are read from the recorded GUI draws in EngineHost.Shown and from
 * the components' own fields.
 */
using UnityEngine;
using Xunit;

public class HudTests : GameTest
{
    [Fact]
    public void The_race_counters_add_up_in_play_and_show_their_values()
    {
        Controller.canPlay = true;
        Controller.police = true;
        Controller.score = 1234;
        Controller.times = 3;
        // The counters checked after Run(1) accrue from this speed and from police being on.
        Player_Handle.speed = 210;
        Place(Make("Distance").AddComponent<GamePlay_Info_Distance>(), 0);
        var highSpeed = Place(Make("HighSpeed").AddComponent<GamePlay_Info_HighSpeed>(), 210);
        var policeScape = Place(Make("PoliceScape").AddComponent<GamePlay_Info_PoliceScape>(), 400);
        Place(Make("Score").AddComponent<GamePlay_Info_Score>(), 600);
        Place(Make("Times").AddComponent<GamePlay_Info_Times>(), 800);
        Place(Make("Position").AddComponent<GamePlay_Info_Position>(), 1000);
        Place(Make("Criminals").AddComponent<GamePlay_Info_Criminals>(), 1200);
        Place(Make("Rank").AddComponent<Position_Controller>(), 1400);
        Place(Make("Loading_Criminals").AddComponent<Loading_Info_Criminals>(), 1600);
        GameObject scoreText = Make("Score_Text");
        scoreText.AddComponent<GUIText>();
        scoreText.AddComponent<Controller_Score_New>();
        GameObject fps = Make("FPS");
        fps.AddComponent<GUIText>();
        fps.AddComponent<FPSshow>();
        // An FPSshow with no GUIText beside it is expected to switch itself off instead of
        // drawing.
        var noText = Make("No_Text").AddComponent<FPSshow>();

        Run(1);

        // One second at speed 210 should give distance 420, high speed 21 and police escape 10,
        // each drawn with one decimal.
        Assert.Equal(420, Controller.distance, 0);
        Assert.Equal(21, Controller.highspeed, 0);
        Assert.Equal(10, Controller.policescape, 0);
        Assert.True(Shows(Controller.distance.ToString("F1")) && Shows(Controller.highspeed.ToString("F1"))
            && Shows(Controller.policescape.ToString("F1")));
        // Two separate draws must read 1234 and two must read 1, while 3 and 50 each appear
        // somewhere.
        Assert.Equal(2, EngineHost.Shown.FindAll(shown => shown.text == "1234").Count);
        Assert.Equal(2, EngineHost.Shown.FindAll(shown => shown.text == "1").Count);
        Assert.True(Shows("3") && Shows("50"));
        Assert.Equal("1234", scoreText.GetComponent<GUIText>().text);
        Assert.Equal("50.00", fps.GetComponent<GUIText>().text);
        Assert.False(noText.enabled);
        // The warnings were placed at 210 and 400, so a landscape x below those values shows that
        // they slid in while speed and police held.
        Assert.True(highSpeed.xPositionLandScape < 210 && policeScape.xPositionLandScape < 400);

        // After a crash the counters and the score text freeze: distance stays 420 and the text
        // keeps 1234 although score becomes 2000. Both warnings slide out past 1000.
        Player_Handle.crashed = true;
        Controller.score = 2000;
        Run(0.5f);
        Assert.Equal(420, Controller.distance, 0);
        Assert.Equal("1234", scoreText.GetComponent<GUIText>().text);
        Assert.True(highSpeed.xPositionLandScape > 1000 && policeScape.xPositionLandScape > 1000);
    }

    [Fact]
    public void Bars_fit_the_vehicle_and_warnings_slide_in_while_their_condition_holds()
    {
        // Vehicle 3 fixes the bar widths checked below: 320 for acceleration and 220 for top
        // speed, placed at y 0 and 200.
        Controller.Player = 3;
        Controller.canPlay = true;
        Controller.police = true;
        Controller.Player_speed = 50;
        Player_Handle.speed = 210;
        Place(Make("Acceleration").AddComponent<Acceleration_Fill>(), 0);
        Place(Make("TopSpeed").AddComponent<TopSpeed_Fill>(), 0, 200);
        var highSpeed = Place(Make("HighSpeed").AddComponent<GUI_Texture_Multiplescreens_HighSpeed>(), 100);
        var policeScape = Place(Make("PoliceScape").AddComponent<GUI_Texture_Multiplescreens_PoliceScape>(), 100);
        var info = Place(Make("Info").AddComponent<GUI_Texture_Info>(), 100);
        GameObject holder = Make("Holder");
        holder.AddComponent<Controller_HighSpeed_Holder>();

        Run(0.1f);
        // Info starts off screen at -1000 and only reaches its placed 100 by 0.6 s.
        Assert.Equal(-1000, info.xPositionLandScape);
        Run(0.5f);
        Assert.Contains(EngineHost.Shown, shown => shown.rect.width == 320 && shown.rect.y == 0);
        Assert.Contains(EngineHost.Shown, shown => shown.rect.width == 220 && shown.rect.y == 200);
        Assert.True(highSpeed.xPositionLandScape < 1000 && policeScape.xPositionLandScape < 1000);
        Assert.Equal(100, info.xPositionLandScape);
        Assert.Equal(0.5f, holder.transform.position.x);

        // Lowering speed, police and Player_speed clears every warning condition. The panels slide
        // back out and the holder moves to a negative x.
        Player_Handle.speed = 100;
        Controller.police = false;
        Controller.Player_speed = 10;
        Run(0.5f);
        Assert.True(highSpeed.xPositionLandScape > 1000 && policeScape.xPositionLandScape > 1000);
        Assert.True(holder.transform.position.x < 0);
    }
}
