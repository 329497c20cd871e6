// Stand-in for the Unity 4 engine (UnityEngine): Caching, the asset bundle cache. Always ready; a (url, version)
// counts as cached once WWW.LoadFromCacheOrDownload fetched it successfully in this run.
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class Caching
    {
        static readonly HashSet<string> cached = new HashSet<string>();

        public static bool ready { get { return true; } }

        public static bool IsVersionCached(string url, int version)
        {
            lock (cached) return cached.Contains(version + "|" + url);
        }

        internal static void Remember(string url, int version)
        {
            lock (cached) cached.Add(version + "|" + url);
        }
    }
}
