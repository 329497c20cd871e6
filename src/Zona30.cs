/*
 * Holds zone 30's map layout as one encoded string and, when CargarMapas runs, hands it with the
 * static Maps array to Zona1.LeerMapas, which writes the zone id, tile count and map offset back
 * through out parameters. The string describes a single 15 by 15 grid for map 897. It is wall
 * everywhere except a 13 by 3 walkable floor strip on rows 3 to 5, columns 1 to 13, with a
 * walkable stair cell at (10,4). Four tree decorations sit on wall cells at (1,1), (13,1), (1,7)
 * and (13,7). Until CargarMapas is called, nothing from the string reaches Maps or the counters.
 */
using UnityEngine;

/// <summary>
/// Every member is static, so the loaded maps and counters are shared across the whole program
/// rather than per component, and a second CargarMapas call writes the three counters again.
/// </summary>
public class Zona30 : MonoBehaviour {

	#region PROPIEDADES DE CLASE
	/// <summary>
	/// Written by CargarMapas through an out parameter; in this zone's string the second header
	/// field is 30.
	/// </summary>
	public static int ZonaId;															//ZonaId
	public static int NumeroTiles;														//Numero de tiles zona
	/// <summary>
	/// Starts at 0 and is overwritten on load; in this string the third header field and the map's
	/// own id are both 897.
	/// </summary>
	public static int DesfaseMapa=0;													//Iteracion tile mapa
	
	/// <summary>
	/// Allocated once with 32 slots when the class is first used. The reference is passed to
	/// LeerMapas by value, so LeerMapas works on this same array and the Maps field itself is never
	/// replaced. The string carries one map, with index 0, and has no '#' separator for a second.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	
	public static int Columnas =10;		
	public static int Celdas =12;														//Columnas de tiles para mapear
	
	// NumeroTiles@ZonaId@DesfaseMapa@indice|IdMapa|x,y,tile,caminable,TipoObjeto,Caracteristicas=...|x,y,decoracion=...#mapa...
	// Tiles: 1 suelo, 2 muro, 3 hierba, 4 puerta, 5 escalera; decoraciones: 6 hierba alta, 7 arbol.
	// Mapa 897 (ZonaInicio de la zona 30): pasarela con escalera 9999 (no hay mas niveles).
	static string HiperCadena = "7@30@897@"
		+ "0|897|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,2,false,NO,0=2,1,2,false,NO,0=3,1,2,false,NO,0=4,1,2,false,NO,0=5,1,2,false,NO,0=6,1,2,false,NO,0=7,1,2,false,NO,0=8,1,2,false,NO,0=9,1,2,false,NO,0=10,1,2,false,NO,0=11,1,2,false,NO,0=12,1,2,false,NO,0=13,1,2,false,NO,0=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,2,false,NO,0=2,2,2,false,NO,0=3,2,2,false,NO,0=4,2,2,false,NO,0=5,2,2,false,NO,0=6,2,2,false,NO,0=7,2,2,false,NO,0=8,2,2,false,NO,0=9,2,2,false,NO,0=10,2,2,false,NO,0=11,2,2,false,NO,0=12,2,2,false,NO,0=13,2,2,false,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,NO,0=3,3,1,true,NO,0=4,3,1,true,NO,0=5,3,1,true,NO,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,5,true,Escalera,9999=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
		+ "0,5,2,false,NO,0=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,2,false,NO,0="
		+ "0,6,2,false,NO,0=1,6,2,false,NO,0=2,6,2,false,NO,0=3,6,2,false,NO,0=4,6,2,false,NO,0=5,6,2,false,NO,0=6,6,2,false,NO,0=7,6,2,false,NO,0=8,6,2,false,NO,0=9,6,2,false,NO,0=10,6,2,false,NO,0=11,6,2,false,NO,0=12,6,2,false,NO,0=13,6,2,false,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,2,false,NO,0=2,7,2,false,NO,0=3,7,2,false,NO,0=4,7,2,false,NO,0=5,7,2,false,NO,0=6,7,2,false,NO,0=7,7,2,false,NO,0=8,7,2,false,NO,0=9,7,2,false,NO,0=10,7,2,false,NO,0=11,7,2,false,NO,0=12,7,2,false,NO,0=13,7,2,false,NO,0=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,2,false,NO,0=2,8,2,false,NO,0=3,8,2,false,NO,0=4,8,2,false,NO,0=5,8,2,false,NO,0=6,8,2,false,NO,0=7,8,2,false,NO,0=8,8,2,false,NO,0=9,8,2,false,NO,0=10,8,2,false,NO,0=11,8,2,false,NO,0=12,8,2,false,NO,0=13,8,2,false,NO,0=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0="
		+ "0,10,2,false,NO,0=1,10,2,false,NO,0=2,10,2,false,NO,0=3,10,2,false,NO,0=4,10,2,false,NO,0=5,10,2,false,NO,0=6,10,2,false,NO,0=7,10,2,false,NO,0=8,10,2,false,NO,0=9,10,2,false,NO,0=10,10,2,false,NO,0=11,10,2,false,NO,0=12,10,2,false,NO,0=13,10,2,false,NO,0=14,10,2,false,NO,0="
		+ "0,11,2,false,NO,0=1,11,2,false,NO,0=2,11,2,false,NO,0=3,11,2,false,NO,0=4,11,2,false,NO,0=5,11,2,false,NO,0=6,11,2,false,NO,0=7,11,2,false,NO,0=8,11,2,false,NO,0=9,11,2,false,NO,0=10,11,2,false,NO,0=11,11,2,false,NO,0=12,11,2,false,NO,0=13,11,2,false,NO,0=14,11,2,false,NO,0="
		+ "0,12,2,false,NO,0=1,12,2,false,NO,0=2,12,2,false,NO,0=3,12,2,false,NO,0=4,12,2,false,NO,0=5,12,2,false,NO,0=6,12,2,false,NO,0=7,12,2,false,NO,0=8,12,2,false,NO,0=9,12,2,false,NO,0=10,12,2,false,NO,0=11,12,2,false,NO,0=12,12,2,false,NO,0=13,12,2,false,NO,0=14,12,2,false,NO,0="
		+ "0,13,2,false,NO,0=1,13,2,false,NO,0=2,13,2,false,NO,0=3,13,2,false,NO,0=4,13,2,false,NO,0=5,13,2,false,NO,0=6,13,2,false,NO,0=7,13,2,false,NO,0=8,13,2,false,NO,0=9,13,2,false,NO,0=10,13,2,false,NO,0=11,13,2,false,NO,0=12,13,2,false,NO,0=13,13,2,false,NO,0=14,13,2,false,NO,0="
		+ "0,14,2,false,NO,0=1,14,2,false,NO,0=2,14,2,false,NO,0=3,14,2,false,NO,0=4,14,2,false,NO,0=5,14,2,false,NO,0=6,14,2,false,NO,0=7,14,2,false,NO,0=8,14,2,false,NO,0=9,14,2,false,NO,0=10,14,2,false,NO,0=11,14,2,false,NO,0=12,14,2,false,NO,0=13,14,2,false,NO,0=14,14,2,false,NO,0"
		+ "|1,1,7=13,1,7=1,7,7=13,7,7";
	#endregion

	
	#region METODOS PRINCIPALES
	/// <summary>
	/// Must run before Maps or the counters are read; until then they keep their initial values.
	/// </summary>
	public static void CargarMapas()	{
		// HiperCadena is private, so this call is the only place the class hands its layout out,
		// and the out arguments oblige LeerMapas to assign all three counters before it returns.
		Zona1.LeerMapas(HiperCadena, Maps, out NumeroTiles, out ZonaId, out DesfaseMapa);
	}
	#endregion	
	
}
