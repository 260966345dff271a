// Stand-in for the Unity 4 engine (not Unity): time, input, screen, saved preferences, the
// application and the coroutine yield instructions. The host (Engine) sets time, touches and the
// screen; nothing is drawn, loaded or opened for real.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
        public static float fixedDeltaTime { get { return 0.02f; } }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

    public struct Touch
    {
        public TouchPhase phase;
        public Vector2 position;
        public Touch(TouchPhase phase, Vector2 position) { this.phase = phase; this.position = position; }
    }

    public static class Input
    {
        static Touch[] current = new Touch[0];
        /// <summary>The host sets the touches of the coming frame.</summary>
        public static Touch[] touches { get { return current; } set { current = value ?? new Touch[0]; } }
        public static int touchCount { get { return current.Length; } }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    /// <summary>Kept in memory; missing keys read 0 or "".</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, object> prefs = new Dictionary<string, object>();
        public static int GetInt(string key) { object v; return prefs.TryGetValue(key, out v) && v is int ? (int)v : 0; }
        public static void SetInt(string key, int value) { prefs[key] = value; }
        public static string GetString(string key) { object v; return prefs.TryGetValue(key, out v) && v is string ? (string)v : ""; }
        public static void SetString(string key, string value) { prefs[key] = value; }
        public static void DeleteAll() { prefs.Clear(); }
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal bool done;
    }

    /// <summary>Done from the frame after it was asked for.</summary>
    public class AsyncOperation : YieldInstruction
    {
        internal int frame;
        public bool isDone { get { return Engine.frameCount > frame; } }
    }

    public static class Application
    {
        /// <summary>Set by LoadLevel and LoadLevelAsync; the host lays out the scene it names.</summary>
        public static string loadedLevelName { get; internal set; }

        public static void LoadLevel(string name) { loadedLevelName = name; }

        public static AsyncOperation LoadLevelAsync(string name)
        {
            loadedLevelName = name;
            return new AsyncOperation { frame = Engine.frameCount };
        }

        /// <summary>No browser here: the address is written on the console.</summary>
        public static void OpenURL(string url)
        {
            Engine.openedURL = url;
            Console.WriteLine("[OpenURL] " + url);
        }

        public static void Quit()
        {
            Engine.quit = true;
            Console.WriteLine("[Quit] the game quit");
        }
    }
}
