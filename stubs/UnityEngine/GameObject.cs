// Stand-in for the Unity 4 engine (UnityEngine): GameObject - names, tags, layers, active flags, components,
// SendMessage, Find, and the blank placeholders that stand for scene objects no script has made. Not a renderer.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        [NonSerialized] internal readonly List<Component> components = new List<Component>();
        [NonSerialized] internal bool asset;     // a prefab as Resources.Load gives it: outside the scene
        [NonSerialized] internal bool autoFill;  // placeholder, prefab or prefab instance: absent components are attached blank
        [NonSerialized] internal readonly float born = Time.time;   // the frame it was made in
        readonly Transform tr;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) { }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            tr = (Transform)Attach(typeof(Transform));
            if (!asset) Engine.objects.Add(this);
        }

        [NonSerialized] internal bool prefabRoot;   // a prefab or an instance of it (not its children)
        [NonSerialized] internal bool untried;      // a placeholder right under such a root that no script has used yet

        // A blank stand-in for a scene object that no script has made: compares equal to null, yet works. Under a
        // prefab or its instance it stands for the prefab's own child, which exists: below a child, always; right
        // under the root, once a script uses it (takes a component or looks through it); only tested, it stays null.
        internal static GameObject Placeholder(string name, Transform parent)
        {
            GameObject g = new GameObject(name, !(parent is null) && parent.gameObject.asset);
            GameObject p = parent is null ? null : parent.gameObject;
            g.untried = !(p is null) && !p.blank && p.autoFill && p.prefabRoot;
            g.blank = p is null || p.blank || !p.autoFill || g.untried;
            g.autoFill = true;
            if (!(parent is null)) g.tr.SetParentRaw(parent);
            return g;
        }

        public Transform transform { get { return tr; } }
        public GameObject gameObject { get { return this; } }
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool activeSelf { get; internal set; } = true;
        public bool activeInHierarchy
        {
            get { return activeSelf && (tr.parentT is null || tr.parentT.gameObject.activeInHierarchy); }
        }
        public void SetActive(bool value) { activeSelf = value; }

        public Renderer renderer { get { return GetComponent<Renderer>(); } }
        public Animation animation { get { return GetComponent<Animation>(); } }
        public AudioSource audio { get { return GetComponent<AudioSource>(); } }
        public Collider collider { get { return GetComponent<Collider>(); } }
        public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

        internal Component Get(Type type)
        {
            foreach (Component c in components)
                if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        Component Fetch(Type type)
        {
            Use();
            Component c = Get(type);
            if (c is null && autoFill && !type.IsAbstract && typeof(Component).IsAssignableFrom(type))
            {
                c = Attach(type);
                Engine.Awaken(c);
                // It stands for a script the scene or prefab carried: on a scene object, or on an instance made before
                // this frame, Unity has run its Start already, before the caller reads or sets its fields.
                GameObject root = tr.root.gameObject;
                if (c is MonoBehaviour b && (root.blank || root.born < Time.time)) Engine.StartNow(b);
            }
            return c;
        }

        internal void Use() { if (untried) blank = untried = false; }

        internal Component Attach(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type, true);
            c.go = this;
            c.blank = false;
            components.Add(c);
            return c;
        }

        public T GetComponent<T>() where T : Component { return (T)Fetch(typeof(T)); }
        public Component GetComponent(Type type) { return Fetch(type); }
        public Component GetComponent(string type)
        {
            Type t = Engine.FindType(type);
            return t is null ? null : Fetch(t);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(string className)
        {
            Type t = Engine.FindType(className);
            return t is null ? null : AddComponent(t);
        }
        Component AddComponent(Type type)
        {
            Component c = Attach(type);
            Engine.Awaken(c);
            return c;
        }

        public void SendMessage(string methodName) { Send(methodName, null, false, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { Send(methodName, value, true, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { Send(methodName, null, false, options); }

        // Synchronous, to every script on the object, private methods too.
        internal void Send(string methodName, object value, bool hasValue, SendMessageOptions options)
        {
            bool received = false;
            foreach (Component c in components.ToArray())
                if (c is MonoBehaviour b && !b.destroyed && Engine.Call(b, methodName, value, hasValue)) received = true;
            if (!received && options == SendMessageOptions.RequireReceiver)
                Debug.Log("SendMessage " + methodName + " has no receiver!");
        }

        public static GameObject CreatePrimitive(PrimitiveType type)
        {
            GameObject g = new GameObject(type.ToString());
            g.AddComponent<MeshFilter>();
            g.AddComponent<MeshRenderer>();
            g.AddComponent<BoxCollider>();
            return g;
        }

        // An active object by name or "A/B" path (a leading '/' means from the root). A script's own object comes
        // first; otherwise the same placeholder for the same path, under A's object when the path has a parent.
        public static GameObject Find(string name)
        {
            bool rooted = name.StartsWith("/");
            string[] seg = name.Trim('/').Split('/');
            GameObject g = Search(seg, rooted, false) ?? Search(seg, rooted, true);
            if (!(g is null)) return g;
            if (Engine.found.TryGetValue(name, out g) && !g.destroyed) return g;   // the placeholder given before
            if (seg.Length == 1) g = Placeholder(seg[0], null);
            else
            {
                GameObject first = Search(new[] { seg[0] }, rooted, false) ?? Search(new[] { seg[0] }, rooted, true)
                    ?? Placeholder(seg[0], null);
                g = first.tr.Find(string.Join("/", seg, 1, seg.Length - 1)).gameObject;
                if (!g.blank && !g.activeInHierarchy) g = Placeholder(seg[seg.Length - 1], null);   // the script's own one is inactive
            }
            Engine.found[name] = g;
            return g;
        }

        static GameObject Search(string[] seg, bool rooted, bool placeholders)
        {
            string last = seg[seg.Length - 1];
            foreach (GameObject g in Engine.objects)
            {
                if (g.blank != placeholders || g.destroyed || g.name != last || !g.activeInHierarchy) continue;
                Transform t = g.tr;
                int i = seg.Length - 2;
                for (; i >= 0; i--)
                {
                    t = t.parentT;
                    if (t is null || t.gameObject.name != seg[i]) break;
                }
                if (i < 0 && (!rooted || t.parentT is null)) return g;
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            GameObject found = null;
            foreach (GameObject g in Engine.objects)
                if (g.tag == tag && !g.destroyed && g.activeInHierarchy && (found is null || found.blank && !g.blank)) found = g;
            return found;
        }

        internal void DestroyNow()
        {
            if (destroyed) return;
            foreach (Transform child in tr.children.ToArray()) child.gameObject.DestroyNow();
            foreach (Component c in components.ToArray()) c.DestroyNow();
            tr.SetParentRaw(null);
            destroyed = true;
            Engine.RemoveRef(Engine.objects, this);
        }
    }
}
