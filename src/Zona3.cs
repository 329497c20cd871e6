using UnityEngine;
public class Zona3 : MonoBehaviour {
    public static int ZonaId=3;
    public static int NumeroTiles = 67;
    public static int DesfaseMapa = 0;
    /// <summary>
    /// Array length is fixed at 67 when first used; later NumeroTiles changes won't resize it.
    /// </summary>
    public static Texture2D[] Textures = new Texture2D[NumeroTiles]; }
