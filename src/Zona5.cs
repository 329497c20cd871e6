/*
 * Parses one zone's map layout from an embedded text into static Mapa objects, then loads that
 * zone's tile textures from Resources. CargarMapas splits the text into a header (tile count, zone
 * id, map offset) and map records. For each record it builds a 15 by 15 Tile grid from the
 * record's tile list, then writes decoration types onto those cells. CargarMapas also sizes the
 * Textures array, so LoadTextures must be called after it; LoadTextures fills the array using the
 * NumeroTiles and ZonaId that CargarMapas set. All state is static and shared by every Zona5
 * instance.
 */
using UnityEngine;
using System;

public partial class Zona5 : MonoBehaviour {

    public static int ZonaId;
    /// <summary>
    /// Tile texture count read from the header; Textures holds two more slots than this.
    /// </summary>
    public static int NumeroTiles;
    /// <summary>
    /// Third header field, stored exactly as parsed.
    /// </summary>
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static int Columnas = 10, Celdas = 9;

	/// <summary>
	/// Indexed directly by map id, so each id in the text must lie from 0 to 72; a repeated id
	/// replaces the earlier map.
	/// </summary>
	public static Mapa[]			Maps = new Mapa[73];
	/// <summary>
	/// Fields are separated by '@' (tile count, zone id, offset, then the map records separated by
	/// '#'); a record's parts are separated by '|', its entries by '=', and an entry's values by
	/// ','.
	/// </summary>
	private static string HiperCadena = "88@5@950@5|71|12,8,0,False,Prefabs/TFXSweaterS,0=9,6,0,False,PropsPrefab/_TheSecondBlock_WrittenInCastle,0=13,3,0,False,PropsPrefab/MysticStone,0=4,2,0,False,PropsPrefab/Lamp,0=12,9,0,False,PropsPrefab/Lamp,0=14,9,0,False,PropsPrefab/Lamp,0=4,12,0,False,PropsPrefab/Lamp,0=0,6,0,False,PropsPrefab/Lamp,0=0,10,0,False,PropsPrefab/Lamp,0=8,0,0,False,PropsPrefab/Lamp,0=9,0,0,False,PropsPrefab/Lamp,0=6,0,0,False,PropsPrefab/Portal,1=8,14,0,False,PropsPrefab/Portal,1=6,14,0,False,PropsPrefab/Portal,1=8,9,1,False,Prefabs/MonsterZona5_1,0|4#72|6,12,0,False,,0=5,3,0,False,,0=3,6,0,False,,0=3,4,0,False,,0=2,3,0,False,,0=1,4,0,False,,0=0,3,0,False,,0=0,0,0,False,,0=2,9,0,False,,0=3,10,0,False,,0=6,14,0,False,PropsPrefab/Portal,2=8,14,0,False,PropsPrefab/Portal,2=10,14,0,False,PropsPrefab/Portal,2|68|14,12,0,False,,0=9,9,0,False,,0=4,0,0,False,,0=5,0,0,False,,0=6,0,0,False,,0=6,10,0,False,,0=8,14,0,False,PropsPrefab/Portal,3=10,14,0,False,PropsPrefab/Portal,3=12,14,0,False,PropsPrefab/Portal,3|69|13,14,0,False,,0=14,12,0,False,,0=13,10,0,False,,0=13,8,0,False,,0=10,0,0,False,,0=10,9,0,False,,0=11,9,0,False,,0=11,3,0,False,,0=11,7,0,False,,0=12,14,0,False,PropsPrefab/Portal,4=14,14,0,False,PropsPrefab/Portal,4|70|7,13,0,False,,0=10,12,0,False,,0=4,12,0,False,,0=3,13,0,False,,0=2,12,0,False,,0=2,13,0,False,,0=3,12,0,False,,0=3,14,0,False,,0=1,13,0,False,,0=1,12,0,False,,0=0,13,0,False,,0=0,12,0,False,,0=0,9,0,False,,0=0,8,0,False,,0|12|3,12,0,False,,0=0,12,0,False,,0=1,12,0,False,,0=2,12,0,False,,0=4,12,0,False,,0=0,14,0,False,,0=0,13,0,False,,0=1,13,0,False,,0=1,14,0,False,,0=2,13,0,False,,0=2,14,0,False,,0=3,13,0,False,,0=3,14,0,False,,0=4,13,0,False,,0=4,14,0,False,Prefabs/MonsterZona5_1,0=13,12,0,False,,0|52|4,8,0,False,,0=7,13,0,False,,0=4,13,0,False,,0=5,13,0,False,,0=4,14,0,False,,0=5,14,0,False,,0=6,14,0,False,,0=6,13,0,False,,0=8,14,0,False,,0=7,14,0,False,,0=7,12,0,False,,0=8,12,0,False,,0=8,13,0,False,,0=9,12,0,False,,0=9,13,0,False,,0=10,12,0,False,,0=10,13,0,False,,0=10,14,0,False,,0=9,14,0,False,,0=13,14,0,False,,0=14,14,0,False,,0=14,13,0,False,,0=13,13,0,False,,0=11,12,0,False,,0=12,13,0,False,,0=12,14,0,False,,0=13,12,0,False,,0=14,12,0,False,,0=14,9,0,False,,0=13,8,0,False,,0=11,9,0,False,,0=13,9,0,False,,0=13,10,0,False,,0=14,10,0,False,,0=12,8,0,False,,0|51|13,9,0,False,,0=14,9,0,False,,0=12,8,0,False,,0=11,9,0,False,,0=13,8,0,False,,0=13,9,0,False,,0=9,8,0,False,,0=8,8,0,False,,0=8,9,0,False,,0=9,9,0,False,,0=9,12,0,False,,0=10,9,0,False,,0=10,12,0,False,,0=11,12,0,False,,0=12,12,0,False,,0=13,12,0,False,,0=8,14,0,False,,0=9,14,0,False,,0=10,14,0,False,,0=11,14,0,False,,0=13,14,0,False,,0=12,14,0,False,,0=14,14,0,False,,0=8,13,0,False,,0=9,13,0,False,,0=10,13,0,False,,0=11,10,0,False,,0=13,13,0,False,,0=12,13,0,False,,0=14,13,0,False,,0=14,12,0,False,,0|50|11,14,0,False,,0=9,14,0,False,,0=10,14,0,False,,0=11,12,0,False,,0=12,14,0,False,,0=8,14,0,False,,0=8,13,0,False,,0=9,12,0,False,,0=10,12,0,False,,0=11,9,0,False,,0=11,10,0,False,,0=12,12,0,False,,0=13,12,0,False,,0=12,8,0,False,,0=12,9,0,False,,0=13,8,0,False,,0=14,8,0,False,,0=9,10,0,False,,0=8,10,0,False,,0=11,12,0,False,,0|49|14,13,0,False,,0=13,13,0,False,,0=12,13,0,False,,0=14,12,0,False,,0=13,12,0,False,,0=12,12,0,False,,0=12,14,0,False,,0=13,14,0,False,,0=14,14,0,False,,0=8,14,0,False,,0=8,13,0,False,,0=9,12,0,False,,0=10,12,0,False,TiledMaps/MapasSave/RN/T5/T1.svg_MapaCollider,0|47|6,12,0,False,,0=9,14,0,False,,0=12,14,0,False,,0=5,0,0,False,,0=5,1,0,False,,0=5,2,0,False,,0=1,13,0,False,,0=0,13,0,False,,0=2,9,0,False,,0=3,0,0,False,,0=3,3,0,False,,0=3,4,0,False,,0=3,6,0,False,,0=2,6,0,False,,0=13,10,0,False,,0=12,9,0,False,,0=12,8,0,False,,0=8,5,0,False,,0=8,4,0,False,,0=8,6,0,False,,0=5,6,0,False,,0=5,5,0,False,,0=5,4,0,False,,0=8,0,0,False,,0=9,0,0,False,,0=10,3,0,False,,0|42|13,0,0,False,,0=14,0,0,False,,0=11,10,0,False,,0=11,9,0,False,,0=9,0,0,False,,0=8,0,0,False,,0=14,1,0,False,,0=14,2,0,False,,0=4,10,0,False,,0=1,6,0,False,,0=3,9,0,False,,0=0,10,0,False,,0=2,6,0,False,,0=5,13,0,False,,0=8,9,0,False,,0=8,13,0,False,,0=11,12,0,False,,0=13,10,0,False,,0=13,13,0,False,,0=11,6,0,False,,0=8,6,0,False,,0=12,8,0,False,,0";
		public static void CargarMapas(){
			string[] vectorDatosMapa = HiperCadena.Split('@');
			NumeroTiles = int.Parse(vectorDatosMapa[0].ToString());//numeroTiles
			// Two extra slots: index 0 takes the transparent texture and indices 1 to
			// NumeroTiles+1 take the loop in LoadTextures; with NumeroTiles 3 the array has 5
			// slots, indices 0 to 4.
			Textures = new Texture2D[NumeroTiles+2];
			ZonaId = int.Parse(vectorDatosMapa[1].ToString());//id_zona
			DesfaseMapa=int.Parse(vectorDatosMapa[2].ToString());//desfasemapa
			string SuperCadena = vectorDatosMapa[3].ToString();//mapas
			string[] vectorMapas = SuperCadena.Split('#');			
			Debug.Log("Mapas"+SuperCadena);
			// Within a record, part 0 is the map id, part 1 the map type, part 2 the tile entries
			// and part 3 the decoration entries; any parts after 3 are not read.
			for (int i=0;i<vectorMapas.Length;i++){
				string Cadena = vectorMapas[i];
				string[] vectorCadena= Cadena.Split ('|');				
				int idMapa 				= int.Parse(vectorCadena[0].ToString());
				int idTipoMapa 			= int.Parse(vectorCadena[1].ToString());
				string desiTiles 		= vectorCadena[2];
				string desiDecoracions 	= vectorCadena[3];
				Maps [idMapa] = new Mapa (idTipoMapa, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
				// These overwrite whatever size the constructor took from the defaults, and Tiles
				// is reallocated to match, so every x and y below must lie from 0 to 14 or the
				// write throws IndexOutOfRangeException.
				Maps[idMapa].Ancho = 15;
				Maps[idMapa].Alto = 15;
				Maps[idMapa].Tiles =new Tile[Maps[idMapa].Ancho,Maps[idMapa].Alto]; 
				//Coordenadas Tiles
				string[] vectorTiles              = desiTiles.Split('=');
				string[] vectorDecoraciones       = desiDecoracions.Split('=');
				// A tile entry holds x, y, tile id, walk flag, prefab path (possibly empty) and
				// type. An empty tile list still splits into one empty entry, and int.Parse throws
				// FormatException on it, stopping the load with earlier maps kept.
				for (int j=0;j<vectorTiles.Length;j++){
					string cadena              = vectorTiles[j];
					string[] vectorDatosTile   = cadena.Split (',');
					int x 					   = int.Parse(vectorDatosTile[0].ToString());
					int y 					   = int.Parse(vectorDatosTile[1].ToString());
					int idTile				   = int.Parse(vectorDatosTile[2].ToString());
					bool puedoAndar;
					// The zone text writes the flag capitalised ("False"), so the comparison
					// ignores case; any other text makes the tile walkable.
					if (vectorDatosTile[3].ToLower()=="false"){
						puedoAndar      					= false;
					}else{
						puedoAndar      					= true;
					}	
					string prefav			   = vectorDatosTile[4];						
					int type			   	   = int.Parse(vectorDatosTile[5].ToString());					
					// A later entry with the same x and y replaces the earlier Tile.
					Maps[idMapa].Tiles[x,y] =new Tile(x,y,idTile,puedoAndar,prefav,type); 
				}
				// Runs after the tile loop so that each decoration is written onto the tile
				// already parsed for that cell; only the first three values of an entry are read.
				for (int j=0;j<vectorDecoraciones.Length;j++){
					string cadena              = vectorDecoraciones[j];
					string[] vectorDatosTile   = cadena.Split (',');
					int x 					   = int.Parse(vectorDatosTile[0].ToString());
					int y 					   = int.Parse(vectorDatosTile[1].ToString());
					int idDecoracion						   = int.Parse(vectorDatosTile[2].ToString());
					Maps[idMapa].Tiles[x,y].TipoDecoracion	   = idDecoracion;
				}				
			}

		}
		/// <summary>
		/// Must follow CargarMapas, which allocates Textures and sets NumeroTiles and ZonaId.
		/// </summary>
		public static  void LoadTextures(){
			Debug.Log("LOAD TEXTURES" + NumeroTiles);
			//Texturas trasnparentes para las destruidas.
			Textures[0]=Resources.Load("trns") as Texture2D;			
			// Paths take the form Tiles/TexturasTiles/<ZonaId>/Tile_<i>; a missing resource, or
			// one that is not a Texture2D, leaves null in that slot.
			for (int i=1;i<=NumeroTiles+1;i++){
				Textures[i]=Resources.Load("Tiles/TexturasTiles/"+Zona5.ZonaId+"/Tile_"+i) as Texture2D;
			}
		}	
}
