using UnityEngine;

public partial class Zona4 : MonoBehaviour {

    /// <summary>
    /// Static fields are shared by every Zona4 instance, not per component.
    /// </summary>
    public static int ZonaId;

    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;

    public Zona4()
    {
    }
}
