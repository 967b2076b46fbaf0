// Stands in for the Unity engine: Application, PlayerPrefs, Debug, Screen, Input and the other static services (no device, nothing drawn).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>
    /// The running player. Its folders live in the folder of the run (EngineLoop.DataRoot, default ./run).
    /// No scenes exist here: loading a level only logs it.
    /// </summary>
    public static class Application
    {
        private static string dataRoot;

        internal static string DataRoot
        {
            get { return dataRoot ?? (dataRoot = Path.Combine(Directory.GetCurrentDirectory(), "run")); }
            set { dataRoot = Path.GetFullPath(value); }
        }

        private static string Folder(string name)
        {
            string path = Path.Combine(DataRoot, name);
            Directory.CreateDirectory(path);
            return path.Replace('\\', '/');
        }

        public static string persistentDataPath { get { return Folder("persistent"); } }

        public static string dataPath { get { return Folder("data"); } }

        public static string streamingAssetsPath { get { return Folder(Path.Combine("data", "StreamingAssets")); } }

        public static bool isPlaying { get { return true; } }

        public static bool isMobilePlatform { get { return false; } }

        /// <summary>No store signature can be checked here, so the build is not reported genuine.</summary>
        public static bool genuine { get { return false; } }

        public static string unityVersion { get { return "5.x stand-in"; } }

        public static string version { get { return "0"; } }

        public static int targetFrameRate { get; set; } = -1;

        public static bool HasProLicense() { return false; }

        public static void OpenURL(string url) { Debug.Log("Application.OpenURL " + url); }

        public static void Quit() { Debug.Log("Application.Quit"); }

        public static void CaptureScreenshot(string filename) { Debug.Log("Application.CaptureScreenshot " + filename + " (nothing is drawn)"); }

        // There are no scenes to load: the three level loads log the request and change nothing.
        public static void LoadLevel(string name) { Debug.Log("Application.LoadLevel " + name + " (no scenes here)"); }

        public static AsyncOperation LoadLevelAsync(string levelName)
        {
            Debug.Log("Application.LoadLevelAsync " + levelName + " (no scenes here)");
            return new AsyncOperation();
        }

        public static AsyncOperation LoadLevelAdditiveAsync(string levelName)
        {
            Debug.Log("Application.LoadLevelAdditiveAsync " + levelName + " (no scenes here)");
            return new AsyncOperation();
        }
    }

    /// <summary>Key-value settings, kept in playerprefs.json in the folder of the run.</summary>
    public static class PlayerPrefs
    {
        private static Dictionary<string, int> ints;

        private static string FilePath { get { return Path.Combine(Application.DataRoot, "playerprefs.json"); } }

        internal static void Reload() { ints = null; }

        private static Dictionary<string, int> Ints
        {
            get
            {
                if (ints == null)
                {
                    ints = File.Exists(FilePath)
                        ? JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(FilePath))
                        : new Dictionary<string, int>();
                }
                return ints;
            }
        }

        public static int GetInt(string key, int defaultValue)
        {
            return Ints.TryGetValue(key, out int v) ? v : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Ints[key] = value;
            Directory.CreateDirectory(Application.DataRoot);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(Ints));
        }
    }

    /// <summary>The engine's log, written to standard output.</summary>
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        public static void Log(object message, Object context) { Console.WriteLine(message); }

        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }

        public static void LogWarning(object message, Object context) { LogWarning(message); }

        public static void LogError(object message) { Console.WriteLine("Error: " + message); }

        public static void LogError(object message, Object context) { LogError(message); }

        public static void LogException(Exception exception) { Console.WriteLine("Exception: " + exception); }

        /// <summary>Pauses the editor; there is none, so it is logged.</summary>
        public static void Break() { Console.WriteLine("Debug.Break"); }
    }

    public static class Profiler
    {
        public static uint usedHeapSize { get { return (uint)Math.Min(GC.GetTotalMemory(false), uint.MaxValue); } }
    }

    public static class SystemInfo
    {
        public static int systemMemorySize { get { return (int)(GC.GetGCMemoryInfo().TotalAvailableMemoryBytes / (1024 * 1024)); } }
    }

    /// <summary>A screen of fixed size that holds what is set on it.</summary>
    public static class Screen
    {
        public static int width { get; private set; } = 1080;

        public static int height { get; private set; } = 1920;

        public static int sleepTimeout { get; set; } = SleepTimeout.SystemSetting;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }

        public static void SetResolution(int width, int height, bool fullscreen, int preferredRefreshRate)
        {
            SetResolution(width, height, fullscreen);
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
        public const int SystemSetting = -2;
    }

    public static class QualitySettings
    {
        public static int vSyncCount { get; set; }
    }

    public enum KeyCode
    {
        None = 0,
        Escape = 27,
        UpArrow = 273,
        DownArrow = 274,
        RightArrow = 275,
        LeftArrow = 276,
    }

    /// <summary>No keyboard, mouse or touch: nothing is ever pressed.</summary>
    public static class Input
    {
        public static bool multiTouchEnabled { get; set; } = true;

        public static bool GetKeyDown(KeyCode key) { return false; }

        public static bool GetMouseButtonDown(int button) { return false; }
    }

    /// <summary>Immediate-mode drawing; nothing is drawn.</summary>
    public static class GL
    {
        public const int QUADS = 7;

        public static void PushMatrix() { }

        public static void PopMatrix() { }

        public static void LoadOrtho() { }

        public static void Begin(int mode) { }

        public static void End() { }

        public static void Vertex3(float x, float y, float z) { }
    }
}
