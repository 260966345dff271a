// Stand-in for the Unity 4 engine (not Unity): the host's part. It steps frames (Start, FixedUpdate,
// Update, coroutines, invokes, OnGUI, then the destroys that fell due), clears the scene, and gives a
// behaviour's unset serialized fields blank placeholders, since scenes are not written here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        class Routine
        {
            public MonoBehaviour owner;
            public IEnumerator body;
            public object wait;
            public double resumeAt;
            public int frame;
            public Coroutine handle = new Coroutine();
        }

        class Invoke
        {
            public MonoBehaviour owner;
            public string method;
            public double next;
            public float rate;
        }

        static readonly List<GameObject> objects = new List<GameObject>();
        static List<Routine> routines = new List<Routine>();
        static List<Invoke> invokes = new List<Invoke>();
        static readonly List<KeyValuePair<Object, double>> doomed = new List<KeyValuePair<Object, double>>();
        static readonly Dictionary<string, MethodInfo> messages = new Dictionary<string, MethodInfo>();
        static double clock;

        public static int frameCount { get; private set; }
        /// <summary>The last address Application.OpenURL was given.</summary>
        public static string openedURL;
        /// <summary>Set by Application.Quit.</summary>
        public static bool quit;

        internal static void Register(GameObject go) { objects.Add(go); }

        internal static IEnumerable<GameObject> Live() { return objects.Where(g => g.Live); }

        /// <summary>Drops every object, coroutine and invoke, for the next scene or test.</summary>
        public static void Clear()
        {
            // Every registered object is marked destroyed and dropped, with no exception. Unity's
            // level load keeps objects marked DontDestroyOnLoad, so anything that has to survive a
            // scene change must be built again by the caller after Clear.
            foreach (GameObject go in objects) MarkDestroyed(go);
            objects.Clear();
            routines.Clear();
            invokes.Clear();
            doomed.Clear();
            Input.touches = null;
        }

        /// <summary>One frame of deltaTime seconds of game time.</summary>
        public static void Frame(float deltaTime)
        {
            frameCount++;
            clock += deltaTime;
            Time.time = (float)clock;
            Time.deltaTime = deltaTime;
            List<MonoBehaviour> live = Live().SelectMany(g => g.components.OfType<MonoBehaviour>())
                .Where(b => b.enabled && !b.destroyed).ToList();
            foreach (MonoBehaviour b in live.Where(b => !b.started))
            {
                b.started = true;
                if (b) b.Call("Start", null, false);
            }
            // FixedUpdate runs exactly once per frame here, just before Update, with the frame's
            // own deltaTime. Unity instead runs it zero or more times per frame on its fixed
            // timestep, so code written for the physics rate sees different step counts and sizes
            // here.
            foreach (string message in new[] { "FixedUpdate", "Update" })
                foreach (MonoBehaviour b in live)
                    if (b && b.gameObject.Live) b.Call(message, null, false);
            RunRoutines();
            RunInvokes();
            // OnGUI is called once per frame here, after the coroutines and invokes. Unity calls
            // it once for each GUI event, such as layout and repaint, so code in OnGUI that counts
            // or changes state runs fewer times here than in the engine.
            foreach (MonoBehaviour b in live)
                if (b && b.gameObject.Live) b.Call("OnGUI", null, false);
            DestroyDue();
        }

        /// <summary>Frames of deltaTime until the seconds of game time have passed.</summary>
        public static void Run(float seconds, float deltaTime)
        {
            for (int i = (int)Math.Round(seconds / deltaTime); i > 0; i--) Frame(deltaTime);
        }

        internal static MethodInfo FindMessage(Type type, string name, bool hasValue)
        {
            string key = type.FullName + "." + name;
            MethodInfo found;
            if (!messages.TryGetValue(key, out found))
            {
                for (Type t = type; t != null && found == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    found = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .Where(m => m.Name == name && m.GetParameters().Length <= 1)
                        .OrderByDescending(m => m.GetParameters().Length).FirstOrDefault();
                messages[key] = found;
            }
            return found;
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator body)
        {
            Routine r = new Routine { owner = owner, body = body };
            Step(r);
            if (!r.handle.done) routines.Add(r);
            return r.handle;
        }

        internal static void StopCoroutines(MonoBehaviour owner) { routines.RemoveAll(r => r.owner == (object)owner); }

        static void Step(Routine r)
        {
            if (!r.body.MoveNext()) { r.handle.done = true; return; }
            r.wait = r.body.Current;
            r.frame = frameCount;
            WaitForSeconds w = r.wait as WaitForSeconds;
            if (w != null) r.resumeAt = clock + w.seconds;
        }

        static bool Due(Routine r)
        {
            if (frameCount <= r.frame) return false;
            if (r.wait is WaitForSeconds) return clock >= r.resumeAt - 1e-6;
            if (r.wait is AsyncOperation) return ((AsyncOperation)r.wait).isDone;
            if (r.wait is Coroutine) return ((Coroutine)r.wait).done;
            return true;
        }

        static void RunRoutines()
        {
            List<Routine> pending = routines;
            routines = new List<Routine>();
            foreach (Routine r in pending)
            {
                if (!r.owner || !r.owner.gameObject) continue;
                if (Due(r)) Step(r);
                if (!r.handle.done) routines.Add(r);
            }
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay, float rate)
        {
            invokes.Add(new Invoke { owner = owner, method = method, next = clock + delay, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour owner) { invokes.RemoveAll(i => i.owner == (object)owner); }

        static void RunInvokes()
        {
            foreach (Invoke i in invokes.ToList())
            {
                if (!i.owner || !invokes.Contains(i)) { invokes.Remove(i); continue; }
                while (clock >= i.next - 1e-6 && invokes.Contains(i))
                {
                    i.next += i.rate;
                    if (!i.owner.Call(i.method, null, false))
                        Console.WriteLine("Trying to Invoke method: " + i.owner.GetType().Name + "." + i.method + " couldn't be called.");
                    if (i.rate <= 0) invokes.Remove(i);
                }
            }
        }

        internal static void ScheduleDestroy(Object obj, double at) { doomed.Add(new KeyValuePair<Object, double>(obj, at)); }

        static void DestroyDue()
        {
            foreach (KeyValuePair<Object, double> d in doomed.Where(d => clock >= d.Value - 1e-6).ToList())
            {
                doomed.Remove(d);
                MarkDestroyed(d.Key);
                if (d.Key is GameObject) objects.Remove((GameObject)d.Key);
            }
        }

        static void MarkDestroyed(Object obj)
        {
            obj.destroyed = true;
            if (obj is GameObject) foreach (Component c in ((GameObject)obj).components) c.destroyed = true;
        }

        /// <summary>Gives every serialized reference field of the component that is still null a
        /// blank placeholder named after the field: a game object carrying the component type the
        /// field asks for (a GUITexture at the screen's centre), or an empty texture or material.</summary>
        public static void Blank(Component component)
        {
            for (Type t = component.GetType(); t != typeof(MonoBehaviour) && t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    bool serialized = (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && !f.IsNotSerialized;
                    if (!serialized || f.GetValue(component) != null) continue;
                    Type ft = f.FieldType;
                    object blank = null;
                    if (ft == typeof(GameObject)) blank = new GameObject(f.Name);
                    else if (typeof(Transform).IsAssignableFrom(ft)) blank = new GameObject(f.Name).transform;
                    else if (typeof(Component).IsAssignableFrom(ft))
                    {
                        GameObject go = new GameObject(f.Name);
                        blank = go.AddComponent(ft);
                        if (blank is GUITexture) go.transform.position = new Vector3(0.5f, 0.5f, 0);
                    }
                    else if (typeof(Texture).IsAssignableFrom(ft)) blank = new Texture2D { name = f.Name };
                    else if (ft == typeof(Material)) blank = new Material { name = f.Name };
                    if (blank != null) f.SetValue(component, blank);
                }
        }
    }
}
