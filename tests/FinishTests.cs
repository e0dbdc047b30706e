/*
 * Checks how a race ends at its finish line. RaceTo builds a race level with a FinishLine, which
 * has moved the line to the level's distance after one frame. The tests then place the player or a
 * rival on the line, or run frames until the race ends. They check the finish flags, which score
 * table was spawned, and the level afterwards.
 */
using UnityEngine;
using Xunit;

public class FinishTests : GameTest
{
    /// <summary>A race of the level with its finish line, in play.</summary>
    static Player_Handle RaceTo(int level, out GameObject line)
    {
        Controller.level = level;
        Player_Handle handle = Race();
        line = Make("Finish", 1.5f);
        line.AddComponent<Collider>();
        line.AddComponent<FinishLine>();
        Controller.canPlay = true;
        Controller.police = true;
        // The line is first made at the player's z; this frame lets FinishLine move it ahead by
        // the level's distance.
        Run(0.02f);
        return handle;
    }

    static void Cross(Player_Handle handle, GameObject line) =>
        handle.transform.position = new Vector3(1.5f, 0, line.transform.position.z);

    [Fact]
    public void The_player_first_over_the_line_at_the_level_s_distance_wins_and_gets_the_next_table()
    {
        Player_Handle handle = RaceTo(1, out GameObject line);
        // For level 1 the line ends up about 8000 units ahead of the player; level 13 below gives
        // 100.
        Assert.InRange(line.transform.position.z - handle.transform.position.z, 7999.9f, 8000);

        Cross(handle, line);
        Run(0.02f);
        Assert.True(Controller.finished);
        Assert.False(Controller.canPlay || Controller.police);
        // The score table appears only about a second after the crossing, not in the frame of the
        // crossing itself.
        Run(1);
        Assert.True(Exists("scoretable_next(Clone)"));
        Assert.False(Exists("scoretable_ending(Clone)"));
        Assert.Equal(1, Controller.level);
    }

    [Fact]
    public void A_win_past_level_12_shows_the_ending_table_and_goes_back_to_level_1()
    {
        Player_Handle handle = RaceTo(13, out GameObject line);
        Assert.InRange(line.transform.position.z - handle.transform.position.z, 99.9f, 100);

        Cross(handle, line);
        Run(1.02f);

        Assert.True(Exists("scoretable_ending(Clone)"));
        Assert.False(Exists("scoretable_next(Clone)"));
        Assert.Equal(1, Controller.level);
    }

    [Fact]
    public void A_rival_over_the_line_first_makes_the_player_lose_with_the_restart_table()
    {
        Player_Handle handle = RaceTo(2, out GameObject line);
        // The rival stands on the line already and gets a frame there before the player crosses,
        // so it finishes first.
        GameObject rival = Make("Rival", 1.5f, 0, line.transform.position.z);
        rival.tag = "Challenger";
        rival.AddComponent<Collider>();
        Run(0.02f);

        Cross(handle, line);
        Run(1.02f);

        Assert.True(Controller.finished);
        Assert.True(Exists("scoretable_restart(Clone)"));
        Assert.False(Exists("scoretable_next(Clone)"));
    }

    [Fact]
    public void A_crash_after_the_finish_changes_nothing()
    {
        Player_Handle handle = RaceTo(2, out GameObject line);
        // The barrier sits on the finish line, so the player touches it in the same place it
        // finishes.
        GameObject barrier = Make("Barrier", 1.5f, 0, line.transform.position.z);
        barrier.AddComponent<Collider>();
        barrier.AddComponent<Level_Collision>();

        Cross(handle, line);
        Run(1.5f);

        Assert.False(Player_Handle.crashed);
        Assert.False(Exists("scoretable_restart(Clone)") || Exists("effect_crash(Clone)"));
        Assert.True(Exists("scoretable_next(Clone)"));
    }

    [Fact]
    public void A_full_tank_of_the_first_vehicle_lasts_to_the_farthest_finish_line()
    {
        Controller.Player = 1;
        RaceTo(1, out _);

        // Up to 20000 frames of 0.02 s, or 400 s, are run, stopping early once the race is
        // finished or the fuel runs out.
        for (int frame = 0; frame < 20000 && !Controller.finished && Fuel_Controller.fuel; frame++) EngineHost.Frame(0.02f);

        Assert.True(Controller.finished);
        Assert.True(Fuel_Controller.fuel);
    }
}
