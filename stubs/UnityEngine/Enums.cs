// Stand-in for the Unity 4 engine (UnityEngine): the engine enums the scripts name (values as Unity numbers them).
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        OSXEditor = 0, OSXPlayer = 1, WindowsPlayer = 2, OSXWebPlayer = 3, WindowsWebPlayer = 5, WiiPlayer = 6,
        WindowsEditor = 7, IPhonePlayer = 8, PS3 = 9, XBOX360 = 10, Android = 11
    }

    /// <summary>
    /// English is 0 and Unknown 1 in this stub, while Unity's SystemLanguage lists dozens of
    /// languages and numbers English 10, so stored or compared numeric values differ.
    /// </summary>
    public enum SystemLanguage { English, Unknown }

    public enum NetworkReachability { NotReachable, ReachableViaCarrierDataNetwork, ReachableViaLocalAreaNetwork }

    [Flags]
    public enum RigidbodyConstraints
    {
        None = 0, FreezePositionX = 2, FreezePositionY = 4, FreezePositionZ = 8,
        FreezeRotationX = 16, FreezeRotationY = 32, FreezeRotationZ = 64
    }

    public enum PrimitiveType { Sphere, Capsule, Cylinder, Cube, Plane }

    public enum TextAnchor { UpperLeft, UpperCenter, UpperRight, MiddleLeft, MiddleCenter, MiddleRight, LowerLeft, LowerCenter, LowerRight }

    public enum TextureFormat { RGB24 = 3, RGBA32 = 4 }

    public enum WrapMode { Default = 0, Once = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

    public enum QueueMode { CompleteOthers = 0, PlayNow = 2 }

    public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

    public enum iPhoneKeyboardType { Default = 0, URL = 3 }
}
