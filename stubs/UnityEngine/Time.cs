// Stand-in for the Unity 4 engine (UnityEngine): Time - a fixed frame of 1/30 s; time advances by it each frame.
namespace UnityEngine
{
    public sealed class Time
    {
        public static float deltaTime { get { return 1f / 30f; } }
        public static float time { get; internal set; }
    }
}
