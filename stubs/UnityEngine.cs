// Stand-in for the Unity engine (UnityEngine): a plain replacement, not a rebuild, holding only the
// types and members that the game's scripts call. Objects, components and the scene hierarchy live
// here; the loop that runs them is in Engine.cs. Nothing is drawn and no sound is played.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        string objectName;

        public virtual string name { get { return objectName; } set { objectName = value; } }

        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject source = original as GameObject ?? ((Component)original).gameObject;
            GameObject copy = Engine.Copy(source, position, rotation);
            return original is GameObject ? copy : copy.GetComponent(original.GetType());
        }

        /// <summary>
        /// Destroying a component here destroys its whole GameObject, while Unity removes only that
        /// component.
        /// </summary>
        public static void Destroy(Object obj, float t = 0f)
        {
            Engine.Destroy(obj as GameObject ?? ((Component)obj).gameObject, t);
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true;
        internal bool destroyed;

        public string tag = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject { get { return this; } }

        public GameObject(string name = "New Game Object") : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            if (inScene)
                Engine.roots.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return !destroyed && activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        internal bool inScene
        {
            get { return transform.parent == null ? Engine.roots.Contains(this) : transform.parent.gameObject.inScene; }
        }

        /// <summary>
        /// SetActive only sets the flag here and sends no OnEnable or OnDisable, which Unity sends
        /// at once.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            return component;
        }

        internal void Attach(Component component)
        {
            component.owner = this;
            components.Add(component);
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type) { return components.FirstOrDefault(type.IsInstanceOfType); }

        /// <summary>
        /// Find compares whole names only, while Unity also accepts a path of names joined by
        /// slashes.
        /// </summary>
        public static GameObject Find(string name)
        {
            return Engine.SceneObjects().FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }
    }

    public class Component : Object
    {
        internal GameObject owner;
        internal bool awoken, started;

        public GameObject gameObject { get { return owner; } }
        public Transform transform { get { return owner.transform; } }
        public string tag { get { return owner.tag; } }
        public override string name { get { return owner.name; } set { owner.name = value; } }

        public T GetComponent<T>() { return owner.GetComponent<T>(); }

        internal Component CloneFor(GameObject newOwner)
        {
            Component copy = (Component)MemberwiseClone();
            copy.awoken = copy.started = false;
            newOwner.Attach(copy);
            return copy;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        internal Vector3 localPositionValue;

        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1f, 1f, 1f);
        public Transform parent { get; private set; }
        public int childCount { get { return children.Count; } }

        /// <summary>
        /// position here only adds offsets up the parent chain, ignoring the parents' rotation and
        /// scale, which Unity applies.
        /// </summary>
        public Vector3 position
        {
            get { return parent == null ? localPositionValue : parent.position + localPositionValue; }
            set { localPositionValue = parent == null ? value : value - parent.position; }
        }

        public void SetParent(Transform newParent)
        {
            Vector3 kept = position;
            if (parent != null)
                parent.children.Remove(this);
            else
                Engine.roots.Remove(gameObject);
            parent = newParent;
            if (parent != null)
                parent.children.Add(this);
            position = kept;
        }

        public Transform GetChild(int index) { return children[index]; }

        public Transform FindChild(string name) { return children.FirstOrDefault(c => c.name == name); }
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }

        public void StartCoroutine(string methodName)
        {
            MethodInfo method = Engine.FindMessage(GetType(), methodName, 0);
            StartCoroutine((IEnumerator)method.Invoke(this, null));
        }
    }

    public class Collider2D : Behaviour
    {
        public Vector2 size = new Vector2(1f, 1f);
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        /// <summary>
        /// Play does nothing here, while Unity plays the clip.
        /// </summary>
        public void Play() { }
    }

    public class Animator : Behaviour
    {
        /// <summary>
        /// SetTrigger does nothing here, while Unity sets the trigger parameter on the animator.
        /// </summary>
        public void SetTrigger(string name) { }
    }

    public class TextMesh : Component
    {
        public string text;
        public Color color;
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a = 1f) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public static Color red { get { return new Color(1f, 0f, 0f); } }
    }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0f) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public static Quaternion identity { get { return new Quaternion { w = 1f }; } }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        /// <summary>
        /// deltaTime here is always step, even inside Update, where Unity gives the length of the
        /// last frame.
        /// </summary>
        public static float deltaTime { get { return Engine.step; } }
    }

    public static class Mathf
    {
        public static float Abs(float f) { return Math.Abs(f); }
        public static float Ceil(float f) { return MathF.Ceiling(f); }
        public static float Floor(float f) { return MathF.Floor(f); }
    }

    public static class Random
    {
        internal static System.Random source = new System.Random();

        public static int Range(int min, int max) { return min < max ? source.Next(min, max) : min; }

        public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Screen
    {
        public static int width { get; private set; } = 1080;

        public static void SetResolution(int width, int height, bool fullscreen) { Screen.width = width; }
    }

    public static class PlayerPrefs
    {
        internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) { return ints.TryGetValue(key, out int value) ? value : 0; }

        public static void SetInt(string key, int value) { ints[key] = value; }
    }

    public static class Resources
    {
        // The game's art is not here: each asset is a blank placeholder object of that name.
        public static Object Load(string path) { return new GameObject(path, false); }
    }
}
