using System.Runtime.CompilerServices;
using UnityEngine;

public partial class Zona29 : MonoBehaviour
{
	/// <summary>
	/// Static fields are shared across every Zona29 instance in the scene.
	/// </summary>
	public static int ZonaId;

	public static int NumeroTiles;

	public static int DesfaseMapa;

	public static Texture2D[] Textures;

	public static AssetBundle Bundle;
}
