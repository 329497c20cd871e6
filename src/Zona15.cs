/*
 * Builds this zone's maps from one embedded text string. CargarMapas splits the string on '@' into
 * a tile count, a zone id, a map offset and the map data. Each '#'-separated map is then split on
 * '|' into a slot index, a map id, '='-separated tile records and '='-separated decoration
 * records. Every map gets the static Bundle and CargarServer values, so set both before calling.
 * Tiles are built first and decorations are then written onto them.
 */
using UnityEngine;

public partial class Zona15 : MonoBehaviour 
{
	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa; // Los mapas con número de tiles impar tienen un X desface natural
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 18;

	/// <summary>
	/// The slot index parsed from each map record must be between 0 and 31.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	private static string HiperCadena = "172@15@-62@0|3,4|0,9,false,null,-1=0,10,172,false,null,-1=0,11,172,false,null,-1=1,9,6,false,null,-1=1,10,6,false,null,-1=1,11,8,false,null,-1=2,9,5,false,null,-1=2,10,5,false,null,-1=2,11,7,false,null,-1=12,8,3,false,null,-1=12,9,3,false,null,-1=12,10,3,false,null,-1=13,8,2,false,null,-1=13,9,2,false,null,-1=13,10,2,false,null,-1=14,8,0,false,null,-1=14,9,0,false,null,-1=14,10,1,false,null,-1=14,11,1,false,null,-1| |1,1|0,7,false,null,-1=0,13,14,false,null,-1=1,7,7,true,Housing_Legwork,103=1,13,12,true,Spot_Zone,82=2,0,8,true,Spot_Zone,96=2,7,15,false,null,-1=2,13,27,true,Farm,2=2,14,10,true,Build_Spot_Medium,85=3,0,8,false,null,-1=3,1,9,false,null,-1=3,2,10,false,null,-1=3,7,0,false,null,-1=3,8,1,false,null,-1=3,10,0,false,null,-1=3,11,1,false,null,-1=3,12,18,true,Build_Spot,77=3,13,2,false,null,-1=3,14,16,false,null,-1=4,0,15,false,null,-1=4,8,2,false,null,-1=4,11,2,false,null,-1=5,0,25,false,null,-1=6,8,3,false,null,-1=6,11,3,false,null,-1=7,11,0,false,null,-1=7,12,8,true,Building_Dressmaker,57=7,13,11,true,AnimalShelter,106=8,8,11,false,null,-1=8,11,9,false,null,-1=8,12,12,false,null,-1=9,8,14,false,null,-1=9,9,4,false,null,-1=9,11,27,false,null,-1=9,12,5,false,null,-1=10,12,0,false,null,-1=10,13,16,false,null,-1=10,14,16,false,null,-1=13,10,26,false,null,-1=14,13,10,false,null,-1|0,1,|7,13,farm|1,13,house_fantasy|2,0,house_western| | |2,14,arbol_roto2"
;
	public static bool CargarServer;
	public static int ZonaIdMapa = 0;
	
	public static void CargarMapas () {
		string[] mapas = HiperCadena.Split ('@');
		NumeroTiles = int.Parse(mapas[0]);
		// Sized as the tile count plus two: a count of 172 gives 174 entries. This method only
		// allocates the array.
		Textures = new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse(mapas[1]);
		DesfaseMapa = int.Parse(mapas[2]);
		string cadMapas = mapas[3];
		string[] mys = cadMapas.Split('#');
		Debug.Log ("Mapas"+cadMapas);
		for (int m=0;m <mys.Length;m++) {
			string cadMapa = mys[m];
			string[] prop = cadMapa.Split('|');
			int id = int.Parse(prop[0]);
			int mapaId = int.Parse(prop[1]);
			string cadTiles = prop[2];
			string cadDecoraciones = prop[3];
			
			Maps[id] = new Mapa(mapaId,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,
			              AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
			// Overrides the size given to the constructor, so every grid is 15×15 and tile and
			// decoration coordinates must be 0 to 14.
			Maps[id].Ancho = 15;
			Maps[id].Alto = 15;
			
			Maps[id].Tiles = new Tile[Maps[id].Ancho,Maps[id].Alto];
			Maps[id].Bundle = Bundle;
			Maps[id].CargarServer = CargarServer;
			
			string[] tiles = cadTiles.Split('=');
			string[] decoraciones = cadDecoraciones.Split('=');

			for (int i=0;i < tiles.Length;i++) {
				string cadTile = tiles[i];
				string[] prop1 = cadTile.Split(',');
				int x = int.Parse(prop1[0]);
				int y = int.Parse(prop1[1]);
				int t = int.Parse(prop1[2]);
				bool f = true;
				// A "null" field stays the literal text "null", not a null reference.
				string colider = prop1[4];
				int trans = int.Parse(prop1[5]);
				// The flag is false only for the exact text "false". "False" or any other value
				// leaves it true.
				if (prop1[3] == "false")
					f = false;
				Maps[id].Tiles[x,y] = new Tile(x,y,t,f,colider,trans);
			}
			
			for (int i=0;i < decoraciones.Length;i++) {
				string cadDeco = decoraciones[i];
				string[] prop1 = cadDeco.Split (',');
				int x = int.Parse(prop1[0]);
				int y = int.Parse(prop1[1]);
				int decoracionId = int.Parse(prop1[2]);
				// A decoration at x,y needs a tile record for the same cell, created by the loop
				// above.
				Maps[id].Tiles[x,y].TipoDecoracion = decoracionId;
			}
		}
		
	}
	
}
