/*
 * Static slots for one zone's id, tile count, map offset, textures and bundle.
 */
using UnityEngine;

public class Zona08 : MonoBehaviour {
	public static int ZonaId = 08;

	public static int NumeroTiles;
	public static int DesfaseMapa;
	public static Texture2D[] Textures;

	public static AssetBundle Bundle;

}
