// Stand-in for the Unity 4 engine (UnityEngine): Physics.Raycast - no geometry: while a tap lasts
// (Engine.Click/Hold) every ray hits the tapped object, if its layer is in the mask and its collider enabled.
namespace UnityEngine
{
    public sealed class Physics
    {
        const int DefaultRaycastLayers = ~(1 << 2);

        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, Mathf.Infinity, DefaultRaycastLayers); }
        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance) { return Raycast(ray, out hitInfo, distance, DefaultRaycastLayers); }

        public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
        {
            hitInfo = new RaycastHit();
            GameObject go = Engine.MouseTarget;
            if (go is null || go.destroyed || (layerMask & (1 << go.layer)) == 0) return false;
            Collider c = go.GetComponent<Collider>() ?? go.AddComponent<BoxCollider>();
            if (!c.enabled) return false;
            hitInfo.collider = c;
            return true;
        }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Transform transform { get { return collider is null ? null : collider.transform; } }
    }
}
