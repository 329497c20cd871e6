using UnityEngine;

public partial class Zona11 : MonoBehaviour {
	/// <summary>
	/// Static fields, so every Zona11 instance shares one set of values.
	/// </summary>
	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa;
	/// <summary>
	/// Null until assigned; check before indexing.
	/// </summary>
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
}
