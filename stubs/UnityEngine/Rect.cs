// Stand-in for the Unity 4 engine (UnityEngine): the Rect value type (screen rectangles). Not a renderer.
namespace UnityEngine
{
    public struct Rect
    {
        public float x { get; set; }
        public float y { get; set; }
        public float width { get; set; }
        public float height { get; set; }

        public Rect(float left, float top, float width, float height) : this()
        {
            x = left; y = top; this.width = width; this.height = height;
        }
    }
}
