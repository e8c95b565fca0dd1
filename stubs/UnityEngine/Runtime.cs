// Stand-in for the Unity engine's Time, Random, Debug, Application, Screen, Input, Camera, Resources,
// Gizmos and scene manager; not the real engine. The host steps 60 frames a second of game time.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        internal static double timeValue, fixedTimeValue;
        static bool inFixed;
        static float delta, unscaledDelta;

        public static float timeScale { get; set; } = 1;
        public static float time => (float)(inFixed ? fixedTimeValue : timeValue);
        public static float deltaTime => inFixed ? fixedDeltaTime : delta;
        /// <summary>
        /// Fixed at 0.02 and read-only here, whereas Unity lets scripts set Time.fixedDeltaTime.
        /// </summary>
        public static float fixedDeltaTime { get; } = 0.02f;
        internal static float unscaledDeltaTime => unscaledDelta;

        internal static void BeginFrame()
        {
            unscaledDelta = 1f / 60f;
            delta = unscaledDelta * timeScale;
            timeValue += delta;
        }

        internal static bool NextFixedStep()
        {
            if (fixedTimeValue + fixedDeltaTime > timeValue + 1e-9) return false;
            fixedTimeValue += fixedDeltaTime;
            inFixed = true;
            return true;
        }

        internal static void EndFixed() => inFixed = false;
    }

    public static class Random
    {
        /// <summary>
        /// Seeded with 0 at start, so every run repeats the same sequence unless InitState is
        /// called. Unity seeds its generator differently on each launch.
        /// </summary>
        static System.Random generator = new System.Random(0);
        public static void InitState(int seed) => generator = new System.Random(seed);
        /// <summary>Between 0 and 1, both included.</summary>
        public static float value => generator.Next(0, (1 << 24) + 1) / (float)(1 << 24);
        public static int Range(int minInclusive, int maxExclusive) => maxExclusive > minInclusive ? generator.Next(minInclusive, maxExclusive) : minInclusive;
        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (maxInclusive - minInclusive) * value;
    }

    public static class Debug
    {
        internal static void Print(string line) => Console.WriteLine($"[{Time.time,7:F2}] {line}");
        public static void Log(object message) => Print(message?.ToString());
        public static void LogWarning(object message) => Print("WARNING: " + message);
        public static void LogError(object message) => Print("ERROR: " + message);
    }

    public static class Application
    {
        internal static bool quitRequested;
        public static void Quit() => quitRequested = true;
        public static int targetFrameRate { get; set; } = -1;
        public static bool isPlaying => true;
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; private set; } = true;
        public static int sleepTimeout { get; set; }

        /// <summary>
        /// The new size applies at once, whereas Unity switches resolution only when the current
        /// frame ends.
        /// </summary>
        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
            Debug.Print($"[screen] {width} x {height}{(fullscreen ? " full screen" : " windowed")}");
        }
    }

    public enum KeyCode
    {
        Q = 113,
    }

    public static class Input
    {
        internal static Vector3 mousePositionValue;
        internal static readonly bool[] held = new bool[3], wasHeld = new bool[3];
        internal static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysWereHeld = new HashSet<KeyCode>();
        static GameObject hovered, pressed;

        public static Vector3 mousePosition => mousePositionValue;
        public static bool GetMouseButtonDown(int button) => held[button] && !wasHeld[button];
        public static bool GetMouseButtonUp(int button) => !held[button] && wasHeld[button];
        public static bool GetKeyDown(KeyCode key) => keysHeld.Contains(key) && !keysWereHeld.Contains(key);

        internal static void EndFrame()
        {
            Array.Copy(held, wasHeld, held.Length);
            keysWereHeld.Clear();
            keysWereHeld.UnionWith(keysHeld);
        }

        /// <summary>OnMouseEnter/Exit/Down/Up for the collider under the mouse; the one created last wins.</summary>
        internal static void SendMouseEvents()
        {
            // Only Enter, Exit, Down and Up are sent. Unity also sends OnMouseOver each frame
            // while the mouse hovers, OnMouseDrag while the button is held, and OnMouseUpAsButton.
            var under = Physics2D.CollidersAt(mousePositionValue, Physics2D.DefaultRaycastLayers)
                .OrderByDescending(c => c.id).FirstOrDefault()?.gameObject;
            if (under != hovered)
            {
                if (hovered != null) Engine.SendToObject(hovered, "OnMouseExit");
                hovered = under;
                if (under != null) Engine.SendToObject(under, "OnMouseEnter");
            }
            if (GetMouseButtonDown(0) && under != null)
            {
                pressed = under;
                Engine.SendToObject(under, "OnMouseDown");
            }
            if (GetMouseButtonUp(0) && pressed != null)
            {
                var target = pressed;
                pressed = null;
                if (target != null) Engine.SendToObject(target, "OnMouseUp");
            }
        }
    }

    public sealed class Camera : Behaviour
    {
        [SerializeField] public float nearClipPlane = 0.3f;
        public static Camera main => Engine.FindAll<Camera>().FirstOrDefault(c => c.enabled && c.CompareTag("MainCamera"));
        /// <summary>Screen coordinates equal world coordinates in this stand-in.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public static class Resources
    {
        static readonly Dictionary<(Type, string), Object> loaded = new Dictionary<(Type, string), Object>();

        /// <summary>A blank placeholder named by the path: the art and sound assets are lost.</summary>
        public static T Load<T>(string path) where T : Object
        {
            // Never gives null. An unknown path yields a new blank asset, cached by type and path,
            // where Unity would return null.
            if (!loaded.TryGetValue((typeof(T), path), out var asset))
            {
                asset = (Object)Activator.CreateInstance(typeof(T), true);
                asset.name = path;
                loaded[(typeof(T), path)] = asset;
            }
            return (T)asset;
        }
    }

    public static class Gizmos
    {
        public static Color color { get; set; }
        public static void DrawLine(Vector3 from, Vector3 to) { }
        public static void DrawWireCube(Vector3 center, Vector3 size) { }
        public static void DrawWireSphere(Vector3 center, float radius) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(string name) { this.name = name; }
        public string name { get; }
    }

    public static class SceneManager
    {
        /// <summary>Loads at the end of the frame: the old scene's objects go, the registered builder runs.</summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            if (!Engine.scenes.ContainsKey(sceneBuildIndex)) { Debug.LogError($"Scene with build index {sceneBuildIndex} is not registered."); return; }
            Engine.pendingScene = sceneBuildIndex;
        }

        public static void LoadScene(string sceneName)
        {
            var entry = Engine.scenes.FirstOrDefault(s => s.Value.name == sceneName);
            if (entry.Value.name == null) { Debug.LogError($"Scene '{sceneName}' is not registered."); return; }
            Engine.pendingScene = entry.Key;
        }

        public static Scene GetActiveScene() => Engine.activeScene;
    }
}

namespace UnityEngine.Scripting
{
    [AttributeUsage(AttributeTargets.All)] public sealed class PreserveAttribute : Attribute { }
}

namespace UnityEngine.Rendering
{
    // The scripts import this namespace and use nothing from it.
    internal static class Unused { }
}
