// Stand-in for the parts of the Unity engine (UnityEngine) that the scripts in src/ call. Unity is
// not on these machines and is not rebuilt: objects, components and values hold plain data, and
// what a device or renderer would do (sound, animation, opening a page, quitting) is printed as a
// line through Engine.Print so that a run can be read.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace UnityEngine
{
    public class GameObject
    {
        public string name;
        public string tag = "Untagged";
        internal int scene;
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            Engine.Register(this);
        }

        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        public void SetActive(bool value)
        {
            activeSelf = value;
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
            {
                Engine.Awaken(b);
            }
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            return Attach((Component)Activator.CreateInstance(type));
        }

        // Delivers an engine message (a trigger or collision) to the scripts of an active object.
        public void SendMessage(string methodName, object value)
        {
            if (!activeSelf)
            {
                return;
            }
            foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
            {
                Engine.Send(b, methodName, value);
            }
        }

        Component Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour b)
            {
                Engine.Awaken(b);
            }
            return c;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public void Invoke(string methodName, float time)
        {
            Engine.Invoke(this, methodName, time);
        }

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Engine.StartCoroutine(this, routine);
            return new Coroutine();
        }
    }

    public class Transform : Component
    {
        public Vector3 position { get; set; }
        public Quaternion rotation { get; set; } = new Quaternion(0f, 0f, 0f, 1f);
        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        // The rotation as angles in degrees, 0 to 360, undoing Quaternion.Euler's z, x, y order.
        public Vector3 eulerAngles
        {
            get
            {
                Quaternion q = rotation;
                double x = Math.Asin(Math.Clamp(2 * (q.w * q.x - q.y * q.z), -1, 1));
                double y = Math.Atan2(2 * (q.x * q.z + q.w * q.y), 1 - 2 * (q.x * q.x + q.y * q.y));
                double z = Math.Atan2(2 * (q.x * q.y + q.w * q.z), 1 - 2 * (q.x * q.x + q.z * q.z));
                return new Vector3(Degrees(x), Degrees(y), Degrees(z));
            }
        }

        static float Degrees(double radians)
        {
            return (float)((radians * 180 / Math.PI + 360) % 360);
        }
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "({0:0.00}, {1:0.00}, {2:0.00})", x, y, z);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        // Angles in degrees, turned about z, then x, then y.
        public static Quaternion Euler(float x, float y, float z)
        {
            double half = Math.PI / 360.0;
            double cx = Math.Cos(x * half), sx = Math.Sin(x * half);
            double cy = Math.Cos(y * half), sy = Math.Sin(y * half);
            double cz = Math.Cos(z * half), sz = Math.Sin(z * half);
            return new Quaternion((float)(cy * sx * cz + sy * cx * sz), (float)(sy * cx * cz - cy * sx * sz),
                (float)(cy * cx * sz - sy * sx * cz), (float)(cy * cx * cz + sy * sx * sz));
        }
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color red => new Color(1f, 0f, 0f, 1f);
        public static Color green => new Color(0f, 1f, 0f, 1f);
        public static Color cyan => new Color(0f, 1f, 1f, 1f);
        public static Color yellow => new Color(1f, 0.92156863f, 0.015686275f, 1f);
        public static Color magenta => new Color(1f, 0f, 1f, 1f);
        public static Color white => new Color(1f, 1f, 1f, 1f);

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "RGBA({0:0.000}, {1:0.000}, {2:0.000}, {3:0.000})", r, g, b, a);
        }
    }

    public class Material
    {
        public string name;
        public Color color = Color.white;
    }

    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        /// <summary>
        /// Here material gives the array's first Material itself. Unity instead makes a copy for
        /// this renderer on first read.
        /// </summary>
        public Material[] materials { get; set; } = { new Material() };

        public Material material
        {
            get { return materials[0]; }
            set { materials[0] = value; }
        }
    }

    public class MeshRenderer : Renderer
    {
    }

    public class SkinnedMeshRenderer : Renderer
    {
    }

    // No physics runs: a kinematic body reads zero velocity and ignores writes; the host moves it.
    public class Rigidbody : Component
    {
        Vector3 v;
        public bool isKinematic { get; set; }

        public Vector3 velocity
        {
            get { return isKinematic ? new Vector3() : v; }
            set
            {
                if (!isKinematic)
                {
                    v = value;
                }
            }
        }
    }

    public class Collider : Component
    {
    }

    public class Collider2D : Behaviour
    {
    }

    public class Collision
    {
        public Collision(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; }
    }

    public class Camera : Behaviour
    {
    }

    public enum QueueMode
    {
        CompleteOthers = 0,
        PlayNow = 2
    }

    public class Animation : Behaviour
    {
        public void CrossFadeQueued(string animation)
        {
            CrossFadeQueued(animation, 0.3f, QueueMode.CompleteOthers);
        }

        public void CrossFadeQueued(string animation, float fadeLength, QueueMode queue)
        {
            Engine.Print("animation " + gameObject.name + (queue == QueueMode.PlayNow ? ": play " : ": queue ") + animation);
        }
    }

    public class Animator : Behaviour
    {
        public void Play(string stateName)
        {
            Engine.Print("animator " + gameObject.name + ": " + stateName);
        }
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource : Behaviour
    {
        public bool mute { get; set; }
        public float volume { get; set; } = 1f;

        public void PlayOneShot(AudioClip clip, float volumeScale)
        {
            Engine.Print("sound " + gameObject.name + ": " + clip.name + " volume " + (volume * volumeScale).ToString(CultureInfo.InvariantCulture) + (mute ? " (muted)" : ""));
        }

        public void Stop()
        {
            Engine.Print("sound " + gameObject.name + ": stop");
        }
    }

    // In memory for one run, empty at first, as on a new install.
    public static class PlayerPrefs
    {
        static readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>(StringComparer.Ordinal);

        public static IReadOnlyDictionary<string, object> all => values;

        public static int GetInt(string key)
        {
            return values.TryGetValue(key, out object v) && v is int i ? i : 0;
        }

        public static string GetString(string key)
        {
            return values.TryGetValue(key, out object v) && v is string s ? s : "";
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Input
    {
        // The host sets the device's tilt here.
        public static Vector3 acceleration { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Screen
    {
        public static int sleepTimeout { get; set; }
    }

    public static class Time
    {
        public static float deltaTime { get; internal set; } = (float)Engine.frameTime;
        public static float timeScale { get; set; } = 1f;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        // The upper bound is left out.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return random.Next(minInclusive, maxExclusive);
        }
    }

    public static class Application
    {
        public static void Quit()
        {
            Engine.Print("quit");
        }

        public static void OpenURL(string url)
        {
            Engine.Print("open URL " + url);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Engine.Print("log: " + message);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }
}

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color { get; set; } = Color.white;
    }

    public class Text : Graphic
    {
        public string text { get; set; } = "";
    }

    public class Slider : Behaviour
    {
        public float value { get; set; }
    }
}
