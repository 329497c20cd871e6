/*
 * Builds the static table of zone maps from one text string. CargarMapas splits HiperCadena into a
 * tile count, a zone id, an offset and a map list. For each map it creates a Mapa with a 15 by 15
 * tile grid, fills the grid from floor entries and then puts decoration types on those tiles.
 * Bundle and CargarServer are copied into every map as it is built, so set them before calling
 * CargarMapas.
 */
using UnityEngine;

public partial class Zona21 : MonoBehaviour
{
	/// <summary>
	/// Parsed from the second '@' section and passed to every Mapa constructor.
	/// </summary>
	public static int ZonaId;

	/// <summary>
	/// Parsed from the first '@' section; it sets the size of Textures and is also passed to each
	/// Mapa.
	/// </summary>
	public static int NumeroTiles;

	public static int DesfaseMapa;

	/// <summary>
	/// Reallocated on each CargarMapas call with NumeroTiles+2 slots; every slot is left null here.
	/// </summary>
	public static Texture2D[] Textures;

	/// <summary>
	/// Copied by reference into each map during parsing, so it must be assigned before CargarMapas
	/// runs.
	/// </summary>
	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 11;

	// Static
	public static Mapa[] Maps = new Mapa[110];
	/// <summary>
	/// Parsed by CargarMapas: three '@' sections hold numbers, the fourth holds maps separated by
	/// '#'. Each map is "id|type|floors|decorations", entries inside a field are split by '=', and
	/// the values inside an entry are split by ','.
	/// </summary>
	static string HiperCadena = "110@17@7@"+"0|20|0,0,2,false,0,0=0,1,1,true,1,0=0,3,5,false,2,0=4,0,6,true,2,0=5,0,4,true,0,0=6,0,0,true,0,0=7,0,21,true,0,0=13,0,22,true,0,0="+"#"+"1|20|0,0,0,true,0,0="+"#"+"2|20|0,0,21,true,0,0="+"#"+"3|20|0,0,22,true,0,0="+"#"+"4|20|1,1,0,true,0,0="+"#"+"5|20|2,4,0,true,0,0="+"#"+"6|20|10,13,14,true,2,0=13,13,13,true,0,0=18,13,13,true,0,0="+"#"+"7|20|11,13,12,true,2,0=13,13,16,true,0,0=16,13,13,true,0,0="+"#"+"8|20|12,13,15,true,2,0=13,13,17,true,0,0=17,13,13,true,0,0="+"#"+"9|20|11,15,26,false,0,0=8,0,2,false,2,0="+"#"+"10|20|10,14,0,false,1,0=9,0,2,false,2,0="+"#"+"11|20|12,15,1,false,1,0=11,0,2,false,2,0="+"#"+"12|20|1,12,0,false,1,0="+"#"+"13|20|2,12,0,false,1,0="+"#"+"14|20|1,13,0,false,0,0="+"#"+"15|20|2,13,0,false,0,0=7,6,0,false,2,0="+"#"+"16|20|1,14,0,false,1,0="+"#"+"17|20|2,14,0,false,2,0="+"#"+"18|20|12,12,27,true,1,0="+"#"+"19|20|10,12,27,false,2,0=10,7,0,false,2,0=10,8,0,false,2,0=10,9,0,false,2,0=11,7,0,false,2,0=11,8,0,false,2,0=11,9,0,false,2,0=11,12,0,false,2,0="+"#"+"20|20|1,0,0,false,0,0="+"#"+"21|20|2,0,0,false,0,0="+"#"+"22|20|1,1,0,false,0,0="+"#"+"23|20|2,1,0,false,0,0="+"#"+"24|20|1,3,0,false,0,0="+"#"+"25|20|2,3,0,false,0,0="+"#"+"26|20|5,4,0,false,0,0="+"#"+"27|20|12,12,28,false,2,0=0,7,15,false,2,0=0,9,15,false,2,0="+"#"+"28|20|10,11,18,true,2,0=13,13,68,true,1,0="+"#"+"29|20|2,11,0,false,2,0=5,5,0,false,2,0="+"#"+"30|20|1,11,0,true,0,0="+"#"+"31|20|9,18,17,true,2,0=13,13,2,true,2,0=18,13,5,true,2,0="+"#"+"32|20|10,19,11,true,2,0=13,13,13,true,0,0=18,13,13,true,0,0="+"#"+"33|20|12,19,13,true,2,0=13,13,15,true,0,0=16,13,13,true,0,0="+"#"+"34|20|2,25,0,true,0,0="+"#"+"35|20|13,25,0,true,0,0="+"#"+"36|20|1,25,0,true,0,0="+"#"+"37|20|5,26,0,true,0,0="+"#"+"38|20|6,26,0,true,0,0="+"#"+"39|20|1,26,0,true,0,0="+"#"+"40|20|2,28,0,false,0,0="+"#"+"41|20|1,28,80,true,1,0="+"#"+"42|20|1,26,82,true,1,0="+"#"+"43|20|1,27,84,true,1,0="+"#"+"44|20|9,27,56,true,1,0=7,11,0,false,2,0="+"#"+"45|20|2,27,0,true,1,0="+"#"+"46|20|2,26,0,true,2,0="+"#"+"47|20|2,29,0,true,2,0="+"#"+"48|20|13,27,0,true,0,0="+"#"+"49|20|13,26,0,true,0,0="+"#"+"50|20|10,20,6,false,0,0=18,13,5,false,1,0="+"#"+"51|20|11,20,6,false,0,0=16,13,7,false,0,0="+"#"+"52|20|12,20,4,false,0,0=16,13,3,false,1,0="+"#"+"53|20|10,21,1,true,0,0="+"#"+"54|20|11,21,3,false,0,0="+"#"+"55|20|12,21,9,false,0,0="+"#"+"56|20|9,28,0,false,1,0="+"#"+"57|20|10,28,0,true,0,0=18,13,13,false,0,0="+"#"+"58|20|11,28,0,true,0,0=16,16,13,false,0,0="+"#"+"59|20|12,28,0,true,0,0=16,13,13,false,0,0="+"#"+"60|20|3,25,0,false,0,0=18,13,5,false,2,0="+"#"+"61|20|4,25,0,false,0,0=16,13,5,false,2,0="+"#"+"62|20|3,26,0,false,0,0="+"#"+"63|20|4,26,0,false,0,0="+"#"+"64|20|4,29,0,false,0,0=0,2,15,false,0,0="+"#"+"65|20|3,29,0,false,0,0=0,9,15,false,0,0="+"#"+"66|20|2,30,31,true,1,0="+"#"+"67|20|1,30,25,false,1,0=1,11,15,false,0,0="+"#"+"68|20|10,29,0,false,2,0="+"#"+"69|20|11,29,0,true,0,0="+"#"+"70|20|12,29,3,false,2,0="+"#"+"71|20|1,31,30,false,1,0="+"#"+"72|20|3,30,0,true,0,0="+"#"+"73|20|4,30,0,true,0,0="+"#"+"74|20|3,31,32,false,0,0"+"#"+"75|20|4,31,33,false,1,0="+"#"+"76|20|5,27,0,false,0,0="+"#"+"77|20|6,27,0,false,0,0="+"#"+"78|20|5,28,0,true,0,0="+"#"+"79|20|6,28,0,false,1,0="+"#"+"80|20|0,27,41,true,0,0="+"#"+"81|20|0,26,0,true,2,0="+"#"+"82|20|2,27,42,true,2,0="+"#"+"83|20|0,28,0,false,2,0="+"#"+"84|20|2,26,43,true,0,0="+"#"+"85|20|0,29,1,false,0,0="+"#"+"86|20|2,29,0,true,2,0="+"#"+"87|20|8,17,59,true,0,0=13,13,37,true,0,0=18,13,19,true,0,0="+"#"+"88|20|9,17,51,true,1,0=2,11,2,false,1,0=7,11,1,true,1,0="+"#"+"89|20|10,17,35,true,0,0=13,13,13,true,0,0=18,13,13,true,0,0="+"#"+"90|20|11,17,36,true,2,0=13,13,13,true,0,0=16,13,13,true,0,0="+"#"+"91|20|12,17,38,true,2,0=13,13,16,true,0,0=16,13,13,true,0,0="+"#"+"92|20|13,17,39,true,2,0=13,13,17,true,0,0=16,13,13,true,0,0="+"#"+"93|20|8,19,36,false,0,0=13,13,13,false,0,0=18,13,13,false,0,0="+"#"+"94|20|9,19,2,false,0,0="+"#"+"95|20|10,19,0,false,0,0=18,13,13,false,0,0="+"#"+"96|20|11,19,0,false,0,0=13,13,13,false,0,0=16,13,13,false,0,0="+"#"+"97|20|13,19,0,false,0,0=13,13,16,false,0,0=16,13,13,false,0,0="+"#"+"98|20|8,20,39,false,0,0=13,13,17,false,0,0=16,13,13,false,0,0="+"#"+"99|20|9,20,26,false,0,0=9,11,3,false,0,0="+"#"+"100|20|10,20,35,false,0,0=13,13,13,false,0,0=18,13,13,false,0,0="+"#"+"101|20|12,20,38,false,0,0=13,13,16,false,0,0=18,13,13,false,0,0="+"#"+"102|20|13,20,39,false,0,0=13,13,17,false,0,0=18,13,13,false,0,0="+"#"+"103|20|8,21,37,false,0,0=13,13,13,false,0,0=16,13,13,false,0,0="+"#"+"104|20|9,21,29,false,0,0=2,11,6,false,0,0="+"#"+"105|20|10,21,0,false,0,0=18,13,13,false,0,0="+"#"+"106|20|11,21,0,false,0,0=13,13,13,false,0,0=18,13,13,false,0,0="+"#"+"107|20|12,21,38,false,0,0=13,13,16,false,0,0=18,13,13,false,0,0="+"#"+"108|20|13,21,39,false,0,0=13,13,17,false,0,0=18,13,13,false,0,0"+"#"+"109|20|13,20,0,false,0,0=13,13,13,false,0,0=18,13,13,false,0,0="+"#";
	/// <summary>
	/// Copied into each Mapa when it is built, so changing it later does not reach maps that
	/// already exist.
	/// </summary>
	public static bool CargarServer = false;

	public static int ZonaIdMapa;

	/// <summary>
	/// Each call rebuilds Textures and replaces the Maps entries it parses. A map id must fall in
	/// 0..109, the size of Maps.
	/// </summary>
	public static void CargarMapas()
	{
		// Section [3] keeps any later '#' and '|' characters because only '@' is split here.
		string	[]cadenaHiperArgumentos	= HiperCadena.Split('@');

		NumeroTiles		= int.Parse(cadenaHiperArgumentos[0]);
		// For example, a count of 110 gives 112 texture slots.
		Textures		= new Texture2D[NumeroTiles+2];
		
		ZonaId			= int.Parse(cadenaHiperArgumentos[1]);

		DesfaseMapa		= int.Parse(cadenaHiperArgumentos[2]);

		string	mapas	= cadenaHiperArgumentos[3];
		// The debug log below prints the whole raw map list.
		string	[]mapsIndividual	= mapas.Split('#');

		Debug.Log("Mapas"+mapas);

		for(int p=0;p<mapsIndividual.Length;p++){

			string	cadenaMapa	= mapsIndividual[p];

			string	[]dataMapa	= cadenaMapa.Split('|');

			int mapId	= int.Parse(dataMapa[0]);
			// The map type is taken from the second '|' field and passed straight to the
			// constructor.
			int mapType	= int.Parse(dataMapa[1]);

			string	cadenaPisos			= dataMapa[2];
			string	cadenaDecoraciones	= dataMapa[3];

			// The view and XML sizes come from AventuraManager defaults. The grid size is fixed at
			// 15 just below.
			Maps[mapId]				= new Mapa(mapType,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);

			// Width and height are set to 15 after construction and Tiles is replaced with a new
			// array, so floor and decoration coordinates must lie in 0..14.
			Maps[mapId].Ancho		= 15;
			Maps[mapId].Alto		= 15;
			Maps[mapId].Tiles		= new Tile[Maps[mapId].Ancho,Maps[mapId].Alto];
			Maps[mapId].Bundle		= Bundle;
			Maps[mapId].CargarServer= CargarServer;

			string	[]arrayPisos			= cadenaPisos.Split('=');
			string	[]arrayDecoraciones		= cadenaDecoraciones.Split('=');

			// Each floor entry is "x,y,floor,walkable,attribute,value". For example,
			// "0,0,2,false,0,0" places floor 2 at (0,0), not walkable, with attribute "0" and
			// value 0.
			for(int i=0;i<arrayPisos.Length;i++){
				
				string	cadenaPiso		= arrayPisos[i];
				
				string	[]arrayArgumentosPiso	= cadenaPiso.Split(',');

				int x					= int.Parse(arrayArgumentosPiso[0]);
				int y					= int.Parse(arrayArgumentosPiso[1]);
				int piso				= int.Parse(arrayArgumentosPiso[2]);
				bool walkable			= false;
				// Only the exact text "false" makes a tile unwalkable. Any other text, including
				// "False", makes it walkable.
				if(arrayArgumentosPiso[3]=="false"){
					walkable			= false;
				}else{
					walkable			= true;
				}
				
				// The attribute stays a string, while its companion value is parsed as an int.
				string	sceneryAttribute		= arrayArgumentosPiso[4];
				int	sceneryAttributeValue		= int.Parse(arrayArgumentosPiso[5]);
					
				// A later entry with the same x,y replaces the earlier tile.
				Maps[mapId].Tiles[x,y]	= new Tile(x,y,piso,walkable,sceneryAttribute,sceneryAttributeValue);

			}
			
			// Each decoration entry is "x,y,type"; the parser reads only the first three values.
			for(int i=0;i<arrayDecoraciones.Length;i++){

				string	cadenaDecoracion	= arrayDecoraciones[i];

				string	[]arrayArgumentosDecoracion	= cadenaDecoracion.Split(',');

				int x						= int.Parse(arrayArgumentosDecoracion[0]);
				int y						= int.Parse(arrayArgumentosDecoracion[1]);
				int tipoDecoracion			= int.Parse(arrayArgumentosDecoracion[2]);

				// The type is written onto the tile already placed at x,y by the floor loop, so
				// decorations must run after all of this map's floors have been parsed.
				Maps[mapId].Tiles[x,y].TipoDecoracion	= tipoDecoracion;
				
			}
		}
	}
}
