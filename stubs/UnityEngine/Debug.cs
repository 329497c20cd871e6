// Stand-in for the Unity 4 engine (UnityEngine): Debug.Log, one line on standard output as Unity's log shows it.
using System;

namespace UnityEngine
{
    public sealed class Debug
    {
        public static void Log(object message)
        {
            Console.Out.WriteLine(message == null ? "Null" : message.ToString());
        }
    }
}
