using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game keeps its state in statics: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Receives the messages that the game sends to objects whose receivers are not in src/.</summary>
public class Probe : MonoBehaviour
{
    public readonly List<string> received = new List<string>();

    void Button() => received.Add("Button");
    void Crouch() => received.Add("Crouch");
    void Fall() => received.Add("Fall");
}

/// <summary>
/// Each test starts from a reset engine stand-in and the game's statics as a new start has them,
/// and builds the objects of a level as the game holds them.
/// </summary>
public abstract class GameTest : IDisposable
{
    protected readonly string prefsFile = Path.GetTempFileName();

    protected GameTest()
    {
        File.Delete(prefsFile);
        NewStart();
    }

    public void Dispose() => File.Delete(prefsFile);

    /// <summary>Every static of the game as the program starts, read before any test changes one.</summary>
    static readonly (FieldInfo field, object value)[] initialStatics = typeof(Controller).Assembly.GetTypes()
        .Where(type => !type.ContainsGenericParameters)
        .SelectMany(type => type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
        .Where(field => !field.IsLiteral && !field.IsInitOnly)
        .Select(field => (field, field.GetValue(null))).ToArray();

    /// <summary>A new start of the program: no scene, and every static of the game at its initial value.</summary>
    protected static void NewStart()
    {
        EngineHost.Reset();
        EngineHost.Levels = new[] { "Loading", "MainMenu", "Selection", "Location", "Level_01", "Level_02", "Level_03",
            "Level_04", "Level_05", "Level_06", "Level_07", "Level_08", "Level_09", "Level_10", "Level_11", "Level_12" };
        foreach ((FieldInfo field, object value) in initialStatics) field.SetValue(null, value);
    }

    protected static void Run(float seconds)
    {
        for (int frames = (int)Math.Round(seconds / 0.02f); frames > 0; frames--) EngineHost.Frame(0.02f);
    }

    /// <summary>The Loading level: its Controller boots and, after 6 s, the main menu is loaded.</summary>
    protected static GameObject Boot()
    {
        var controller = new GameObject("Controller");
        controller.AddComponent<AudioSource>();
        controller.AddComponent<Controller>();
        Run(6.04f);
        return controller;
    }

    protected static GameObject Make(string name, float x = 0, float y = 0, float z = 0)
    {
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        return go;
    }

    protected static GameObject Prefab(string name) => EngineHost.Prefab(new GameObject(name));

    protected static GameObject Child(GameObject parent, string name)
    {
        var child = new GameObject(name);
        child.transform.parent = parent.transform;
        child.transform.localPosition = Vector3.zero;
        return child;
    }

    protected static T Field<T>(object target, string name) => (T)target.GetType().GetField(name).GetValue(target);

    protected static void Set(object target, string name, object value) => target.GetType().GetField(name).SetValue(target, value);

    /// <summary>Puts a GUI component's landscape rect at (x, y), 100 by 100, in its 1920 by 1080 layout.</summary>
    protected static T Place<T>(T gui, float x, float y = 0) where T : MonoBehaviour
    {
        Set(gui, "xPositionLandScape", x);
        Set(gui, "yPositionLandScape", y);
        Set(gui, "xSizeLandScape", 100f);
        Set(gui, "ySizeLandScape", 100f);
        return gui;
    }

    /// <summary>An object with a sound, a GUI texture button at (x, y) that sends "Button", and T.</summary>
    protected static T Button<T>(float x, float y = 0, GameObject parent = null) where T : Component, new()
    {
        GameObject go = parent == null ? new GameObject(typeof(T).Name) : Child(parent, typeof(T).Name);
        go.AddComponent<AudioSource>();
        Place(go.AddComponent<GUI_Texture_Multiplescreens>(), x, y);
        return go.AddComponent<T>();
    }

    /// <summary>An object with a sound and a GUI texture a tenth of the screen in size, centred at (x, y) as screen fractions.</summary>
    protected static T TextureButton<T>(float x, float y = 0.5f) where T : Component, new()
    {
        GameObject go = Make(typeof(T).Name, x, y);
        go.transform.localScale = new Vector3(0.1f, 0.1f, 1);
        go.AddComponent<AudioSource>();
        go.AddComponent<GUITexture>();
        return go.AddComponent<T>();
    }

    static void Point(float x, float y) => Input.mousePosition = new Vector3(x + 50, Screen.height - (y + 50), 0);

    /// <summary>The mouse released over the rect placed at (x, y), for one frame.</summary>
    protected static void ClickAt(float x, float y = 0)
    {
        Point(x, y);
        Input.mouseHeld = false;
        Input.mouseReleased = true;
        EngineHost.Frame(0.02f);
    }

    protected static void HoldAt(float x, float y = 0)
    {
        Point(x, y);
        Input.mouseHeld = true;
    }

    protected static void Release()
    {
        Input.mouseHeld = false;
        Input.mouseReleased = true;
        EngineHost.Frame(0.02f);
    }

    protected static void Key(KeyCode key, bool up = false)
    {
        (up ? Input.keysUp : Input.keysDown).Add(key);
        EngineHost.Frame(0.02f);
    }

    protected static void Touch(Vector2 position, TouchPhase phase = TouchPhase.Ended)
    {
        Input.touches = new[] { new UnityEngine.Touch { phase = phase, position = position } };
        EngineHost.Frame(0.02f);
    }

    protected static bool Shows(string text) => EngineHost.Shown.Any(shown => shown.text == text);

    protected static bool Exists(string name) => GameObject.Find(name) != null;

    /// <summary>
    /// A race level: the Player with its handle, sound and box, the vehicles, the tables and effects
    /// it spawns, and the fuel and turbo controllers (their inspector values unless given).
    /// </summary>
    protected static Player_Handle Race(float fuelTank = 0, float turboCharge = 0)
    {
        GameObject player = Make("Player", 1.5f);
        player.tag = "Player";
        player.AddComponent<AudioSource>();
        player.AddComponent<Collider>();
        var handle = player.AddComponent<Player_Handle>();
        handle.player = Enumerable.Range(1, 8).Select(i => Prefab("Moto_0" + i)).ToArray();
        foreach (string name in new[] { "scoretable_next", "scoretable_ending", "scoretable_restart", "score_small",
            "score_medium", "score_big", "effect_crash", "effect_powerup" })
            Set(handle, name, Prefab(name));
        var fuel = Make("Fuel").AddComponent<Fuel_Controller>();
        if (fuelTank > 0) fuel.tank = fuelTank;
        var turbo = Make("Turbo").AddComponent<Turbo_Controller>();
        if (turboCharge > 0) turbo.charge = turboCharge;
        Run(0.02f);
        return handle;
    }
}
