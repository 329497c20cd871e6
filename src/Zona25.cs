using UnityEngine;

public partial class Zona25 : MonoBehaviour
{
    /// <summary>
    /// Static fields are shared by every Zona25 instance, one value per process.
    /// </summary>
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
}
