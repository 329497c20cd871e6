using UnityEngine;

public partial class Zona17 : MonoBehaviour {
    /// <summary>
    /// Static fields are shared by every Zona17 instance, not per object.
    /// </summary>
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    /// <summary>
    /// Null until assigned.
    /// </summary>
    public static AssetBundle Bundle;
}
