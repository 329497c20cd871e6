// Stand-in for the Unity 4 engine (UnityEngine): Camera - main, and screen/world conversions of a camera looking
// along +z at 64 pixels per world unit (Unity's default orthographic size 5 on a 640-pixel-high screen).
namespace UnityEngine
{
    public sealed class Camera : Behaviour
    {
        const float PixelsPerUnit = 64f;

        // The object tagged "MainCamera", else the one named "Main Camera" (a placeholder if no script made it).
        public static Camera main
        {
            get
            {
                GameObject go = null;
                foreach (GameObject g in Engine.objects)
                    if (g.tag == "MainCamera" && !g.destroyed && g.activeInHierarchy) { go = g; break; }
                if (go is null) go = GameObject.Find("Main Camera");
                return go.GetComponent<Camera>() ?? go.AddComponent<Camera>();
            }
        }

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(ScreenToWorldPoint(new Vector3(position.x, position.y, 0f)), new Vector3(0f, 0f, 1f));
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3(c.x + (position.x - Screen.width / 2f) / PixelsPerUnit,
                c.y + (position.y - Screen.height / 2f) / PixelsPerUnit, c.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3((position.x - c.x) * PixelsPerUnit + Screen.width / 2f,
                (position.y - c.y) * PixelsPerUnit + Screen.height / 2f, position.z - c.z);
        }
    }
}
