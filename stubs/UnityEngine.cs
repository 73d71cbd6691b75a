// Stand-in for the part of the Unity engine that the game's scripts call; not Unity itself.
// Real Unity names and signatures, only the members called; Engine is the host's side (taps, frames).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static implicit operator Vector2(Vector3 v) => new Vector2(v.x, v.y);
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class GameObject
    {
        public string name;
        public Transform transform = new Transform();
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.objects.Add(this);
        }

        public bool activeSelf => active;
        /// <summary>
        /// Parents are not modelled here: this only repeats activeSelf, while Unity's
        /// activeInHierarchy is also false under an inactive parent.
        /// </summary>
        public bool activeInHierarchy => active;

        public void SetActive(bool value)
        {
            if (active == value) return;
            active = value;
            foreach (var b in components.OfType<MonoBehaviour>().Where(b => b.enabled).ToList())
                b.Message(value ? "OnEnable" : "OnDisable");
        }

        public T AddComponent<T>() where T : Component, new()
        {
            // Only OnEnable is sent on adding; Unity also calls Awake at this point for an active
            // object, which nothing here does.
            var c = new T { gameObject = this };
            components.Add(c);
            if (active && c is MonoBehaviour b) b.Message("OnEnable");
            return c;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public void SendMessage(string methodName)
        {
            // A name that no component has is passed over silently, whereas Unity's SendMessage by
            // default logs an error when nothing receives it.
            foreach (var b in components.OfType<MonoBehaviour>().ToList()) b.Message(methodName);
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        bool on = true;

        public bool enabled
        {
            get => on;
            set
            {
                if (on == value) return;
                on = value;
                if (gameObject.activeSelf && this is MonoBehaviour b) b.Message(value ? "OnEnable" : "OnDisable");
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void Invoke(string methodName, float time) => Engine.timers.Add((this, methodName, Engine.time + time));

        internal void Message(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)
                ?.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
    }

    public class AudioSource : Behaviour
    {
        bool paused;
        public bool isPlaying { get; private set; }
        public void Play() { isPlaying = true; paused = false; }
        public void Pause() { paused = isPlaying; isPlaying = false; }
        public void UnPause() { isPlaying |= paused; paused = false; }
        public void Stop() { isPlaying = paused = false; }
    }

    // No clips: the host sends an animation's events with SendMessage.
    public class Animator : Behaviour { }

    public class Collider2D : Behaviour
    {
        // Unity's default size: the unit square around the object.
        public bool OverlapPoint(Vector2 point)
        {
            // Circle and polygon colliders test this same square here, where Unity tests each
            // collider's own shape.
            var at = transform.position;
            return enabled && gameObject.activeSelf && Math.Abs(point.x - at.x) <= 0.5f && Math.Abs(point.y - at.y) <= 0.5f;
        }
    }

    public class BoxCollider2D : Collider2D { }
    public class CircleCollider2D : Collider2D { }
    public class PolygonCollider2D : Collider2D { }

    public class Camera
    {
        public static Camera main { get; } = new Camera();
        /// <summary>
        /// Screen and world positions are the same here; Unity converts through the camera's
        /// projection.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position) => position;
    }

    public static class Input
    {
        public static Vector3 mousePosition { get; internal set; }
        public static bool GetMouseButtonDown(int button) => button == 0 && Engine.tapping;
    }

    public static class Time
    {
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();
        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
        public static void DeleteKey(string key) => ints.Remove(key);
    }

    public static class Application
    {
        public static void LoadLevel(string name) => SceneManagement.SceneManager.LoadScene(name);
    }

    // The host's side, which Unity has no class for: the player's taps and the passing frames.
    public static class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour target, string method, double due)> timers = new List<(MonoBehaviour, string, double)>();
        internal static double time;
        internal static bool tapping;
        internal static string sceneToLoad;

        // The player touches target: one frame in which the button goes down at its position.
        public static void Tap(GameObject target)
        {
            Input.mousePosition = target.transform.position;
            tapping = true;
            try { Frame(); }
            finally { tapping = false; }
        }

        // Frames of 1/60 s of real time, at least one.
        public static void Run(float seconds)
        {
            for (var n = Math.Max(1, (int)Math.Round(seconds * 60)); n > 0; n--) Frame();
        }

        static void Frame()
        {
            time += Time.timeScale / 60.0;
            foreach (var b in Live().Where(b => !b.started)) { b.started = true; b.Message("Start"); }
            if (tapping)
                objects.LastOrDefault(o => o.components.OfType<Collider2D>().Any(c => c.OverlapPoint(Input.mousePosition)))
                    ?.SendMessage("OnMouseDown");
            foreach (var b in Live().Where(b => b.started)) b.Message("Update");
            while (timers.Any(t => t.due <= time))
            {
                var next = timers.Where(t => t.due <= time).MinBy(t => t.due);
                timers.Remove(next);
                next.target.Message(next.method);
            }
            if (sceneToLoad != null) Unload();
        }

        // The active, enabled behaviours of the scene, as they are when the step begins.
        static List<MonoBehaviour> Live() =>
            objects.Where(o => o.activeSelf).SelectMany(o => o.components.OfType<MonoBehaviour>()).Where(b => b.enabled).ToList();

        static void Unload()
        {
            // Unity would also send OnDestroy to the unloaded scene's behaviours; here they only
            // get OnDisable.
            foreach (var b in Live()) b.Message("OnDisable");
            objects.Clear();
            timers.Clear();
            SceneManagement.SceneManager.active.name = sceneToLoad;
            sceneToLoad = null;
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        internal static Scene active;
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string sceneName) => Engine.sceneToLoad = sceneName;
    }
}
