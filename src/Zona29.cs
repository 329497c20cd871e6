/*
 * Builds maps from the encoded text in HiperCadena and stores them in the shared static Maps
 * array, along with zone-wide values. CargarMapas reads a header of tile count, zone id and
 * offset. It then decodes each map's floor tiles and decoration layer into a 15 by 15 Tile grid.
 * Bundle and CargarServer must be set before the call, since each map copies their values.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public partial class Zona29 : MonoBehaviour
{
	public static int ZonaId;

	public static int NumeroTiles;

	public static int DesfaseMapa;

	public static Texture2D[] Textures;

	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 12;

	/// <summary>
	/// Indexed directly by the map id read from the data, so ids outside 0..31 throw when stored.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	private static string HiperCadena;
	public static bool CargarServer;
	public static int ZonaIdMapa;

	public static void CargarMapas()
	{
		// Header fields are '@'-separated: tile count, zone id, offset, then all map records; for
		// example "40@3@0@..." gives NumeroTiles 40.
		string[] datosMapa = HiperCadena.Split("@"[0]);
		NumeroTiles = int.Parse(datosMapa[0]);
		Textures = new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse(datosMapa[1]);
		DesfaseMapa = int.Parse(datosMapa[2]);
		string restoCadena = datosMapa[3];
		string[] todosMapas = restoCadena.Split("#"[0]);
		Debug.Log("Mapas"+restoCadena);
		for(int i = 0;i<todosMapas.Length;i++)
		{
			string mapaDetail = todosMapas[i];
			string[] mapaDet = mapaDetail.Split("|"[0]);
			int mapaId = int.Parse(mapaDet[0]);
			int MapaBloqueId = int.Parse(mapaDet[1]);
			string suelo = mapaDet[2];
			string decoracion = mapaDet[3];
			Maps[mapaId] = new Mapa(MapaBloqueId, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			// Size is forced to 15 by 15 whatever the constructor received, so tile positions must
			// stay within 0..14.
			Maps[mapaId].Ancho = 15;
			Maps[mapaId].Alto = 15;
			Maps[mapaId].Tiles = new Tile[Maps[mapaId].Ancho,Maps[mapaId].Alto];
			Maps[mapaId].Bundle = Bundle;
			Maps[mapaId].CargarServer = CargarServer;
			string[] sueloTiles = suelo.Split("="[0]);
			string[] sueloDecoracion = decoracion.Split("="[0]);
			for(int s = 0;s<sueloTiles.Length;s++)
			{
				string tileD = sueloTiles[s];
				string[] tile = tileD.Split(","[0]);
				int Posx = int.Parse(tile[0]);
				int Posy = int.Parse(tile[1]);
				int TipoDeTile = int.Parse(tile[2]);
				bool Tilecaminable;
				// Only the exact text "false" makes a tile unwalkable; "False" or any other value
				// counts as walkable.
				if(tile[3] == "false")
				{
					Tilecaminable = false;
				}
				else
				{
					Tilecaminable = true;
				}
				string TileEvento = tile[4];
				int EventoId = int.Parse(tile[5]);
				Maps[mapaId].Tiles[Posx,Posy] = new Tile(Posx,Posy,TipoDeTile,Tilecaminable,TileEvento,EventoId);
			}
			for(int d = 0;d<sueloDecoracion.Length;d++)
			{
				string DecoracionD = sueloDecoracion[d];
				string[] decoraciones = DecoracionD.Split(","[0]);
				int PosxD = int.Parse(decoraciones[0]);
				int PosyD = int.Parse(decoraciones[1]);
				int TipoDeDecoracion = int.Parse(decoraciones[2]);

				// Decoration is set on the tile made by the floor loop, so each decoration
				// position needs a floor entry.
				Maps[mapaId].Tiles[PosxD,PosyD].TipoDecoracion = TipoDeDecoracion;
			}
		}
	}
}
