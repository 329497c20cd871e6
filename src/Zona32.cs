using UnityEngine;

/// <summary>
/// Fields are static, so every Zona32 component shares one set of values.
/// </summary>
public class Zona32 : MonoBehaviour
{
	// -----------------------------------------------
	// Constantes
	// -----------------------------------------------
	public static int				ZonaId;
	/// <summary>
	/// Static ints start at zero until some code assigns them.
	/// </summary>
	public static int				NumeroTiles;
	public static int				DesfaseMapa;
	
	// -----------------------------------------------
	// Lista de texturas
	// -----------------------------------------------
	public static Texture2D[]		Textures;
}
