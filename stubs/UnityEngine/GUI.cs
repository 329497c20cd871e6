// Stand-in for the Unity 4 engine (UnityEngine): the immediate-mode GUI. Not a renderer: drawing does nothing,
// buttons are never pressed, a scroll view keeps its position; skin and color are kept.
namespace UnityEngine
{
    public sealed class GUI
    {
        static Color guiColor = Color.white;

        public static GUISkin skin { get; set; }
        public static Color color { get { return guiColor; } set { guiColor = value; } }

        public static void DrawTexture(Rect position, Texture image) { }
        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, Texture image) { }
        public static void Label(Rect position, string text) { }
        public static bool Button(Rect position, string text) { return false; }
        public static bool Button(Rect position, Texture image) { return false; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static void EndScrollView() { }
    }
}
