using UnityEngine;

public partial class Zona15 : MonoBehaviour 
{
	/// <summary>
	/// Static, so every Zona15 component shares one set of values.
	/// </summary>
	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa; // Los mapas con número de tiles impar tienen un X desface natural
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
}
