// Stand-in for the Unity engine: the members src/ calls, and plain static fields for a host or test.
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour { public Animation animation = new(); }
    public class AnimationState { public float speed = 1; }
    public class Animation
    {
        public string playing;
        readonly Dictionary<string, AnimationState> states = new();
        public void CrossFade(string name) => playing = name;
        /// <summary>
        /// An unknown clip name creates a new state with speed 1 here, unlike Unity, which returns
        /// null.
        /// </summary>
        public AnimationState this[string name] => states.TryGetValue(name, out var s) ? s : states[name] = new();
    }

    public struct Rect
    {
        public float x, y, width, height;
        public Rect(float x, float y, float width, float height) => (this.x, this.y, this.width, this.height) = (x, y, width, height);
        public override string ToString() => $"({x:0.##}, {y:0.##}, {width:0.##}x{height:0.##})";
    }
    public struct Color { public static Color clear; }
    public enum ScaleMode { StretchToFill }
    public enum KeyCode { Escape }
    public class Texture { public string name; }
    public class Texture2D : Texture { }

    public static class GUI
    {
        public static Color backgroundColor;
        public static (float x, float y)? click;
        public static List<string> drawn = new();
        public static void DrawTexture(Rect r, Texture t, ScaleMode m = 0) => drawn.Add($"texture {t?.name} {r}");
        public static bool Button(Rect r, Texture t)
        {
            drawn.Add($"button {t?.name} {r}");
            return click is var (x, y) && x >= r.x && x < r.x + r.width && y >= r.y && y < r.y + r.height;
        }
    }
    /// <summary>
    /// Fixed at 1000 by 800 here, unlike Unity, which reports the real screen size.
    /// </summary>
    public static class Screen { public static int width = 1000, height = 800; }
    public static class Application
    {
        public static string loadedLevelName, url;
        public static bool quit;
        /// <summary>
        /// Only records the name; unlike Unity, this stub loads nothing itself.
        /// </summary>
        public static void LoadLevel(string name) => loadedLevelName = name;
        public static void Quit() => quit = true;
        public static void OpenURL(string u) => url = u;
    }
    public static class Time { public static float time, timeScale = 1; }
    public static class Input
    {
        public static KeyCode? pressed;
        public static bool GetKeyDown(KeyCode k) => pressed == k;
    }
    public static class Handheld
    {
        public static bool activityIndicator = true;
        public static void StopActivityIndicator() => activityIndicator = false;
    }
    public static class AudioListener { public static float volume = 1; }
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new();
        public static void SetInt(string key, int value) => ints[key] = value;
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
    }
    public class WaitForSeconds
    {
        public float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }
}
