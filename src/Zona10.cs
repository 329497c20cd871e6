using UnityEngine;

public partial class Zona10 : MonoBehaviour
{
    //***Generales***//
    public static int                ZonaId;
    /// <summary>
    /// Static fields are shared by every Zona10 instance and persist across scene loads.
    /// </summary>
    public static int                NumeroTiles;
    public static int                DesfaseMapa;
    public static Texture2D[]        Textures;
    public static AssetBundle        Bundle;
}
