using UnityEngine;

/// <summary>
/// Static fields are shared across instances and hold zero or null until assigned.
/// </summary>
public class Zona11 : MonoBehaviour {
	public static int ZonaId = 11;

	public static int NumeroTiles;
	public static int DesfaseMapa;
	public static Texture2D[] Textures;

	public static AssetBundle Bundle;

}
