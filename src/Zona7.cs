using UnityEngine;

public partial class Zona7 : MonoBehaviour
{
    /// <summary>
    /// Static fields, so every Zona7 instance shares one set of values.
    /// </summary>
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
}
