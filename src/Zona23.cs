using UnityEngine;

public partial class Zona23 : MonoBehaviour {

    /// <summary>
    /// Static, so every Zona23 instance shares one zone's data.
    /// </summary>
    public static int ZonaId;
    
    public static int NumeroTiles;
    
    public static int DesfaseMapa;

    public static Texture2D[] Textures;

    public static AssetBundle Bundle;

}
