// Stand-in for the Unity 4 engine (not Unity): objects, game objects, components, transforms and
// behaviours. It keeps their state the way the engine does; the host (Engine) runs the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string objectName = "";

        public virtual string name { get { return objectName; } set { objectName = value; } }

        /// <summary>A destroyed object converts to false and compares equal to null.</summary>
        public static implicit operator bool(Object o) { return !ReferenceEquals(o, null) && !o.destroyed; }
        public static bool operator ==(Object a, Object b)
        {
            bool aLive = a, bLive = b;
            if (!aLive || !bLive) return !aLive && !bLive;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object o) { return o is Object other ? this == other : o == null && !this; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        /// <summary>Clones a game object, or the game object of a component and returns the clone's
        /// matching component.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Component component = original as Component;
            GameObject source = original is Component ? component.gameObject : (GameObject)original;
            GameObject clone = source.Clone(position, rotation);
            return original is Component ? clone.GetComponent(component.GetType()) : clone;
        }

        public static void Destroy(Object obj) { Destroy(obj, 0); }

        /// <summary>Removed at the end of the frame in which the delay, in game time, runs out.</summary>
        public static void Destroy(Object obj, float t)
        {
            if (obj) Engine.ScheduleDestroy(obj, Time.time + t);
        }
    }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        string objectTag = "Untagged";
        bool active = true;

        public GameObject(string name)
        {
            this.name = name;
            Attach(new Transform());
            Engine.Register(this);
        }

        public string tag { get { return objectTag; } set { objectTag = value; } }
        public bool activeSelf { get { return active; } }
        /// <summary>
        /// Only the flag changes; unlike Unity, no OnEnable or OnDisable is sent to the behaviours.
        /// </summary>
        public void SetActive(bool value) { active = value; }
        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }

        void Attach(Component c)
        {
            c.gameObject = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        /// <summary>Adds the component and runs its Awake at once, as the engine does at run time.</summary>
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            MonoBehaviour mb = c as MonoBehaviour;
            // Awake runs even when the object is inactive, here and in Clone. Unity instead holds
            // Awake back until the object is activated, and also sends OnEnable, which this stub
            // never sends.
            if (mb != null) mb.Call("Awake", null, false);
            return c;
        }

        public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            // A destroyed object gives null here, unlike Unity, which throws
            // MissingReferenceException.
            if (destroyed) return null;
            return components.FirstOrDefault(c => !c.destroyed && type.IsInstanceOfType(c));
        }

        public Component GetComponent(string type)
        {
            if (destroyed) return null;
            return components.FirstOrDefault(c => !c.destroyed && c.GetType().Name == type);
        }

        /// <summary>
        /// When the component is missing, these shortcuts add one in this stub; Unity 4's
        /// properties return null.
        /// </summary>
        T Shortcut<T>() where T : Component { return GetComponent<T>() ?? AddComponent<T>(); }
        public Renderer renderer { get { return Shortcut<Renderer>(); } }
        public AudioSource audio { get { return Shortcut<AudioSource>(); } }
        public GUITexture guiTexture { get { return Shortcut<GUITexture>(); } }
        public ParticleEmitter particleEmitter { get { return Shortcut<ParticleEmitter>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { Send(methodName, null, false, options); }
        public void SendMessage(string methodName, object value, SendMessageOptions options) { Send(methodName, value, true, options); }

        /// <summary>Calls the method, public or not, on every behaviour of this object.</summary>
        void Send(string methodName, object value, bool hasValue, SendMessageOptions options)
        {
            if (destroyed) return;
            bool received = false;
            foreach (MonoBehaviour mb in components.OfType<MonoBehaviour>().ToList())
                if (!mb.destroyed && mb.Call(methodName, value, hasValue)) received = true;
            // This stub throws when no receiver is found; Unity only logs an error.
            if (!received && options == SendMessageOptions.RequireReceiver)
                throw new MissingMethodException("SendMessage " + methodName + " has no receiver on " + name);
        }

        internal bool Live { get { return !destroyed && active; } }

        public static GameObject Find(string name) { return Engine.Live().FirstOrDefault(g => g.name == name); }
        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindWithTag(string tag) { return Engine.Live().FirstOrDefault(g => g.tag == tag); }
        public static GameObject FindGameObjectWithTag(string tag) { return FindWithTag(tag); }
        public static GameObject[] FindGameObjectsWithTag(string tag) { return Engine.Live().Where(g => g.tag == tag).ToArray(); }

        /// <summary>A copy named name + "(Clone)", with the tag, active state, place and every
        /// component with its field values; the clone's behaviours wake at once.</summary>
        internal GameObject Clone(Vector3 position, Quaternion rotation)
        {
            GameObject clone = new GameObject(name + "(Clone)");
            clone.tag = tag;
            clone.active = active;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            foreach (Component c in components.Skip(1).Where(c => !c.destroyed).ToList())
                clone.Attach(c.CloneFor(clone));
            foreach (MonoBehaviour mb in clone.components.OfType<MonoBehaviour>().ToList())
                mb.Call("Awake", null, false);
            return clone;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

        public Renderer renderer { get { return gameObject.renderer; } }
        public AudioSource audio { get { return gameObject.audio; } }
        public GUITexture guiTexture { get { return gameObject.guiTexture; } }
        public ParticleEmitter particleEmitter { get { return gameObject.particleEmitter; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }

        public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }
        public Component GetComponent(Type type) { return gameObject.GetComponent(type); }
        public Component GetComponent(string type) { return gameObject.GetComponent(type); }
        public void SendMessage(string methodName, SendMessageOptions options) { gameObject.SendMessage(methodName, options); }

        internal virtual Component CloneFor(GameObject owner)
        {
            // Fields are copied as they are, so references to other components and to lists still
            // point at the original's objects. Unity instead remaps references inside the cloned
            // object to the clone's copies.
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            return copy;
        }
    }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Vector3 up { get { return rotation * Vector3.up; } }
        public Vector3 forward { get { return rotation * Vector3.forward; } }
        public Vector3 TransformDirection(Vector3 direction) { return rotation * direction; }
        public Vector3 TransformPoint(Vector3 point) { return position + rotation * point; }
        public Vector3 InverseTransformPoint(Vector3 point) { return Quaternion.Inverse(rotation) * (point - position); }

        /// <summary>Turns by the Euler angles, in degrees, about its own axes.</summary>
        public void Rotate(float xAngle, float yAngle, float zAngle)
        {
            rotation = rotation * Quaternion.Euler(xAngle, yAngle, zAngle);
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public Coroutine StartCoroutine_Auto(IEnumerator routine) { return StartCoroutine(routine); }
        public void StopAllCoroutines() { Engine.StopCoroutines(this); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Engine.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Engine.CancelInvoke(this); }

        /// <summary>Calls a message by name, public or not, as the engine does; an IEnumerator
        /// result runs as a coroutine. False when this behaviour has no such method.</summary>
        internal bool Call(string methodName, object value, bool hasValue)
        {
            System.Reflection.MethodInfo method = Engine.FindMessage(GetType(), methodName, hasValue);
            if (method == null) return false;
            object[] args = method.GetParameters().Length == 1 ? new[] { value } : null;
            object result;
            try { result = method.Invoke(this, args); }
            catch (System.Reflection.TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            IEnumerator routine = result as IEnumerator;
            if (routine != null) StartCoroutine(routine);
            return true;
        }

        internal override Component CloneFor(GameObject owner)
        {
            MonoBehaviour copy = (MonoBehaviour)base.CloneFor(owner);
            copy.started = false;
            return copy;
        }
    }
}
