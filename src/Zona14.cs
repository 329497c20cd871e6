using UnityEngine;

public partial class Zona14 : MonoBehaviour {
	/// <summary>
	/// Static fields, so every Zona14 instance shares one set of values.
	/// </summary>
	public static int ZonaId = 14;
	public static int NumeroTiles = 66;
	public static int DesfaseMapa =0;
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
}
