using UnityEngine;

public partial class Zona21 : MonoBehaviour
{
	/// <summary>
	/// Static fields are shared by every instance and persist across scene loads.
	/// </summary>
	public static int ZonaId;

	public static int NumeroTiles;

	public static int DesfaseMapa;

	public static Texture2D[] Textures;

	public static AssetBundle Bundle;
}
