using P31RestKit;
using UnityEngine;

public partial class Zona9 : MonoBehaviour {

	/// <summary>
	/// Static fields, so every instance shares them and they outlive scene loads.
	/// </summary>
	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa;
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
}
