// Stand-in for the Unity engine (UnityEngine), part two: what Unity's player does with a scene. It
// keeps the scene, runs the loop in fixed steps of game time, and carries out Instantiate, Destroy,
// coroutines and 2D trigger messages. It is the least that lets the game's scripts run here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        public const float step = 0.02f;

        internal static readonly List<GameObject> roots = new List<GameObject>();

        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public long frame;
            public float wakeAt;
        }

        static readonly List<Routine> routines = new List<Routine>();
        static readonly List<KeyValuePair<GameObject, float>> destroys = new List<KeyValuePair<GameObject, float>>();
        static List<Collider2D[]> touching = new List<Collider2D[]>();
        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        static long frame;

        // A prefab: an object kept out of the running scene, to be copied by Instantiate.
        public static GameObject Prefab(string name) { return new GameObject(name, false); }

        public static IEnumerable<GameObject> SceneObjects()
        {
            return roots.ToList().SelectMany(Tree);
        }

        static IEnumerable<GameObject> Tree(GameObject root)
        {
            return new[] { root }.Concat(root.transform.children.ToList().SelectMany(c => Tree(c.gameObject)));
        }

        public static void Reset()
        {
            roots.Clear();
            routines.Clear();
            destroys.Clear();
            touching.Clear();
            PlayerPrefs.ints.Clear();
            frame = 0;
            Time.time = 0f;
        }

        public static void Run(float seconds)
        {
            for (long n = (long)Math.Round(seconds / step); n > 0; n--)
                Step();
        }

        /// <summary>
        /// Each step runs FixedUpdate and Update exactly once, with Time.deltaTime fixed at step,
        /// unlike Unity, where Update runs once per rendered frame and FixedUpdate zero or more
        /// times per frame.
        /// </summary>
        public static void Step()
        {
            frame++;
            Time.time = (float)(frame * (double)step);
            List<Component> running = SceneObjects().Where(o => o.activeInHierarchy).SelectMany(o => o.components.ToList()).ToList();
            foreach (Component c in running.Where(c => !c.awoken))
                Wake(c);
            foreach (Component c in running.Where(c => !c.started && c.gameObject.activeInHierarchy))
            {
                c.started = true;
                Send(c, "Start");
            }
            Send(running, "FixedUpdate");
            Triggers();
            Send(running, "Update");
            foreach (Routine r in routines.ToList())
            {
                if (!r.owner.gameObject.activeInHierarchy)
                    routines.Remove(r);
                else if (r.frame < frame && Time.time >= r.wakeAt)
                    Advance(r);
            }
            foreach (KeyValuePair<GameObject, float> d in destroys.ToList().Where(d => d.Value <= Time.time))
            {
                destroys.Remove(d);
                Remove(d.Key);
            }
        }

        static void Send(List<Component> components, string message)
        {
            foreach (Component c in components.Where(c => c.gameObject.activeInHierarchy))
                Send(c, message);
        }

        static void Send(Component c, string message, params object[] args)
        {
            FindMessage(c.GetType(), message, args.Length)?.Invoke(c, args);
        }

        // Unity's messages reach private methods too, also those declared on a base class.
        internal static MethodInfo FindMessage(Type type, string name, int parameters)
        {
            string key = type.FullName + "." + name;
            if (!messages.TryGetValue(key, out MethodInfo found))
            {
                for (Type t = type; found == null && t != null; t = t.BaseType)
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameters);
                messages[key] = found;
            }
            return found;
        }

        static void Wake(Component c)
        {
            c.awoken = true;
            Send(c, "Awake");
        }

        /// <summary>
        /// Any two overlapping active Collider2D boxes get OnTriggerEnter2D and OnTriggerExit2D
        /// here, and no OnTriggerStay2D is sent, while Unity needs a trigger collider and a
        /// Rigidbody2D on one side and also sends OnTriggerStay2D.
        /// </summary>
        static void Triggers()
        {
            List<Collider2D> boxes = SceneObjects().Where(o => o.activeInHierarchy).SelectMany(o => o.components.OfType<Collider2D>()).ToList();
            List<Collider2D[]> now = new List<Collider2D[]>();
            for (int i = 0; i < boxes.Count; i++)
                for (int j = i + 1; j < boxes.Count; j++)
                    if (Overlap(boxes[i], boxes[j]))
                        now.Add(new[] { boxes[i], boxes[j] });
            List<Collider2D[]> before = touching;
            touching = now;
            foreach (Collider2D[] pair in now.Where(p => !before.Any(q => Same(p, q))))
                Touch(pair, "OnTriggerEnter2D");
            foreach (Collider2D[] pair in before.Where(p => !now.Any(q => Same(p, q))))
                Touch(pair, "OnTriggerExit2D");
        }

        /// <summary>
        /// Overlap treats both as axis-aligned boxes from center and size, ignoring rotation, scale
        /// and offset, which Unity's colliders take into account.
        /// </summary>
        static bool Overlap(Collider2D a, Collider2D b)
        {
            Vector3 pa = a.transform.position, pb = b.transform.position;
            return Math.Abs(pa.x - pb.x) < (a.size.x + b.size.x) / 2 && Math.Abs(pa.y - pb.y) < (a.size.y + b.size.y) / 2;
        }

        static bool Same(Collider2D[] p, Collider2D[] q)
        {
            return (p[0] == q[0] && p[1] == q[1]) || (p[0] == q[1] && p[1] == q[0]);
        }

        static void Touch(Collider2D[] pair, string message)
        {
            for (int side = 0; side < 2; side++)
                foreach (Component c in pair[side].gameObject.components.ToList())
                    if (pair[side].gameObject.activeInHierarchy)
                        Send(c, message, pair[1 - side]);
        }

        internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            routines.Add(r);
            Advance(r);
        }

        static void Advance(Routine r)
        {
            if (!r.body.MoveNext())
            {
                routines.Remove(r);
                return;
            }
            // Only WaitForSeconds delays a coroutine here, so any other yielded value resumes it
            // on the next step, including a nested IEnumerator that Unity would run to its end
            // first.
            WaitForSeconds wait = r.body.Current as WaitForSeconds;
            r.frame = frame;
            r.wakeAt = Time.time + (wait == null ? 0f : wait.seconds) - step / 2;
        }

        internal static void Destroy(GameObject obj, float t)
        {
            destroys.Add(new KeyValuePair<GameObject, float>(obj, Time.time + t - step / 2));
        }

        /// <summary>
        /// No OnDestroy message is sent here, while Unity sends OnDestroy to the scripts of a
        /// destroyed object.
        /// </summary>
        static void Remove(GameObject obj)
        {
            if (obj.destroyed)
                return;
            foreach (GameObject o in Tree(obj))
                o.destroyed = true;
            if (obj.transform.parent != null)
                obj.transform.parent.children.Remove(obj.transform);
            roots.Remove(obj);
        }

        internal static GameObject Copy(GameObject source, Vector3 position, Quaternion rotation)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, null, map);
            copy.name = source.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            foreach (Component c in map.Values.OfType<Component>().Where(c => !(c is Transform)))
                for (Type t = c.GetType(); t != typeof(Object); t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(c, Remap(f.GetValue(c), map));
            foreach (Component c in map.Values.OfType<Component>().ToList().Where(c => c.gameObject.activeInHierarchy))
                Wake(c);
            return copy;
        }

        static GameObject CopyTree(GameObject source, Transform parent, Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(source.name, parent == null);
            map[source] = copy;
            map[source.transform] = copy.transform;
            copy.tag = source.tag;
            copy.activeSelf = source.activeSelf;
            if (parent != null)
                copy.transform.SetParent(parent);
            copy.transform.localPositionValue = source.transform.localPositionValue;
            copy.transform.rotation = source.transform.rotation;
            copy.transform.localScale = source.transform.localScale;
            foreach (Component c in source.components.Where(c => !(c is Transform)))
                map[c] = c.CloneFor(copy);
            foreach (Transform child in source.transform.children.ToList())
                CopyTree(child.gameObject, copy.transform, map);
            return copy;
        }

        // A reference that points inside the copied hierarchy points at the copy.
        static object Remap(object value, Dictionary<Object, Object> map)
        {
            if (value is Object o && map.TryGetValue(o, out Object mapped))
                return mapped;
            if (value is GameObject[] array && array.Any(a => a != null && map.ContainsKey(a)))
                return array.Select(a => (GameObject)Remap(a, map)).ToArray();
            return value;
        }
    }
}
