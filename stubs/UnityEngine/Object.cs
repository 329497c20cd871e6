// Stand-in for the Unity 4 engine (UnityEngine): Object, the base of every engine object, with Unity's null
// (==, != and if (obj)), Instantiate, Destroy and DestroyImmediate. Not a renderer.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] string objectName = "";
        [NonSerialized] internal bool destroyed;   // Destroy has taken effect
        [NonSerialized] internal bool blank;       // a placeholder, or a component made with `new`

        // What Unity's overloaded == reports as null: destroyed, blank, or (for a component) on such an object.
        internal virtual bool IsNull { get { return destroyed || blank; } }
        // No engine object behind it (destroyed, or a component made with `new`): two such compare equal, as in
        // Unity. Two distinct placeholders stand for distinct scene objects and do not.
        internal virtual bool NoNative { get { return destroyed; } }

        internal virtual string GetName() { return objectName; }
        internal virtual void SetName(string value) { objectName = value; }
        public string name { get { return GetName(); } set { SetName(value); } }

        public static bool operator ==(Object x, Object y)
        {
            if (ReferenceEquals(x, y)) return true;
            if (x is null) return y.IsNull;
            if (y is null) return x.IsNull;
            return x.NoNative && y.NoNative;
        }
        public static bool operator !=(Object x, Object y) { return !(x == y); }
        public static implicit operator bool(Object exists) { return !(exists is null) && !exists.IsNull; }

        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull; }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject;
            Transform t = go is null ? null : go.transform;
            return Instantiate(original, t is null ? Vector3.zero : t.position, t is null ? Quaternion.identity : t.rotation);
        }

        // A GameObject is cloned with its children and components (public fields copied, as Unity copies the
        // serialized ones). Any other original (missing art: a texture where a prefab stood) gives a blank
        // prefab instance named after it.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            if (original is null) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject;
            var made = new List<Component>();
            GameObject clone = source is null ? new GameObject("") { autoFill = true } : CloneTree(source, null, made);
            clone.name = original.name + "(Clone)";
            clone.blank = false;
            clone.prefabRoot = true;
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            foreach (Component c in made) Engine.Awaken(c);
            return clone;
        }

        static GameObject CloneTree(GameObject source, Transform parent, List<Component> made)
        {
            GameObject go = new GameObject(source.name);
            go.tag = source.tag;
            go.layer = source.layer;
            go.activeSelf = source.activeSelf;
            go.blank = source.blank;
            go.autoFill = source.autoFill;
            go.untried = source.untried;
            Transform st = source.transform, t = go.transform;
            t.localPosition = st.localPosition;
            t.localRotation = st.localRotation;
            t.localScale = st.localScale;
            if (!(parent is null)) t.SetParentRaw(parent);
            foreach (Component sc in source.components)
            {
                if (sc is Transform || sc.destroyed) continue;
                Component c = go.Attach(sc.GetType());
                CopyFields(sc, c);
                made.Add(c);
            }
            foreach (Transform child in st.children.ToArray())
                if (!child.gameObject.destroyed) CloneTree(child.gameObject, t, made);
            return go;
        }

        static void CopyFields(Component from, Component to)
        {
            Assembly engine = typeof(Object).Assembly;
            for (Type type = from.GetType(); type != typeof(Component); type = type.BaseType)
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsDefined(typeof(NonSerializedAttribute), false) && !f.IsInitOnly && (f.IsPublic || type.Assembly == engine))
                        f.SetValue(to, f.GetValue(from));
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }

        // Takes effect at the end of the frame in which t seconds have passed.
        public static void Destroy(Object obj, float t)
        {
            if (obj is null) return;
            Engine.pendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj is null || obj.destroyed) return;
            if (obj is GameObject go) go.DestroyNow();
            else if (obj is Component c) { if (!(c is Transform)) c.DestroyNow(); } // Unity refuses to destroy a Transform
            else obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target) { }
    }
}
