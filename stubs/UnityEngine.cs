// Stand-in for the Unity engine (not Unity's code): only the members that the game's scripts
// call, plus the frame loop and the build's scene list that the host example drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public override string ToString()
        {
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Component
    {
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public void StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(routine);
        }
    }

    public class Animator : Behaviour
    {
    }

    public class AudioSource : Component
    {
        public bool isPlaying;

        public void Play()
        {
            isPlaying = true;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    /// <summary>
    /// A new GameObject belongs to the loaded scene and goes with it when another scene loads.
    /// </summary>
    public class GameObject
    {
        public string name;
        public Transform transform = new Transform();
        internal List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Engine.Objects.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T)
                {
                    return (T)component;
                }
            }
            return null;
        }

        /// <summary>
        /// Looks among the loaded scene's active objects only, as Unity does.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject gameObject in Engine.Objects)
            {
                if (gameObject.active && gameObject.name == name)
                {
                    return gameObject;
                }
            }
            return null;
        }
    }

    public static class Time
    {
        public static float timeScale = 1;

        /// <summary>
        /// The frame's seconds times timeScale, so 0 while time is frozen.
        /// </summary>
        public static float deltaTime { get; internal set; }
    }

    /// <summary>
    /// Kept in memory for the whole run, across scene loads.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            ints.TryGetValue(key, out value);
            return value;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public enum RuntimePlatform
    {
        Android,
        IPhonePlayer
    }

    public static class Application
    {
        // The game ships for Android.
        public static RuntimePlatform platform = RuntimePlatform.Android;

        public static int loadedLevel
        {
            get { return Array.IndexOf(Engine.Scenes, Engine.LoadedScene); }
        }

        public static bool isLoadingLevel
        {
            get { return Engine.PendingScene != null; }
        }

        public static void LoadLevel(string name)
        {
            Engine.PendingScene = name;
        }

        public static void LoadLevelAsync(int index)
        {
            Engine.PendingScene = Engine.Scenes[index];
        }

        public static void OpenURL(string url)
        {
            Console.WriteLine("URL opened: " + url);
        }
    }

    public static class Mathf
    {
        public static float Floor(float f)
        {
            return (float)Math.Floor(f);
        }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        /// <summary>
        /// max is left out, as with Unity's int Range.
        /// </summary>
        public static int Range(int min, int max)
        {
            return generator.Next(min, max);
        }
    }

    public static class Debug
    {
        // Standard error stands for the player log.
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public class WaitForSeconds
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    /// <summary>
    /// Unity's own part: the build's scene list, the loaded scene and the frame loop. The host
    /// names the scenes in build order and fills each one when it loads.
    /// </summary>
    public static class Engine
    {
        public const int FramesPerSecond = 30;
        public static string[] Scenes = new string[0];
        public static Action<string> FillScene;
        public static string LoadedScene;
        public static List<GameObject> Objects = new List<GameObject>();
        internal static string PendingScene;

        class Coroutine
        {
            public IEnumerator body;
            public object waitingFor;
            public double yieldedAt;
            public long yieldedInFrame;
        }

        static List<Coroutine> coroutines = new List<Coroutine>();
        // Scaled seconds and frames since the run began.
        static double time;
        static long frame;

        /// <summary>
        /// Replaces the loaded scene at once: its objects and coroutines are gone, statics and
        /// PlayerPrefs stay. The new scene's scripts get their Start before any frame or click.
        /// </summary>
        public static void LoadScene(string name)
        {
            Objects = new List<GameObject>();
            coroutines = new List<Coroutine>();
            PendingScene = null;
            LoadedScene = name;
            Console.WriteLine("Scene loaded: " + name);
            FillScene(name);
            foreach (MonoBehaviour behaviour in ActiveBehaviours())
            {
                StartOnce(behaviour);
            }
        }

        /// <summary>
        /// Runs the given seconds of frames.
        /// </summary>
        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds * FramesPerSecond);
            for (int i = 0; i < frames; i++)
            {
                Frame();
            }
        }

        /// <summary>
        /// Ends a frame or a click: a scene load asked for in it happens now.
        /// </summary>
        public static void EndFrame()
        {
            if (PendingScene != null)
            {
                LoadScene(PendingScene);
            }
        }

        static void Frame()
        {
            frame++;
            Time.deltaTime = Time.timeScale / FramesPerSecond;
            time += Time.deltaTime;
            foreach (MonoBehaviour behaviour in ActiveBehaviours())
            {
                StartOnce(behaviour);
                Call(behaviour, "Update");
            }
            foreach (Coroutine coroutine in coroutines.ToArray())
            {
                WaitForSeconds wait = coroutine.waitingFor as WaitForSeconds;
                if (wait != null ? time >= coroutine.yieldedAt + wait.seconds : frame > coroutine.yieldedInFrame)
                {
                    Resume(coroutine);
                }
            }
            EndFrame();
        }

        internal static void StartCoroutine(IEnumerator body)
        {
            Coroutine coroutine = new Coroutine();
            coroutine.body = body;
            coroutines.Add(coroutine);
            Resume(coroutine);
        }

        static void Resume(Coroutine coroutine)
        {
            if (coroutine.body.MoveNext())
            {
                coroutine.waitingFor = coroutine.body.Current;
                coroutine.yieldedAt = time;
                coroutine.yieldedInFrame = frame;
            }
            else
            {
                coroutines.Remove(coroutine);
            }
        }

        static List<MonoBehaviour> ActiveBehaviours()
        {
            List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
            foreach (GameObject gameObject in Objects.ToArray())
            {
                foreach (Component component in gameObject.components)
                {
                    if (gameObject.activeSelf && component is MonoBehaviour)
                    {
                        behaviours.Add((MonoBehaviour)component);
                    }
                }
            }
            return behaviours;
        }

        static void StartOnce(MonoBehaviour behaviour)
        {
            if (!behaviour.started)
            {
                behaviour.started = true;
                Call(behaviour, "Start");
            }
        }

        static void Call(MonoBehaviour behaviour, string method)
        {
            MethodInfo info = behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (info != null)
            {
                info.Invoke(behaviour, null);
            }
        }
    }
}

namespace UnityEngine.UI
{
    public class Text : Behaviour
    {
        public string text = "";
    }

    public class Slider : Component
    {
        public float value;
        public float maxValue;
    }

    public class Button : Component
    {
        public bool interactable = true;
    }
}
