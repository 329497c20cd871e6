// Stand-in for the Unity 4 engine (UnityEngine): the Vector2 and Vector3 value types. Not a renderer.
using System;
using System.Globalization;

namespace UnityEngine
{
    // Number format of Unity's ToString (Mono): the float to 7 significant digits, then halves away from zero;
    // never "-0.0".
    internal static class Fmt
    {
        internal static string F(float v, int digits)
        {
            // The decimal cast throws OverflowException on NaN, on infinities and above about
            // 7.9e28, so those values and anything beyond 1e20 keep the float's own format.
            if (float.IsNaN(v) || float.IsInfinity(v) || Math.Abs(v) > 1e20f)
                return v.ToString("F" + digits, CultureInfo.InvariantCulture);
            decimal d = Math.Round((decimal)v, digits, MidpointRounding.AwayFromZero);
            // Assigning 0m replaces a negative zero, such as -0.04 rounded to one digit, so the
            // sign never reaches the text.
            if (d == 0m) d = 0m;
            return d.ToString("F" + digits, CultureInfo.InvariantCulture);
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y) { this.x = x; this.y = y; }

        public static Vector2 zero { get { return new Vector2(0f, 0f); } }

        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0f); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }

        public override string ToString()
        {
            return "(" + Fmt.F(x, 1) + ", " + Fmt.F(y, 1) + ")";
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public Vector3(float x, float y) { this.x = x; this.y = y; this.z = 0f; }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }

        public float sqrMagnitude { get { return x * x + y * y + z * z; } }
        public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }
        public Vector3 normalized
        {
            get { float m = magnitude; return m > 1e-5f ? this / m : zero; }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator *(float d, Vector3 a) { return a * d; }
        public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

        // Unity compares vectors approximately: equal when closer than about 1e-5.
        public static bool operator ==(Vector3 lhs, Vector3 rhs) { return (lhs - rhs).sqrMagnitude < 9.99999944E-11f; }
        public static bool operator !=(Vector3 lhs, Vector3 rhs) { return !(lhs == rhs); }
        public override bool Equals(object other)
        {
            if (!(other is Vector3)) return false;
            Vector3 v = (Vector3)other;
            return x.Equals(v.x) && y.Equals(v.y) && z.Equals(v.z);
        }
        public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2); }

        public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }
        public static float Distance(Vector3 a, Vector3 b) { return (a - b).magnitude; }

        public static Vector3 Lerp(Vector3 from, Vector3 to, float t)
        {
            t = Mathf.Clamp01(t);
            return new Vector3(from.x + (to.x - from.x) * t, from.y + (to.y - from.y) * t, from.z + (to.z - from.z) * t);
        }

        // Spherical interpolation: the direction turns along the arc, the length goes linearly.
        public static Vector3 Slerp(Vector3 from, Vector3 to, float t)
        {
            t = Mathf.Clamp01(t);
            if (t == 1f) return to;
            double fx = from.x, fy = from.y, fz = from.z, tx = to.x, ty = to.y, tz = to.z;
            double lf = Math.Sqrt(fx * fx + fy * fy + fz * fz), lt = Math.Sqrt(tx * tx + ty * ty + tz * tz);
            if (lf < 1e-6 || lt < 1e-6) return Lerp(from, to, t);
            fx /= lf; fy /= lf; fz /= lf; tx /= lt; ty /= lt; tz /= lt;
            double dot = Math.Max(-1.0, Math.Min(1.0, fx * tx + fy * ty + fz * tz));
            double rx = tx - fx * dot, ry = ty - fy * dot, rz = tz - fz * dot;
            double rl = Math.Sqrt(rx * rx + ry * ry + rz * rz);
            if (rl < 1e-9) return Lerp(from, to, t);
            double theta = Math.Acos(dot) * t, c = Math.Cos(theta), s = Math.Sin(theta) / rl, len = lf + (lt - lf) * t;
            return new Vector3((float)((fx * c + rx * s) * len), (float)((fy * c + ry * s) * len), (float)((fz * c + rz * s) * len));
        }

        public static Vector3 MoveTowards(Vector3 current, Vector3 target, float maxDistanceDelta)
        {
            Vector3 d = target - current;
            float m = d.magnitude;
            if (m <= maxDistanceDelta || m == 0f) return target;
            return current + d / m * maxDistanceDelta;
        }

        public override string ToString()
        {
            return "(" + Fmt.F(x, 1) + ", " + Fmt.F(y, 1) + ", " + Fmt.F(z, 1) + ")";
        }
    }
}
