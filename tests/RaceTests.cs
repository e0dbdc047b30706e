/*
 * Tests for the player vehicle and its controls during a race. Race() builds the player and
 * returns its Player_Handle. The tests then set Controller.canPlay or Input.acceleration, or hold
 * placed buttons, and run frames. They check the static state on Player_Handle, Turbo_Controller
 * and Fuel_Controller along with transforms and audio. Because that state is static, each test
 * sets the values it relies on at its start.
 */
using UnityEngine;
using Xunit;

public class RaceTests : GameTest
{
    [Fact]
    public void The_player_takes_the_chosen_vehicle_speeds_up_moves_on_and_steers_by_tilt_between_the_road_edges()
    {
        // Vehicle 2 gives a top speed of 31 and a child named Player_Object parented to the
        // handle.
        Controller.Player = 2;
        Player_Handle handle = Race();
        Assert.Equal(("Player_Object", 31f), (handle.player_Object.name, Player_Handle.speed_top));
        Assert.Same(handle.transform, handle.player_Object.transform.parent);

        Controller.canPlay = true;
        // A slight tilt of 0.02 for one second raises speed to about 10, puts z between 6.5 and
        // 7.5 and x at about 2.1, and yaws the body by under a degree.
        Input.acceleration = new Vector3(0.02f, 0, 0);
        Run(1);
        Assert.Equal(10f, Player_Handle.speed, 1);
        Assert.InRange(handle.transform.position.z, 6.5f, 7.5f);
        Assert.Equal(2.1f, handle.transform.position.x, 1);
        // Engine pitch is speed divided by 16, so at speed 10 the pitch is about 0.625.
        Assert.Equal(Player_Handle.speed / 16, handle.audio.pitch, 3);
        Assert.InRange(handle.player_Object.transform.eulerAngles.y, 0.1f, 1);

        // Full tilt right for 0.2 s moves x from about 2.1 to 3.128; full tilt left for 0.2 s then
        // brings it to 0.204.
        Input.acceleration = new Vector3(1, 0, 0);
        Run(0.2f);
        Assert.Equal(3.128f, handle.transform.position.x, 3);
        Input.acceleration = new Vector3(-1, 0, 0);
        Run(0.2f);
        Assert.Equal(0.204f, handle.transform.position.x, 3);
    }

    [Fact]
    public void Cameras_and_followers_keep_to_the_player_and_stop_on_a_crash()
    {
        // Each follower is built around the player's transform, and the distances set here fix the
        // offsets checked after the run.
        Player_Handle handle = Race();
        var follow = Make("Follow").AddComponent<FollowPlayer>();
        follow.z = true;
        follow.zDistance = -5;
        var backGround = Make("Back").AddComponent<BackGround>();
        backGround.x = true;
        backGround.xDistance = 1;
        var smooth = Make("Camera").AddComponent<SmoothFollow>();
        smooth.target = handle.transform;
        GameObject point = Child(handle.gameObject, "Point");
        point.AddComponent<Camera_Point>();
        GameObject view = Child(handle.gameObject, "View");
        view.AddComponent<ViewPoint>();
        GameObject locked = Make("Locked", 5);
        locked.AddComponent<Camera_Lock_X>();
        var main = Make("Main").AddComponent<MainCamera>();
        main.x_Landscape = 7;
        Make("Target_Y", 3);
        GameObject looker = Make("Looker");
        looker.AddComponent<LookAt>();
        Make("Target_X", 10);
        GameObject turner = Make("Turner");
        turner.AddComponent<LookAt_Player_Object>();
        GameObject guide = Make("Guide");
        guide.AddComponent<Player_Guide>();
        Controller.canPlay = true;

        Run(1);
        float z = handle.transform.position.z;
        // The follower stays 5 behind, the background holds x 2.5 with xDistance 1, and
        // SmoothFollow trails about 10 behind.
        Assert.Equal(z - 5, follow.transform.position.z, 3);
        Assert.Equal(2.5f, backGround.transform.position.x, 3);
        Assert.Equal(z - 10, smooth.transform.position.z, 1);
        Assert.Equal(0.1f, point.transform.localPosition.z, 1);
        // Camera_Lock_X is made at x 5 but ends at 2, while MainCamera takes x_Landscape 7.
        Assert.Equal((2f, 7f), (locked.transform.position.x, main.transform.position.x));
        Assert.Equal(3, looker.transform.position.x, 1);
        Assert.Equal(90, turner.transform.eulerAngles.y, 1);
        Assert.Equal(3, guide.transform.position.x, 0);

        // Turbo moves Camera_Point from about local z 0.1 to -0.2.
        Player_Handle.turbo = true;
        Run(1);
        Assert.Equal(-0.2f, point.transform.localPosition.z, 1);
        float followZ = follow.transform.position.z;
        // After a crash the follower must not move, even when the player is shifted 5 ahead.
        // ViewPoint settles at local z 8.
        Player_Handle.crashed = true;
        handle.transform.position += new Vector3(0, 0, 5);
        Run(1);
        Assert.Equal(followZ, follow.transform.position.z, 3);
        Assert.Equal(8, view.transform.localPosition.z, 0);
    }

    [Fact]
    public void Lights_wheels_shadows_and_the_anti_roll_bar_follow_the_race_state()
    {
        // Braking lights the brake light. Both lights go dark once braking ends and a crash has
        // happened.
        Controller.canPlay = true;
        Player_Handle.braking = true;
        GameObject head = Make("Head");
        head.AddComponent<Renderer>();
        head.AddComponent<HeadLights>();
        GameObject brake = Make("Brake");
        brake.AddComponent<Renderer>();
        brake.AddComponent<Brake_Light>();
        GameObject wheel = Make("Wheel");
        wheel.AddComponent<RotateWheels>();
        var spinner = Make("Spinner").AddComponent<RotateObjects>();
        spinner.angle = "Y";
        GameObject shadow = Make("Shadow");
        // Shadow keeps its 40-degree yaw but is levelled so that up points straight up.
        // PlayerShadow with LockAngles ends at identity rotation, which abs(w) near 1 shows.
        shadow.transform.eulerAngles = new Vector3(30, 40, 50);
        shadow.AddComponent<Shadow>();
        GameObject flat = Make("Flat");
        flat.transform.eulerAngles = new Vector3(30, 40, 50);
        flat.AddComponent<PlayerShadow>();
        flat.AddComponent<LockAngles>();
        GameObject ground = Make("Ground", 0, -1);
        Collider groundBox = ground.AddComponent<Collider>();
        groundBox.size = new Vector3(20, 1, 20);
        GameObject slope = Make("Slope");
        // The slope starts tilted 20 degrees about z, and SlopeDetection against the ground box
        // brings its up.y to 1.
        slope.transform.eulerAngles = new Vector3(0, 0, 20);
        slope.AddComponent<SlopeDetection>().someCollider = groundBox;
        GameObject bar = Make("Bar");
        Rigidbody body = bar.AddComponent<Rigidbody>();
        var antiRoll = bar.AddComponent<Antiroll_Bar>();
        // The left wheel sits at height 0.05 and the right at 3, and the bar must push the body up
        // by 2500 × 5 = 12500.
        antiRoll.WheelL = Make("WheelL", -5, 0.05f).AddComponent<WheelCollider>();
        antiRoll.WheelR = Make("WheelR", 5, 3).AddComponent<WheelCollider>();

        Run(0.1f);
        Assert.True(head.GetComponent<Renderer>().enabled && brake.GetComponent<Renderer>().enabled);
        // One 0.1 s run turns the wheel to between 298.9 and 313.1 degrees and the Y spinner to
        // about 16.
        Assert.InRange(wheel.transform.eulerAngles.x, 298.9f, 313.1f);
        Assert.Equal(16, spinner.transform.eulerAngles.y, 1);
        Assert.Equal(40, shadow.transform.eulerAngles.y, 1);
        Assert.Equal(1, shadow.transform.up.y, 3);
        Assert.Equal(1, System.Math.Abs(flat.transform.rotation.w), 3);
        Assert.Equal(1, slope.transform.up.y, 3);
        Assert.Equal(2500 * 5, body.addedForce.y, 0);

        Player_Handle.braking = false;
        Player_Handle.crashed = true;
        Run(0.02f);
        Assert.False(head.GetComponent<Renderer>().enabled || brake.GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void Holding_the_brake_slows_the_player_down_to_10_and_letting_go_ends_braking()
    {
        Race();
        Controller.canPlay = true;
        // Starting at 30, holding the brake for 0.6 s brings speed to 9.19–10. Release clears
        // braking at once, and speed climbs past 10 within 0.2 s.
        Player_Handle.speed = 30;
        Place(Make("Brake").AddComponent<Button_Braking>(), 0);
        Run(0.02f);

        HoldAt(0);
        Run(0.6f);
        Assert.True(Player_Handle.braking);
        Assert.InRange(Player_Handle.speed, 9.19f, 10);

        Release();
        Assert.False(Player_Handle.braking);
        Run(0.2f);
        Assert.True(Player_Handle.speed > 10);
    }

    [Fact]
    public void Holding_turbo_raises_turbo_speed_and_shows_the_flame_until_the_charge_is_spent()
    {
        // A turbo charge of 1 is spent within 1.5 s of holding.
        Player_Handle handle = Race(turboCharge: 1);
        Controller.canPlay = true;
        GameObject button = Make("Turbo_Button");
        button.AddComponent<AudioSource>();
        Place(button.AddComponent<Button_Turbo>(), 0);
        GameObject flame = Make("Flame");
        Renderer flameRenderer = flame.AddComponent<Renderer>();
        flame.AddComponent<Turbo>();
        Run(0.02f);
        Assert.False(flameRenderer.enabled);

        HoldAt(0);
        Run(0.5f);
        Assert.True(Player_Handle.turbo && button.audio.isPlaying && flameRenderer.enabled);
        // Half a second in, turbo_speed is 1.29–1.33. By 1.5 s turbo_available is false, the flame
        // is hidden and turbo_speed is back at 0.97–1.
        Assert.InRange(handle.turbo_speed, 1.29f, 1.33f);

        Run(1f);
        Assert.False(Turbo_Controller.turbo_available);
        Assert.False(flameRenderer.enabled);
        Assert.InRange(handle.turbo_speed, 0.97f, 1);

        // Release stops turbo and the button sound, and availability returns within 0.04 s.
        Release();
        Assert.False(Player_Handle.turbo || button.audio.isPlaying);
        Run(0.04f);
        Assert.True(Turbo_Controller.turbo_available);
    }

    [Fact]
    public void Low_fuel_blinks_the_warning_and_an_empty_tank_ends_play_with_the_restart_table()
    {
        // With a tank of 4, low fuel is off at 2.9 s and on by 3.1 s, and the warning draws
        // nothing before then.
        Player_Handle handle = Race(fuelTank: 4);
        Controller.canPlay = true;
        Place(Make("Warning").AddComponent<WarningLowFuel>(), 0);
        Run(2.9f);
        Assert.False(Fuel_Controller.lowFuel);
        Assert.Empty(EngineHost.Shown);

        Run(0.2f);
        Assert.True(Fuel_Controller.lowFuel);
        int shown = 0, hidden = 0;
        // Counting 40 frames of 0.02 s checks that the warning blinks, drawing in some frames and
        // not in others.
        for (int frame = 0; frame < 40; frame++)
        {
            EngineHost.Frame(0.02f);
            if (EngineHost.Shown.Count > 0) shown++; else hidden++;
        }
        Assert.True(shown > 0 && hidden > 0);

        // By 4.1 s the tank is empty: play stops with a crash effect. The restart table appears a
        // second later while speed has decayed to 3.19–4.
        Run(0.2f);
        Assert.False(Fuel_Controller.fuel || Controller.canPlay);
        Assert.True(Exists("effect_crash(Clone)"));
        Run(1);
        Assert.True(Exists("scoretable_restart(Clone)"));
        Assert.InRange(Player_Handle.speed, 3.19f, 4);
    }

    [Fact]
    public void Stunt_buttons_set_giro_for_a_while_crouch_with_a_pause_and_turn_while_held()
    {
        // Vehicle 4 is used, and Probe records the messages sent to the handle.
        Controller.Player = 4;
        Player_Handle handle = Race();
        Probe probe = handle.gameObject.AddComponent<Probe>();
        Controller.canPlay = true;
        GameObject giro = Make("Giro");
        giro.AddComponent<AudioSource>();
        Place(giro.AddComponent<Button_Giro>(), 0);
        GameObject shoot = Make("Shoot");
        shoot.AddComponent<AudioSource>();
        var shootButton = Place(shoot.AddComponent<Button_Shoot>(), 200);
        shootButton.customMoto = new AudioClip();
        Place(Make("Crouch").AddComponent<Button_Crouch>(), 400);
        Place(Make("Left").AddComponent<Button_Left>(), 600);
        Place(Make("Right").AddComponent<Button_Right>(), 800);
        // Within 0.44 s the shoot button plays its customMoto clip exactly once.
        Run(0.44f);
        Assert.Same(shootButton.customMoto, Assert.Single(shoot.audio.played));

        // A click sets giro for less than 0.62 s, and holding the shoot button for 0.04 s sets it
        // for the same span.
        ClickAt(0);
        Assert.True(Controller.giro && giro.audio.isPlaying);
        Run(0.62f);
        Assert.False(Controller.giro);
        HoldAt(200);
        Run(0.04f);
        Release();
        Assert.True(Controller.giro);
        Run(0.62f);
        Assert.False(Controller.giro);

        // Holding crouch for 0.3 s yields two messages. After a 0.2 s pause the S key sends
        // another, for three Crouch messages in all.
        HoldAt(400);
        Run(0.3f);
        Release();
        Assert.Equal(2, probe.received.Count);
        Run(0.2f);
        Key(KeyCode.S);
        Assert.Equal(3, probe.received.FindAll(message => message == "Crouch").Count);

        // Each turning flag follows the held button, and both clear on release.
        HoldAt(600);
        Run(0.02f);
        Assert.True(Player_Handle.turning_left);
        HoldAt(800);
        Run(0.02f);
        Assert.True(Player_Handle.turning_right);
        Release();
        Assert.False(Player_Handle.turning_left || Player_Handle.turning_right);
    }

    [Fact]
    public void The_camera_button_switches_to_the_second_camera_with_its_view_and_a_crash_switches_back()
    {
        Race();
        Controller.canPlay = true;
        // The first camera is on at start. A click swaps to the second camera and spawns POV; a
        // crash swaps back and removes POV within 0.04 s.
        var button = Place(Make("Camera_Button").AddComponent<Button_Camera>(), 0);
        button.cam01 = Make("Cam1").AddComponent<Camera>();
        button.cam02 = Make("Cam2").AddComponent<Camera>();
        button.pov = Prefab("POV");
        Run(0.02f);
        Assert.True(button.cam01.enabled && !button.cam02.enabled);

        ClickAt(0);
        Assert.True(button.cam02.enabled && !button.cam01.enabled);
        Assert.True(Exists("POV(Clone)"));

        Player_Handle.crashed = true;
        Run(0.04f);
        Assert.True(button.cam01.enabled && !button.cam02.enabled);
        Assert.False(Exists("POV(Clone)"));
    }
}
