using UnityEngine;

public partial class Zona5 : MonoBehaviour {

    /// <summary>
    /// Static fields are shared by every Zona5 instance, not per component.
    /// </summary>
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;

}
