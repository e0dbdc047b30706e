/*
 * Tests for road objects: traffic, overtake scoring, rivals, road pieces, random scenery and
 * obstacles. Box makes a collider object on the ground at a given x and z. Triggers and detectors
 * built with it act when the player's handle reaches them. Results are read from Controller.score,
 * the Player_Handle statics, object positions and whether objects still exist.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class RoadTests : GameTest
{
    /// <summary>
    /// y is always 0, and the tag defaults to Untagged; tests pass Vehicle for the traffic that
    /// push-aside detectors act on.
    /// </summary>
    static GameObject Box(string name, float x, float z, string tag = "Untagged")
    {
        GameObject box = Make(name, x, 0, z);
        box.tag = tag;
        box.AddComponent<Collider>();
        return box;
    }

    [Fact]
    public void Traffic_overtaken_scores_100_times_the_multiplier_and_a_crash_stops_the_player_with_the_restart_table()
    {
        // With the multiplier at 2, the surpass box at z 0 gives 100 × 2 = 200. The crash box at z
        // 3 then sets speed to 0 and ends play.
        Controller.times = 2;
        Player_Handle handle = Race();
        Controller.canPlay = true;
        Box("Surpass", 1.5f, 0).AddComponent<Surpass_Collision_Detector>();
        Box("Crash", 1.5f, 3).AddComponent<Vehicles_Collision_Detector>();
        GameObject car = Make("Car", 3, 0, 20);
        car.AddComponent<Vehicles_Emitter_Speed>();

        Run(0.6f);
        Assert.Equal(200f, Controller.score);
        Assert.True(Player_Handle.crashed);
        Assert.False(Controller.canPlay);
        Assert.Equal(0f, Player_Handle.speed);
        // The emitted car moves on its own, from z 20 to about 27.2 in 0.6 s.
        Assert.Equal(27.2f, car.transform.position.z, 1);
        Run(1);
        Assert.True(Exists("scoretable_restart(Clone)"));

        // Moving the player to z 50, past the car, destroys the car within one frame. Unity's
        // overloaded bool test is false for a destroyed object.
        handle.transform.position = new Vector3(1.5f, 0, 50);
        Run(0.02f);
        Assert.False(car);
    }

    [Fact]
    public void Road_objects_move_push_vehicles_aside_leave_skid_marks_sound_sirens_and_go()
    {
        Player_Handle handle = Race();
        // Middle_Detector on the child of Middle at x 2 pushes the Vehicle-tagged box from 2.5 to
        // 3 within 0.5 s.
        GameObject middle = Make("Middle", 2);
        GameObject detector = Child(middle, "Detector");
        detector.AddComponent<Collider>();
        detector.AddComponent<Middle_Detector>();
        GameObject vehicle = Box("Vehicle", 2.5f, 0, "Vehicle");
        GameObject mover = Make("Mover", 0, 0, 0);
        mover.AddComponent<Objects_Speed>();
        Make("Passed", 0, 0, 0).AddComponent<DestroyAfterSurpass>();
        Make("Timed").AddComponent<DestroyAfterSeconds>().seconds = 1;
        GameObject emitter = Make("Skids", 0, 0, 5);
        GameObject mark = Prefab("Skid_Mark");
        mark.AddComponent<SkidMark>();
        emitter.AddComponent<SkidEmitter>().skidMark = mark;
        GameObject siren = Make("Siren");
        siren.AddComponent<AudioSource>();
        siren.AddComponent<Siren>();
        GameObject rival = Make("Rival");
        rival.AddComponent<Renderer>();
        rival.AddComponent<Challenger_Color>();
        Run(0.02f);

        emitter.SendMessage("SkidMark", SendMessageOptions.DontRequireReceiver);
        siren.SendMessage("SirenStart", SendMessageOptions.DontRequireReceiver);
        Assert.True(siren.audio.isPlaying);
        Run(0.5f);
        Assert.Equal(2.5f + 0.5f, vehicle.transform.position.x, 2);
        // After 0.52 s Mover is at z 5.2. The skid emitter at z 5 has one mark at local z -5, and
        // the rival's colour keeps alpha 1.
        Assert.Equal(5.2f, mover.transform.position.z, 2);
        Assert.Equal(-5, Assert.Single(emitter.transform.children).localPosition.z, 1);
        Assert.Equal(1f, rival.GetComponent<Renderer>().material.color.a);

        siren.SendMessage("SirenStop", SendMessageOptions.DontRequireReceiver);
        Assert.False(siren.audio.isPlaying);
        // Both removable objects survive to 0.52 s. With the player moved to z 15,
        // DestroyAfterSurpass and the 1 s DestroyAfterSeconds are both gone by 1.12 s.
        Assert.True(Exists("Timed") && Exists("Passed"));
        handle.transform.position = new Vector3(1.5f, 0, 15);
        Run(0.6f);
        Assert.False(Exists("Timed") || Exists("Passed"));
    }

    [Fact]
    public void Scenery_is_placed_at_random_only_among_its_choices()
    {
        Controller.canPlay = true;
        // Of 30 Destroy_Random objects, 1 to 15 must remain, and of 30 Random_Appear objects, 15
        // to 29. Neither choice may go all one way.
        GameObject[] dropped = Enumerable.Range(0, 30).Select(i => Make("Dropped")).ToArray();
        foreach (GameObject go in dropped) go.AddComponent<Destroy_Random>();
        GameObject[] rare = Enumerable.Range(0, 30).Select(i => Make("Rare")).ToArray();
        foreach (GameObject go in rare) go.AddComponent<Random_Appear>();
        GameObject[] flipped = Enumerable.Range(0, 10).Select(i => Make("Flipped")).ToArray();
        foreach (GameObject go in flipped) go.AddComponent<FlipObject>();
        ChangePosition[] placed = Enumerable.Range(0, 10).Select(i => Make("Placed").AddComponent<ChangePosition>()).ToArray();
        // Each ChangePosition picks its x from positions 1, 2 and 3, and across ten objects all
        // three values must appear.
        foreach (ChangePosition p in placed) (p.position_01, p.position_02, p.position_03) = (1, 2, 3);
        GameObject building = Make("Building", 0, 9);
        building.AddComponent<Buildings_Height>();

        Run(0.04f);

        Assert.InRange(dropped.Count(go => go), 1, 15);
        Assert.InRange(rare.Count(go => go), 15, 29);
        Assert.Contains(flipped, go => go.transform.localScale.x == -1);
        Assert.Contains(flipped, go => go.transform.localScale.x == 1);
        Assert.All(placed, p => Assert.Contains(p.transform.localPosition.x, new[] { 1f, 2f, 3f }));
        Assert.Equal(3, placed.Select(p => p.transform.localPosition.x).Distinct().Count());
        // The building is made at y 9 and must end between -0.739 and 2.371.
        Assert.InRange(building.transform.position.y, -0.739f, 2.371f);
    }

    [Fact]
    public void A_passed_rival_scores_1000_times_the_multiplier_and_the_next_comes_4_to_9_s_later_50_ahead()
    {
        Player_Handle handle = Race();
        Controller.canPlay = true;
        GameObject rival = Prefab("Rival");
        rival.AddComponent<Challenger>();
        // The emitter at x 2 spawns a rival named Challenger at the same x.
        Make("Emitter", 2).AddComponent<Challenger_Emitter>().challenger = new[] { rival };
        Run(0.02f);
        GameObject first = GameObject.Find("Challenger");
        Assert.Equal(2, first.transform.position.x);

        // Putting the player 5 ahead of the rival scores 1000 once it is passed, and the rival is
        // gone 1.5 s later.
        handle.transform.position = new Vector3(1.5f, 0, first.transform.position.z + 5);
        Run(0.54f);
        Assert.Equal(1000f, Controller.score);
        Run(1.5f);
        Assert.False(first);
        // waited starts at 2.04 s, the time already run, and grows by 0.02 per frame until a new
        // Challenger exists. The next rival must come 4 to 9.1 s in, 50 ahead of the player.
        float waited = 2.04f;
        GameObject next = null;
        for (; next == null && waited < 10; waited += 0.02f)
        {
            EngineHost.Frame(0.02f);
            next = GameObject.Find("Challenger");
        }
        Assert.InRange(waited, 4, 9.1f);
        Assert.Equal(50, next.transform.position.z - handle.transform.position.z, 1);
    }

    [Fact]
    public void Rival_parts_hold_their_height_push_aside_and_move_the_player_a_lane()
    {
        Player_Handle handle = Race();
        GameObject rival = Box("Rival", 2.2f, 0);
        rival.AddComponent<Challenger>();
        var body = Child(rival, "Body").AddComponent<Challenger_Object>();
        body.height_min = -0.1f;
        GameObject parent = Make("Rival_Holder", 6);
        GameObject detector = Child(parent, "Detector");
        detector.AddComponent<Collider>();
        detector.AddComponent<Challenger_Detector>();
        Box("Vehicle", 6.5f, 0, "Vehicle");
        Box("Side", 2.4f, 0).AddComponent<Challenger_Collision_Detector>();

        Run(0.02f);
        // Challenger_Object renames its object and starts at height_min -0.1, then rises to 0.05
        // within 0.5 s. The rival at x 2.2 sets Player_Handle.position to 2.
        Assert.Equal(("Challenger_Object", -0.1f), (body.name, body.transform.localPosition.y));
        Assert.Equal(2, Player_Handle.position);
        Run(0.5f);
        Assert.Equal(0.05f, body.transform.localPosition.y, 3);
        // The detector under the holder at x 6 moves the holder to 5.5, away from the Vehicle at
        // 6.5. The side box at 2.4 pushes the player below x 1.4.
        Assert.Equal(5.5f, parent.transform.position.x, 2);
        Assert.True(handle.transform.position.x < 1.4f);
    }

    [Fact]
    public void Entering_a_road_piece_builds_the_next_one_and_leaving_it_removes_it()
    {
        Player_Handle handle = Race();
        Controller.canPlay = true;
        GameObject piece = Prefab("Road");
        GameObject road = Make("Road_1");
        GameObject creatorBox = Child(road, "Creator");
        // The creator trigger sits at x 1.5, 3 along the piece. Entering it clones the piece at
        // distance 100 and removes the creator. The destructor at z 0 later removes the whole road
        // piece.
        creatorBox.transform.localPosition = new Vector3(1.5f, 0, 3);
        creatorBox.AddComponent<Collider>();
        var creator = creatorBox.AddComponent<Level_Creator>();
        (creator.level, creator.levelQTY, creator.distance) = (new[] { piece }, 1, 100);
        GameObject destructor = Child(road, "Destructor");
        destructor.transform.localPosition = new Vector3(1.5f, 0, 0);
        destructor.AddComponent<Collider>();
        destructor.AddComponent<Level_Destructor>();

        Run(1);
        Assert.Equal(100, GameObject.Find("Road(Clone)").transform.position.z);
        Assert.False(creatorBox);
        Assert.True(road);
        Run(0.6f);
        Assert.False(road);
    }

    [Fact]
    public void Holes_walls_and_barriers_act_on_the_player()
    {
        Player_Handle handle = Race();
        Probe probe = handle.gameObject.AddComponent<Probe>();
        Controller.canPlay = true;
        Make("Obstacle").AddComponent<Collision>();
        Run(0.02f);
        // The bare Collision object must exist one frame in and be gone once the player meets the
        // obstacles.
        Assert.True(Exists("Obstacle"));
        Box("Hole", 1.5f, 0).AddComponent<Collision_Hole>();
        Box("Fall", 1.5f, 0).AddComponent<Fall_Detector>();
        Box("Wall", 1.5f, 0).AddComponent<Wall_CollisionUpDown>();
        Box("Barrier", 1.5f, 0.5f).AddComponent<Level_Collision>();

        Run(0.02f);
        // Two Fall messages arrive and the player crashes. The hole object outlives that frame and
        // is removed one frame later.
        Assert.Equal(new[] { "Fall", "Fall" }, probe.received);
        Assert.True(Player_Handle.crashed);
        Assert.False(Exists("Obstacle"));
        Assert.True(Exists("Hole"));
        Run(0.02f);
        Assert.False(Exists("Hole"));
    }
}
