// Stand-in for the Unity 4 engine (UnityEngine): Input - the mouse as the host's taps (Engine.Click/Hold) leave
// it; no touches (touchCount 0), no axes. Not a renderer.
namespace UnityEngine
{
    public sealed class Input
    {
        public static Vector3 mousePosition { get { return Engine.mousePosition; } }
        public static bool GetMouseButton(int button) { return button == 0 && Engine.mouseHeld; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && Engine.mouseDown; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && Engine.mouseUp; }
        public static int touchCount { get { return 0; } }
        public static Touch GetTouch(int index) { return new Touch(); }
        public static float GetAxis(string axisName) { return 0f; }
    }

    public struct Touch
    {
        public TouchPhase phase { get; internal set; }
        public Vector2 position { get; internal set; }
        public Vector2 deltaPosition { get; internal set; }
    }

    public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }
}
