// Stand-in for the Unity 4 engine (UnityEngine): Screen, a fixed 960x640 landscape phone screen.
namespace UnityEngine
{
    public sealed class Screen
    {
        public static int width { get { return 960; } }
        public static int height { get { return 640; } }
    }
}
