// Stand-in for the Unity 4 engine (UnityEngine): Application, as on an Android phone on Wi-Fi in English.
// OpenURL, ExternalCall and Quit only print a line on standard output; Quit also tells the host to stop.
using System;
using System.IO;

namespace UnityEngine
{
    public sealed class Application
    {
        public static RuntimePlatform platform { get { return RuntimePlatform.Android; } }
        public static SystemLanguage systemLanguage { get { return SystemLanguage.English; } }
        public static NetworkReachability internetReachability { get { return NetworkReachability.ReachableViaLocalAreaNetwork; } }

        // The game's data folder, with '/' separators as Unity gives it.
        public static string dataPath
        {
            get { return Path.Combine(AppContext.BaseDirectory, "Data").Replace('\\', '/'); }
        }

        public static void OpenURL(string url)
        {
            Console.Out.WriteLine("OpenURL: " + url);
        }

        public static void ExternalCall(string functionName, params object[] args)
        {
            Console.Out.WriteLine("ExternalCall: " + functionName + "(" + string.Join(", ", args ?? new object[0]) + ")");
        }

        public static void Quit()
        {
            Engine.QuitRequested = true;
            Console.Out.WriteLine("Application.Quit");
        }
    }
}
