using UnityEngine;

public partial class Zona13 : MonoBehaviour
{

	public static int ZonaId = 13;
	public static int NumeroTiles = 362;
	public static int DesfaseMapa = 12;  

	/// <summary>
	/// Sized once from NumeroTiles at class load; later changes won't resize it.
	/// </summary>
	public static Texture2D[] Textures = new Texture2D[Zona13.NumeroTiles];
	/// <summary>
	/// Stays null until a package is assigned.
	/// </summary>
	public static AssetBundle Bundle = null;


}
