using UnityEngine;

/// <summary>
/// Static fields share one copy across all instances and scenes.
/// </summary>
public class Zona16 : MonoBehaviour {
	public static int ZonaId=16;
    public static int NumeroTiles=6;
    public static int DesfaseMapa=3;
    /// <summary>
    /// Null until assigned elsewhere.
    /// </summary>
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
}
