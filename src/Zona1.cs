/*
 * Holds zone 1's maps as one delimited text constant and turns them into Mapa objects with Tile
 * grids. CargarMapas hands that constant to LeerMapas, which fills the static Maps slots named by
 * each map's index and writes the header's tile count, zone id and map offset into the three
 * static fields. LeerMapas is public and static, so other zone classes pass their own strings and
 * arrays to it. Each call builds fresh objects, so a change made to a loaded tile lasts only until
 * the zone is loaded again.
 */
using UnityEngine;

public class Zona1 : MonoBehaviour {

	#region PROPIEDADES DE CLASE
	/// <summary>
	/// Set from the second header field; 1 after CargarMapas reads "7@1@0@".
	/// </summary>
	public static int ZonaId;															//ZonaId
	/// <summary>
	/// Set from the first header field; 7 after CargarMapas. Every Mapa built for this zone
	/// receives it.
	/// </summary>
	public static int NumeroTiles;														//Numero de tiles zona
	/// <summary>
	/// Set from the third header field; 0 for this zone. In the data each map's index plus this
	/// offset equals its IdMapa (1+0 gives 1, 13+0 gives 13), but LeerMapas only stores the value
	/// and indexes Maps by the first map field alone.
	/// </summary>
	public static int DesfaseMapa=0;													//Iteracion tile mapa
	
	/// <summary>
	/// Indexed directly by each map's index field, so every index in the string must be below 32.
	/// Slots that no map names (here all but 1 and 13) stay null, and a reload replaces slots 1 and
	/// 13 with new objects.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	
	/// <summary>
	/// LeerMapas neither reads nor sets these, so they keep their initial values whatever the
	/// string holds.
	/// </summary>
	public static int Columnas =10;		
	public static int Celdas =12;														//Columnas de tiles para mapear
	
	// NumeroTiles@ZonaId@DesfaseMapa@indice|IdMapa|x,y,tile,caminable,TipoObjeto,Caracteristicas=...|x,y,decoracion=...#mapa...
	// Tiles: 1 suelo, 2 muro, 3 hierba, 4 puerta, 5 escalera; decoraciones: 6 hierba alta, 7 arbol.
	// Mapa 1: partida nueva, el personaje empieza en 7,7 (AventuraManager.StartCelda).
	//   ###############   # muro, . suelo, g hierba (Caza), E malo (mira abajo),
	//   #.............#   o objeto 13, D puerta al mapa 13 (y el 13 vuelve por 0,4);
	//   #.ggg....E....#   en el 13 una escalera (10,2) baja al mapa 17 de la Zona2.
	//   #.ggg.........#   Filas 10-14 muro (fuera de la vista).
	//   #.ggg.........D
	//   #.............#
	//   #.....o.......#
	//   #.............#
	//   #.............#
	//   ###############
	// Mapa 13: ademas monedas en 2,8 (objeto 321), la llave 315 en 11,6 y una puerta con llave 315 en 13,7 que
	// guarda diamantes en 13,8 (objeto 318; 12,8 muro). La escalera (10,2) queda entre muros (9,2, 11,2 y 10,3):
	// solo se llega por 10,1, donde esta el personaje de historia (malo final 1). Vencido, pide la llave inglesa
	// (objeto 349, en 8,2); el intercambio libera su casilla, caminable en los datos para que siga libre al
	// volver a cargar la zona.
	static string HiperCadena = "7@1@0@"
		+ "1|1|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,NO,0=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,3,true,Caza,0=3,2,3,true,Caza,0=4,2,3,true,Caza,0=5,2,1,true,NO,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,NO,0=9,2,1,false,Enemigo,2=10,2,1,true,NO,0=11,2,1,true,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,3,true,Caza,0=3,3,3,true,Caza,0=4,3,3,true,Caza,0=5,3,1,true,NO,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,1,true,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,2,false,NO,0=1,4,1,true,NO,0=2,4,3,true,Caza,0=3,4,3,true,Caza,0=4,4,3,true,Caza,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,4,true,Puerta,13="
		+ "0,5,2,false,NO,0=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,1,true,NO,0=6,5,1,true,NO,0=7,5,1,true,NO,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,2,false,NO,0="
		+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,1,true,NO,0=6,6,1,true,Objeto,13=7,6,1,true,NO,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,NO,0=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,1,true,NO,0=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,NO,0=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,1,true,NO,0=13,8,1,true,NO,0=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0="
		+ "0,10,2,false,NO,0=1,10,2,false,NO,0=2,10,2,false,NO,0=3,10,2,false,NO,0=4,10,2,false,NO,0=5,10,2,false,NO,0=6,10,2,false,NO,0=7,10,2,false,NO,0=8,10,2,false,NO,0=9,10,2,false,NO,0=10,10,2,false,NO,0=11,10,2,false,NO,0=12,10,2,false,NO,0=13,10,2,false,NO,0=14,10,2,false,NO,0="
		+ "0,11,2,false,NO,0=1,11,2,false,NO,0=2,11,2,false,NO,0=3,11,2,false,NO,0=4,11,2,false,NO,0=5,11,2,false,NO,0=6,11,2,false,NO,0=7,11,2,false,NO,0=8,11,2,false,NO,0=9,11,2,false,NO,0=10,11,2,false,NO,0=11,11,2,false,NO,0=12,11,2,false,NO,0=13,11,2,false,NO,0=14,11,2,false,NO,0="
		+ "0,12,2,false,NO,0=1,12,2,false,NO,0=2,12,2,false,NO,0=3,12,2,false,NO,0=4,12,2,false,NO,0=5,12,2,false,NO,0=6,12,2,false,NO,0=7,12,2,false,NO,0=8,12,2,false,NO,0=9,12,2,false,NO,0=10,12,2,false,NO,0=11,12,2,false,NO,0=12,12,2,false,NO,0=13,12,2,false,NO,0=14,12,2,false,NO,0="
		+ "0,13,2,false,NO,0=1,13,2,false,NO,0=2,13,2,false,NO,0=3,13,2,false,NO,0=4,13,2,false,NO,0=5,13,2,false,NO,0=6,13,2,false,NO,0=7,13,2,false,NO,0=8,13,2,false,NO,0=9,13,2,false,NO,0=10,13,2,false,NO,0=11,13,2,false,NO,0=12,13,2,false,NO,0=13,13,2,false,NO,0=14,13,2,false,NO,0="
		+ "0,14,2,false,NO,0=1,14,2,false,NO,0=2,14,2,false,NO,0=3,14,2,false,NO,0=4,14,2,false,NO,0=5,14,2,false,NO,0=6,14,2,false,NO,0=7,14,2,false,NO,0=8,14,2,false,NO,0=9,14,2,false,NO,0=10,14,2,false,NO,0=11,14,2,false,NO,0=12,14,2,false,NO,0=13,14,2,false,NO,0=14,14,2,false,NO,0"
		+ "|2,2,6=3,2,6=4,2,6=2,3,6=3,3,6=4,3,6=2,4,6=3,4,6=4,4,6"
		+ "#13|13|"
		+ "0,0,2,false,NO,0=1,0,2,false,NO,0=2,0,2,false,NO,0=3,0,2,false,NO,0=4,0,2,false,NO,0=5,0,2,false,NO,0=6,0,2,false,NO,0=7,0,2,false,NO,0=8,0,2,false,NO,0=9,0,2,false,NO,0=10,0,2,false,NO,0=11,0,2,false,NO,0=12,0,2,false,NO,0=13,0,2,false,NO,0=14,0,2,false,NO,0="
		+ "0,1,2,false,NO,0=1,1,1,true,NO,0=2,1,1,true,NO,0=3,1,1,true,NO,0=4,1,1,true,NO,0=5,1,1,true,NO,0=6,1,1,true,NO,0=7,1,1,true,NO,0=8,1,1,true,NO,0=9,1,1,true,NO,0=10,1,1,true,Enemigo Final,1=11,1,1,true,NO,0=12,1,1,true,NO,0=13,1,1,true,NO,0=14,1,2,false,NO,0="
		+ "0,2,2,false,NO,0=1,2,1,true,NO,0=2,2,1,true,NO,0=3,2,1,true,NO,0=4,2,1,true,NO,0=5,2,1,true,NO,0=6,2,1,true,NO,0=7,2,1,true,NO,0=8,2,1,true,Objeto,349=9,2,2,false,NO,0=10,2,5,true,Escalera,17=11,2,2,false,NO,0=12,2,1,true,NO,0=13,2,1,true,NO,0=14,2,2,false,NO,0="
		+ "0,3,2,false,NO,0=1,3,1,true,NO,0=2,3,1,true,NO,0=3,3,1,true,NO,0=4,3,1,true,NO,0=5,3,1,true,NO,0=6,3,1,true,NO,0=7,3,1,true,NO,0=8,3,1,true,NO,0=9,3,1,true,NO,0=10,3,2,false,NO,0=11,3,1,true,NO,0=12,3,1,true,NO,0=13,3,1,true,NO,0=14,3,2,false,NO,0="
		+ "0,4,4,true,Puerta,1=1,4,1,true,NO,0=2,4,1,true,NO,0=3,4,1,true,NO,0=4,4,1,true,NO,0=5,4,1,true,NO,0=6,4,1,true,NO,0=7,4,1,true,NO,0=8,4,1,true,NO,0=9,4,1,true,NO,0=10,4,1,true,NO,0=11,4,1,true,NO,0=12,4,1,true,NO,0=13,4,1,true,NO,0=14,4,2,false,NO,0="
		+ "0,5,2,false,NO,0=1,5,1,true,NO,0=2,5,1,true,NO,0=3,5,1,true,NO,0=4,5,1,true,NO,0=5,5,3,true,Caza,0=6,5,3,true,Caza,0=7,5,3,true,Caza,0=8,5,1,true,NO,0=9,5,1,true,NO,0=10,5,1,true,NO,0=11,5,1,true,NO,0=12,5,1,true,NO,0=13,5,1,true,NO,0=14,5,2,false,NO,0="
		+ "0,6,2,false,NO,0=1,6,1,true,NO,0=2,6,1,true,NO,0=3,6,1,true,NO,0=4,6,1,true,NO,0=5,6,3,true,Caza,0=6,6,3,true,Caza,0=7,6,3,true,Caza,0=8,6,1,true,NO,0=9,6,1,true,NO,0=10,6,1,true,NO,0=11,6,1,true,Objeto,315=12,6,1,true,NO,0=13,6,1,true,NO,0=14,6,2,false,NO,0="
		+ "0,7,2,false,NO,0=1,7,1,true,NO,0=2,7,1,true,NO,0=3,7,1,true,NO,0=4,7,1,true,NO,0=5,7,1,true,NO,0=6,7,1,true,NO,0=7,7,1,true,NO,0=8,7,1,true,NO,0=9,7,1,true,NO,0=10,7,1,true,NO,0=11,7,1,true,NO,0=12,7,1,true,NO,0=13,7,4,false,Llave,315=14,7,2,false,NO,0="
		+ "0,8,2,false,NO,0=1,8,1,true,NO,0=2,8,1,true,Objeto,321=3,8,1,true,NO,0=4,8,1,true,NO,0=5,8,1,true,NO,0=6,8,1,true,NO,0=7,8,1,true,NO,0=8,8,1,true,NO,0=9,8,1,true,NO,0=10,8,1,true,NO,0=11,8,1,true,NO,0=12,8,2,false,NO,0=13,8,1,true,Objeto,318=14,8,2,false,NO,0="
		+ "0,9,2,false,NO,0=1,9,2,false,NO,0=2,9,2,false,NO,0=3,9,2,false,NO,0=4,9,2,false,NO,0=5,9,2,false,NO,0=6,9,2,false,NO,0=7,9,2,false,NO,0=8,9,2,false,NO,0=9,9,2,false,NO,0=10,9,2,false,NO,0=11,9,2,false,NO,0=12,9,2,false,NO,0=13,9,2,false,NO,0=14,9,2,false,NO,0="
		+ "0,10,2,false,NO,0=1,10,2,false,NO,0=2,10,2,false,NO,0=3,10,2,false,NO,0=4,10,2,false,NO,0=5,10,2,false,NO,0=6,10,2,false,NO,0=7,10,2,false,NO,0=8,10,2,false,NO,0=9,10,2,false,NO,0=10,10,2,false,NO,0=11,10,2,false,NO,0=12,10,2,false,NO,0=13,10,2,false,NO,0=14,10,2,false,NO,0="
		+ "0,11,2,false,NO,0=1,11,2,false,NO,0=2,11,2,false,NO,0=3,11,2,false,NO,0=4,11,2,false,NO,0=5,11,2,false,NO,0=6,11,2,false,NO,0=7,11,2,false,NO,0=8,11,2,false,NO,0=9,11,2,false,NO,0=10,11,2,false,NO,0=11,11,2,false,NO,0=12,11,2,false,NO,0=13,11,2,false,NO,0=14,11,2,false,NO,0="
		+ "0,12,2,false,NO,0=1,12,2,false,NO,0=2,12,2,false,NO,0=3,12,2,false,NO,0=4,12,2,false,NO,0=5,12,2,false,NO,0=6,12,2,false,NO,0=7,12,2,false,NO,0=8,12,2,false,NO,0=9,12,2,false,NO,0=10,12,2,false,NO,0=11,12,2,false,NO,0=12,12,2,false,NO,0=13,12,2,false,NO,0=14,12,2,false,NO,0="
		+ "0,13,2,false,NO,0=1,13,2,false,NO,0=2,13,2,false,NO,0=3,13,2,false,NO,0=4,13,2,false,NO,0=5,13,2,false,NO,0=6,13,2,false,NO,0=7,13,2,false,NO,0=8,13,2,false,NO,0=9,13,2,false,NO,0=10,13,2,false,NO,0=11,13,2,false,NO,0=12,13,2,false,NO,0=13,13,2,false,NO,0=14,13,2,false,NO,0="
		+ "0,14,2,false,NO,0=1,14,2,false,NO,0=2,14,2,false,NO,0=3,14,2,false,NO,0=4,14,2,false,NO,0=5,14,2,false,NO,0=6,14,2,false,NO,0=7,14,2,false,NO,0=8,14,2,false,NO,0=9,14,2,false,NO,0=10,14,2,false,NO,0=11,14,2,false,NO,0=12,14,2,false,NO,0=13,14,2,false,NO,0=14,14,2,false,NO,0"
		+ "|5,5,6=6,5,6=7,5,6=5,6,6=6,6,6=7,6,6";
	#endregion

	
	#region METODOS PRINCIPALES
	/// <summary>
	/// Calling this again rebuilds maps 1 and 13 from the constant, so tile changes made during
	/// play are dropped unless the string already holds them.
	/// </summary>
	public static void CargarMapas()	{
		LeerMapas(HiperCadena, Maps, out NumeroTiles, out ZonaId, out DesfaseMapa);
	}

	/// <summary>
	/// Lee una cadena de mapas en el formato de arriba; la usan tambien Zona2, Zona30 y Zona31.
	/// </summary>
	public static void LeerMapas(string Cadena, Mapa[] Mapas, out int Tiles, out int Zona, out int Desfase)	{
		// The header must have its three numeric fields before the map list. A missing '@' throws
		// IndexOutOfRangeException at Datos[3], and a non-numeric field throws FormatException.
		// Only Datos[3] is read, so an '@' inside the map data would cut the maps short.
		string[] Datos = Cadena.Split('@');
		Tiles = int.Parse(Datos[0]);
		Zona = int.Parse(Datos[1]);
		Desfase = int.Parse(Datos[2]);
		// The string must not end with '#', or the empty last piece fails int.Parse.
		string[] CadenasMapas = Datos[3].Split('#');
		for(int i = 0; i < CadenasMapas.Length; i++){
			// Each map needs four '|' parts: index, IdMapa, tiles and decorations. A map with no
			// decoration part fails at Campos[3].
			string[] Campos = CadenasMapas[i].Split('|');
			int Indice = int.Parse(Campos[0]);
			// Tiles and Zona come from the header, so every map in one string shares them.
			Mapas[Indice] = new Mapa(int.Parse(Campos[1]), AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, Tiles, Zona);
			// Ancho and Alto are overwritten after construction, and the Tiles grid is allocated
			// from them. Every map read here is therefore 15 by 15, whatever sizes were passed to
			// the constructor.
			Mapas[Indice].Ancho = 15;
			Mapas[Indice].Alto = 15;
			Mapas[Indice].Tiles = new Tile[Mapas[Indice].Ancho, Mapas[Indice].Alto];
			// Tiles are separated by '=', and no trailing '=' is allowed, since an empty entry
			// fails int.Parse. Each entry carries its own x and y, so order does not matter. A
			// cell listed twice keeps the later tile, and a cell never listed stays null.
			string[] Casillas = Campos[2].Split('=');
			for(int j = 0; j < Casillas.Length; j++){
				// Example: "9,2,1,false,Enemigo,2" gives x 9, y 2, tile 1, not walkable,
				// TipoObjeto "Enemigo" and Caracteristicas 2. Only commas split the fields, so a
				// TipoObjeto such as "Enemigo Final" may hold spaces but no comma.
				string[] t = Casillas[j].Split(',');
				int x = int.Parse(t[0]);
				int y = int.Parse(t[1]);
				// Walkable is true for any text other than exactly "false", so "true", "True" or a
				// typo all give true. An x or y above 14 throws IndexOutOfRangeException.
				Mapas[Indice].Tiles[x, y] = new Tile(x, y, int.Parse(t[2]), t[3] != "false", t[4], int.Parse(t[5]));
			}
			// Decorations are read after all tiles so that they can be set on existing Tile
			// objects. Each one must point at a cell the tile list filled, or the assignment hits
			// a null. An empty decoration part still fails, because splitting it gives one empty
			// entry. Example: "2,2,6" sets TipoDecoracion 6 on the tile at 2,2.
			string[] Decoraciones = Campos[3].Split('=');
			for(int j = 0; j < Decoraciones.Length; j++){
				string[] d = Decoraciones[j].Split(',');
				Mapas[Indice].Tiles[int.Parse(d[0]), int.Parse(d[1])].TipoDecoracion = int.Parse(d[2]);
			}
		}
	}
	#endregion	
	
}
