// Starts the game as the engine would, on the engine stand-in: the levels in their build order, the
// saved preferences file, then the first level (Loading) with its Controller, run frame by frame
// until the game asks for another level.
using System;
using UnityEngine;

EngineHost.Levels = new[] { "Loading", "MainMenu", "Selection", "Location", "Level_01", "Level_02", "Level_03",
    "Level_04", "Level_05", "Level_06", "Level_07", "Level_08", "Level_09", "Level_10", "Level_11", "Level_12" };
EngineHost.UsePrefs(args.Length > 0 ? args[0] : "PlayerPrefs.txt");
string levelAsked = null;
EngineHost.BuildLevel = level => levelAsked = level;

var loading = new GameObject("Controller");
AudioSource music = loading.AddComponent<AudioSource>();
loading.AddComponent<Controller>();
while (levelAsked == null) EngineHost.Frame(0.02f);

Console.WriteLine($"music playing: {music.isPlaying}");
Console.WriteLine($"money: {Controller.totalAmount}");
Console.WriteLine($"record: {Controller.record}");
Console.WriteLine($"vehicle: {Controller.Player}");
Console.WriteLine($"level: {Controller.level}");
Console.WriteLine($"controls: \"{Controller.controls}\"");
Console.WriteLine($"music: \"{Controller.music}\"");
Console.WriteLine($"level asked: {levelAsked}");
