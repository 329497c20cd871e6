// Stand-in for the Unity 4 engine (UnityEngine): the Random number source. One System.Random behind it;
// the environment variable UNITY_RANDOM_SEED, when set, seeds it at first use so runs can be repeated.
using System;

namespace UnityEngine
{
    public sealed class Random
    {
        static System.Random rng;
        static int currentSeed;

        static System.Random Rng
        {
            get
            {
                if (rng == null)
                {
                    int s;
                    string env = Environment.GetEnvironmentVariable("UNITY_RANDOM_SEED");
                    if (!int.TryParse(env, out s)) s = Environment.TickCount;
                    seed = s;
                }
                return rng;
            }
        }

        public static int seed
        {
            get { if (rng == null) Rng.Next(); return currentSeed; }
            set { currentSeed = value; rng = new System.Random(value); }
        }

        // Max exclusive; min when max <= min.
        public static int Range(int min, int max)
        {
            if (max <= min) return min;
            return Rng.Next(min, max);
        }

        // Max inclusive.
        public static float Range(float min, float max)
        {
            double t = Rng.Next() / (double)(int.MaxValue - 1);
            return (float)(min + (max - min) * t);
        }
    }
}
