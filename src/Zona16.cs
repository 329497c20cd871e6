/*
 * Parses the text held in HiperCadena into the zone's static settings and the Maps array. The '@'
 * fields give the tile count, zone id and map offset, then a '#'-separated list of maps. Each map
 * entry splits on '|' into a slot index, a number, tile records and decoration records, which fill
 * a 15 by 15 Tile grid.
 */
using UnityEngine;
using System;

public class Zona16 : MonoBehaviour {
	public static int ZonaId=16;
    public static int NumeroTiles=6;
    public static int DesfaseMapa=3;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
    public static int Columnas = 10, Celdas = 1;
	/// <summary>
	/// Indexed by the id field of each map entry, so ids must be 0 to 31.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	static string HiperCadena;
	public static bool CargarServer;
	public static int ZonaIdMapa;

	public static void CargarMapas(){
		string[] split = HiperCadena.Split('@');
		NumeroTiles = int.Parse (split [0]);
		// Sized two slots beyond NumeroTiles; nothing here fills it.
		Textures = new Texture2D[NumeroTiles+2];
		
		ZonaId = int.Parse(split[1]);
		DesfaseMapa = int.Parse(split[2]);
		
		string mapas = split [3];
		string[] splitMapas = mapas.Split ('#');
		Debug.Log ("Mapas" + mapas);
		for(int i=0;i<splitMapas.Length;i++){
			string totalMapa = splitMapas[i];
			string[] splitTotalMapa = totalMapa.Split('|');
			int id = int.Parse(splitTotalMapa[0]);
			int numero = int.Parse(splitTotalMapa[1]);
			string contenido = splitTotalMapa[2];
			string decos = splitTotalMapa[3];
			Maps[id] = new Mapa(numero,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
			// The grid is always 15 by 15, whatever default sizes the constructor received.
			Maps[id].Ancho = 15;
			Maps[id].Alto = 15;
			Maps[id].Tiles = new Tile[Maps[id].Ancho,Maps[id].Alto];
			Maps[id].Bundle = Bundle;
			Maps[id].CargarServer = CargarServer;
			string[] tilesMapa = contenido.Split('=');
			string[] decosMapa = decos.Split('=');

			// Each record has six comma fields: x, y, type, trigger, code and direction, with x
			// and y from 0 to 14.
			for(int j=0;j<tilesMapa.Length;j++){
				string tileMapa = tilesMapa[j];
				string[] attrTile = tileMapa.Split(',');
				int x = int.Parse(attrTile[0]);
				int y = int.Parse(attrTile[1]);
				int tipo = int.Parse(attrTile[2]);
				// Any text other than exactly "false" counts as true.
				bool trigger; if(attrTile[3] == "false"){trigger = false;}else{trigger = true;};
				string codigo = attrTile[4];
				int direccion = int.Parse(attrTile[5]);
				Maps[id].Tiles[x,y] = new Tile(x,y,tipo,trigger,codigo,direccion);
			}
			for(int j=0;j<decosMapa.Length;j++){
				string decoMapa = decosMapa[j];
				string[] attrDeco = decoMapa.Split(',');
				int x = int.Parse(attrDeco[0]);
				int y = int.Parse(attrDeco[1]);
				int deco = int.Parse(attrDeco[2]);
				// A decoration is set on a tile that already exists, so its x,y must also appear
				// among the tile records or Tiles[x,y] is null.
				Maps[id].Tiles[x,y].TipoDecoracion = deco;
			}
		}
	}
}
