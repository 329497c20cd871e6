// Stand-in for the Unity 4 engine (UnityEngine): the frame loop and the player's taps, driven by the host and
// the tests (Engine is not Unity API). Not a renderer.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Engine
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();         // the scene
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>(); // scripts in the scene
        internal static readonly List<KeyValuePair<Object, float>> pendingDestroy = new List<KeyValuePair<Object, float>>();
        internal static readonly Dictionary<string, GameObject> found = new Dictionary<string, GameObject>(); // Find's placeholders by path
        static readonly Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
        static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
        static int frame;

        // The tap in progress (Click/Hold): what Input and Physics.Raycast report.
        static GameObject pressed;
        internal static bool mouseDown, mouseHeld, mouseUp;
        internal static Vector3 mousePosition;
        internal static GameObject MouseTarget { get { return mouseHeld || mouseUp ? pressed : null; } }

        public static bool QuitRequested { get; internal set; }

        // Exceptions the scripts threw into the engine (Unity logs them and goes on).
        public static readonly List<Exception> Exceptions = new List<Exception>();

        // One frame as Unity runs it: Start, mouse events, Update, coroutines, OnGUI, end of frame, destroys.
        // Scripts added during the frame start on the next one.
        public static void Frame()
        {
            frame++;
            Time.time += Time.deltaTime;
            MonoBehaviour[] now = behaviours.ToArray();
            foreach (MonoBehaviour b in now) StartNow(b);
            if (!(pressed is null))
                SendMouse(mouseDown ? "OnMouseDown" : mouseUp ? "OnMouseUp" : "OnMouseDrag");
            foreach (MonoBehaviour b in now)
                if (b.started && Runs(b)) Call(b, "Update", null, false);
            RunCoroutines(false);
            foreach (MonoBehaviour b in now)
                if (b.started && Runs(b)) Call(b, "OnGUI", null, false);
            RunCoroutines(true);
            for (int i = 0; i < pendingDestroy.Count; i++)
            {
                if (pendingDestroy[i].Value > Time.time + 0.0001f) continue;
                Object o = pendingDestroy[i].Key;
                pendingDestroy.RemoveAt(i--);
                Object.DestroyImmediate(o);
            }
        }

        public static void Frames(int n)
        {
            for (int i = 0; i < n; i++) Frame();
        }

        internal static void StartNow(MonoBehaviour b)
        {
            if (b.live && !b.started && Runs(b)) { b.started = true; Call(b, "Start", null, false); }
        }

        static bool Runs(MonoBehaviour b) { return !b.destroyed && b.enabled && b.gameObject.activeInHierarchy; }

        // The player taps go: a frame pressed (OnMouseDown), then a frame released (OnMouseUp).
        public static void Click(GameObject go) { Hold(go, 1); }

        // Pressed for `frames` frames (OnMouseDown, then OnMouseDrag on each further frame), then a release frame.
        // Dragged onto another object (physics is not simulated): the pointer moves over it and, while held, the two
        // touch as the scene's colliders would report it (OnCollisionStay to the scripts on go, before Update).
        public static void Hold(GameObject go, int frames, GameObject onto = null)
        {
            pressed = go;
            mousePosition = Camera.main.WorldToScreenPoint(go.transform.position);
            mouseDown = mouseHeld = true;
            Frame();
            mouseDown = false;
            if (!(onto is null)) mousePosition = Camera.main.WorldToScreenPoint(onto.transform.position);
            for (int i = 1; i < frames; i++)
            {
                if (!(onto is null)) go.Send("OnCollisionStay", new Collision { gameObject = onto }, true, SendMessageOptions.DontRequireReceiver);
                Frame();
            }
            mouseHeld = false;
            mouseUp = true;
            Frame();
            mouseUp = false;
            pressed = null;
        }

        // To every script on the object, enabled or not; not through layer 2 (Ignore Raycast) or a disabled collider.
        static void SendMouse(string message)
        {
            if (pressed.destroyed || pressed.layer == 2) return;
            Collider c = (Collider)pressed.Get(typeof(Collider));
            if (!(c is null) && !c.enabled) return;
            pressed.Send(message, null, false, SendMessageOptions.DontRequireReceiver);
        }

        // OnApplicationQuit to every script, then the save game is written.
        public static void Quit()
        {
            foreach (MonoBehaviour b in behaviours.ToArray()) Call(b, "OnApplicationQuit", null, false);
            PlayerPrefs.Save();
        }

        internal static void Awaken(Component c)
        {
            MonoBehaviour b = c as MonoBehaviour;
            if (b is null || c.gameObject.asset) return;
            b.live = true;
            behaviours.Add(b);
            Call(b, "Awake", null, false);
            if (b.enabled && !b.destroyed) Call(b, "OnEnable", null, false);
        }

        // Calls a script's method by name (private too); false when the script has none. A method that returns
        // IEnumerator runs as a coroutine, as Unity runs Start and the other messages.
        internal static bool Call(MonoBehaviour b, string name, object arg, bool hasArg)
        {
            MethodInfo m = Method(b.GetType(), name, hasArg ? arg : null, hasArg);
            if (m is null) return false;
            try
            {
                object r = m.Invoke(b, m.GetParameters().Length == 1 ? new[] { arg } : null);
                if (r is IEnumerator e) StartCoroutine(b, e);
            }
            catch (TargetInvocationException ex) { Report(ex.InnerException); }
            return true;
        }

        static MethodInfo Method(Type type, string name, object arg, bool hasArg)
        {
            string key = type.FullName + "." + name + (hasArg ? "(" + (arg == null ? "null" : arg.GetType().FullName) + ")" : "");
            MethodInfo found;
            if (methods.TryGetValue(key, out found)) return found;
            MethodInfo none = null;
            for (Type t = type; !(t is null) && t != typeof(MonoBehaviour) && found is null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (m.Name != name || m.IsGenericMethod) continue;
                    ParameterInfo[] p = m.GetParameters();
                    if (p.Length == 0 && none is null) none = m;
                    else if (hasArg && p.Length == 1 && (arg == null ? !p[0].ParameterType.IsValueType : p[0].ParameterType.IsInstanceOfType(arg))) { found = m; break; }
                }
            methods[key] = found = found ?? none;
            return found;
        }

        internal static void Report(Exception e)
        {
            Exceptions.Add(e);
            Debug.Log(e.GetType().Name + ": " + e.Message);
            Console.Error.WriteLine(e);
        }

        // Removal by reference (Equals follows Unity's null, so List.Remove could take another dead object).
        internal static void RemoveRef<T>(List<T> list, T item) where T : class
        {
            int i = list.FindIndex(x => ReferenceEquals(x, item));
            if (i >= 0) list.RemoveAt(i);
        }

        // A Component type by its simple class name, in the engine, the game (Assembly-CSharp) or any loaded assembly.
        internal static Type FindType(string name)
        {
            Type found;
            if (typesByName.TryGetValue(name, out found)) return found;
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                Type[] types;
                try { types = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { types = e.Types; }
                foreach (Type t in types)
                    if (!(t is null) && t.Name == name && typeof(Component).IsAssignableFrom(t)) { found = t; break; }
                if (!(found is null)) break;
            }
            typesByName[name] = found;
            return found;
        }
    }
}
