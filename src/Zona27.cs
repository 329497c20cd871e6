using UnityEngine;
 
public class Zona27 : MonoBehaviour {
	public static int ZonaId = 27;

	public static int NumeroTiles;
	public static int DesfaseMapa;
	/// <summary>
	/// Stays null until assigned, so check before indexing, as with Bundle below.
	/// </summary>
	public static Texture2D[] Textures;

	public static AssetBundle Bundle;

}
