using UnityEngine;

public partial class Zona8 : MonoBehaviour {
	
	/// <summary>
	/// Static fields are shared by every Zona8 instance, not per component.
	/// </summary>
	public static int ZonaId = 7;
	public static int NumeroTiles = 49;
	public static int DesfaseMapa = 16;
	
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
}
