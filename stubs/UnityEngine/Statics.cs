// Stand-in for the engine (UnityEngine 4.x API), which is a host program and is not rebuilt here:
// time, input, screen, levels, saved preferences and the immediate-mode GUI. The host sets input
// and screen for a frame and reads back what the GUI drew.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>The frame's seconds times timeScale.</summary>
        public static float deltaTime { get; internal set; }

        public static float timeScale = 1;
    }

    public static class Screen
    {
        public static int width = 1920;
        public static int height = 1080;
        public static ScreenOrientation orientation = ScreenOrientation.LandscapeLeft;
        public static int sleepTimeout;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    /// <summary>Input for one frame, set by the host; touches, keys and the release last one frame.</summary>
    public static class Input
    {
        public static Touch[] touches = new Touch[0];
        public static Vector3 mousePosition;
        public static Vector3 acceleration;
        public static bool mouseHeld;
        public static bool mouseReleased;
        public static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        public static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();

        public static int touchCount => touches.Length;

        public static Touch GetTouch(int index) => touches[index];

        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);

        public static bool GetKeyUp(KeyCode key) => keysUp.Contains(key);

        public static bool GetMouseButton(int button) => button == 0 && mouseHeld;

        public static bool GetMouseButtonUp(int button) => button == 0 && mouseReleased;

        internal static void EndFrame()
        {
            touches = new Touch[0];
            keysDown.Clear();
            keysUp.Clear();
            mouseReleased = false;
        }
    }

    public static class Application
    {
        /// <summary>Index of the level in the host's order.</summary>
        public static int loadedLevel { get; internal set; }

        public static string loadedLevelName { get; internal set; }

        /// <summary>Carried out at the end of the frame.</summary>
        public static void LoadLevel(string name) => EngineHost.levelAsked = name;

        public static void LoadLevel(int index) => LoadLevel(EngineHost.Levels[index]);

        public static void Quit() => EngineHost.QuitAsked = true;

        public static void OpenURL(string url) => EngineHost.OpenedUrls.Add(url);
    }

    /// <summary>Values kept in memory and written through to the file that the host names.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();
        static string file;

        internal static void Use(string path)
        {
            values.Clear();
            file = path;
            if (path == null || !File.Exists(path)) return;
            foreach (string[] entry in File.ReadAllLines(path).Select(line => line.Split('\t')).Where(e => e.Length == 3))
                values[entry[1]] = entry[0] == "int" ? int.Parse(entry[2], CultureInfo.InvariantCulture)
                    : entry[0] == "float" ? float.Parse(entry[2], CultureInfo.InvariantCulture)
                    : (object)entry[2];
        }

        static void Set(string key, object value)
        {
            values[key] = value;
            if (file == null) return;
            File.WriteAllLines(file, values.Select(pair => string.Join("\t",
                pair.Value is int ? "int" : pair.Value is float ? "float" : "string", pair.Key,
                Convert.ToString(pair.Value, CultureInfo.InvariantCulture))));
        }

        static T Get<T>(string key, T missing) => values.TryGetValue(key, out object value) && value is T found ? found : missing;

        public static int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);

        public static float GetFloat(string key) => Get(key, 0f);

        public static string GetString(string key, string defaultValue = "") => Get(key, defaultValue);

        public static void SetInt(string key, int value) => Set(key, value);

        public static void SetFloat(string key, float value) => Set(key, value);

        public static void SetString(string key, string value) => Set(key, value);
    }

    /// <summary>
    /// Controls in screen rects through GUI.matrix, GUI y downwards and mouse y upwards as in the
    /// engine. Each control records its rect and text for the frame.
    /// </summary>
    public static class GUI
    {
        public static int depth;
        public static GUISkin skin;
        public static Matrix4x4 matrix;

        static Rect Draw(Rect rect, string text)
        {
            Vector3 min = matrix.MultiplyPoint3x4(new Vector3(rect.x, rect.y, 0));
            Vector3 max = matrix.MultiplyPoint3x4(new Vector3(rect.x + rect.width, rect.y + rect.height, 0));
            var screenRect = new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
            EngineHost.Shown.Add((screenRect, text));
            return screenRect;
        }

        static bool MouseIn(Rect screenRect) =>
            screenRect.Contains(new Vector2(Input.mousePosition.x, Screen.height - Input.mousePosition.y));

        /// <summary>True in the frame in which the mouse button is released inside the rect.</summary>
        public static bool Button(Rect position, string text, GUIStyle style) =>
            MouseIn(Draw(position, text)) && Input.mouseReleased;

        /// <summary>True in every frame in which the mouse button is held inside the rect.</summary>
        public static bool RepeatButton(Rect position, string text, GUIStyle style) =>
            MouseIn(Draw(position, text)) && Input.mouseHeld;

        public static void Box(Rect position, string text, GUIStyle style) => Draw(position, text);
    }
}
