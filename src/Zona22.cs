using UnityEngine;

public partial class Zona22 : MonoBehaviour {

    /// <summary>
    /// Static fields, so all instances and readers share one copy per zone.
    /// </summary>
    public static int ZonaId = 22;

    public static int NumeroTiles;

    public static int DesfaseMapa = 0;

	public static Texture2D[] Textures;

	public static AssetBundle Bundle ;

}
