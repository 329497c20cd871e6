// Stand-in for the Unity 4 engine (UnityEngine): Component, Behaviour, MonoBehaviour and the plain components
// (colliders, rigidbody, audio) - state kept, physics and sound inert. Not a renderer.
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject go;

        // Made with `new` (not AddComponent) it stays blank: it works as a plain object but compares equal to null.
        public Component() { blank = true; }

        internal override bool IsNull { get { return base.IsNull || go is null || go.IsNull; } }
        internal override bool NoNative { get { return destroyed || go is null || go.destroyed; } }
        internal override string GetName() { return go is null ? base.GetName() : go.name; }
        internal override void SetName(string value) { if (go is null) base.SetName(value); else go.name = value; }

        public GameObject gameObject { get { return go; } }
        public Transform transform { get { return go is null ? null : go.transform; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public bool active { get { return go.activeSelf; } set { go.SetActive(value); } }

        public Renderer renderer { get { return go.renderer; } }
        public Animation animation { get { return go.animation; } }
        public Collider collider { get { return go.collider; } }
        public Collider2D collider2D { get { return go.GetComponent<Collider2D>(); } }
        public Camera camera { get { return go.GetComponent<Camera>(); } }

        public T GetComponent<T>() where T : Component { return go.GetComponent<T>(); }
        public Component GetComponent(string type) { return go.GetComponent(type); }
        public void SendMessage(string methodName, SendMessageOptions options) { go.SendMessage(methodName, options); }

        internal void DestroyNow()
        {
            if (destroyed) return;
            MonoBehaviour b = this as MonoBehaviour;
            if (!(b is null) && b.live && b.enabled) Engine.Call(b, "OnDisable", null, false);
            destroyed = true;
            if (!(go is null)) Engine.RemoveRef(go.components, this);
            if (!(b is null)) Engine.RemoveRef(Engine.behaviours, b);
        }
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get { return isEnabled; }
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour b && b.live && !b.destroyed) Engine.Call(b, value ? "OnEnable" : "OnDisable", null, false);
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool live;     // in the scene: gets Awake, Start, Update...
        [NonSerialized] internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) { return Engine.StartCoroutine(this, routine); }
        public static void print(object message) { Debug.Log(message); }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider { }

    public class Collider2D : Behaviour { }

    public class Rigidbody : Component
    {
        public bool useGravity { get; set; } = true;
        public RigidbodyConstraints constraints { get; set; }
    }

    // Physics is inert: no collision is ever reported, so nothing makes one.
    public class Collision
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
    }

    public sealed class AudioSource : Behaviour
    {
        [NonSerialized] internal bool playing;
        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        /// <summary>
        /// Play and Stop only set a flag here: no sound is heard, and a clip that does not loop
        /// stays marked as playing until Stop. In Unity, Play plays the clip's sound, and the clip
        /// ends on its own.
        /// </summary>
        public void Play() { playing = true; }
        public void Stop() { playing = false; }
    }

    public sealed class AudioClip : Object { }
}
