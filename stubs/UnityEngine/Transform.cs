// Stand-in for the Unity 4 engine (UnityEngine): Transform - parent/child, Find with "A/B" paths (absent
// children are blank placeholders, which iterating leaves out), positions as translation and scale (rotation
// kept, not applied to children's positions). Not a renderer.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        [NonSerialized] internal Transform parentT;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();

        internal Transform() { }

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        Vector3 WorldScale { get { return parentT is null ? localScale : Mul(parentT.WorldScale, localScale); } }

        public Vector3 position
        {
            get { return parentT is null ? localPosition : parentT.position + Mul(parentT.WorldScale, localPosition); }
            set { localPosition = parentT is null ? value : Div(value - parentT.position, parentT.WorldScale); }
        }

        public Quaternion rotation
        {
            get { return parentT is null ? localRotation : parentT.rotation * localRotation; }
            set { localRotation = parentT is null ? value : Quaternion.Inverse(parentT.rotation) * value; }
        }

        // Re-parenting keeps the world position, scale and rotation, as Unity does.
        public Transform parent
        {
            get { return parentT; }
            set
            {
                Vector3 p = position, s = WorldScale;
                Quaternion r = rotation;
                SetParentRaw(value);
                position = p;
                localScale = parentT is null ? s : Div(s, parentT.WorldScale);
                rotation = r;
            }
        }

        internal void SetParentRaw(Transform p)
        {
            for (Transform t = p; !(t is null); t = t.parentT)
                if (ReferenceEquals(t, this)) return;
            if (!(parentT is null)) Engine.RemoveRef(parentT.children, this);
            parentT = p;
            if (!(p is null)) p.children.Add(this);
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (!(t.parentT is null)) t = t.parentT;
                return t;
            }
        }

        public void Translate(float x, float y, float z) { position += rotation * new Vector3(x, y, z); }
        public void Rotate(float xAngle, float yAngle, float zAngle) { localRotation = localRotation * Quaternion.Euler(xAngle, yAngle, zAngle); }

        // Direct children by name, segment by segment; a script's own child comes first, then the placeholder
        // already made for that name, else a new placeholder.
        public Transform Find(string name)
        {
            Transform t = this;
            string[] parts = name.Split('/');
            for (int i = 0; i < parts.Length; i++)
            {
                t = t.Child(parts[i]);
                if (i < parts.Length - 1) t.gameObject.Use();   // looked through: it exists
            }
            return t;
        }

        public Transform FindChild(string name) { return Find(name); }

        Transform Child(string name)
        {
            Transform placeholder = null;
            foreach (Transform c in children)
            {
                GameObject g = c.gameObject;
                if (g.destroyed || g.name != name) continue;
                if (!g.blank) return c;
                if (placeholder is null) placeholder = c;
            }
            return placeholder ?? GameObject.Placeholder(name, this).transform;
        }

        // The children that exist: a placeholder that compares equal to null stands for none (Find of an absent child).
        public IEnumerator GetEnumerator() { return children.FindAll(c => c.gameObject).GetEnumerator(); }

        static Vector3 Mul(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        static Vector3 Div(Vector3 a, Vector3 b) { return new Vector3(D(a.x, b.x), D(a.y, b.y), D(a.z, b.z)); }
        static float D(float a, float b) { return b == 0f ? 0f : a / b; }
    }
}
