using UnityEngine;

/// <summary>
/// Static fields are shared by all instances and persist across scene loads.
/// </summary>
public class Zona24 : MonoBehaviour
{
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    /// <summary>
    /// Null until assigned; readers must check before indexing.
    /// </summary>
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
}
