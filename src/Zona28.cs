using UnityEngine;

public partial class Zona28 : MonoBehaviour {
	/// <summary>
	/// Static, so every Zona28 instance shares one zone's values.
	/// </summary>
	public static int ZonaId, NumeroTiles, DesfaseMapa;
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
}
