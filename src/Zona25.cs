/*
 * Turns the delimited text in HiperCadena into tile maps stored in the static Maps array. The
 * header fields are split on '@', maps on '#', and each map's fields on '|'. Each tile and
 * decoration record is split on '='. Tiles are built first, then decoration records change tiles
 * that already exist. HiperCadena, Bundle and CargarServer must be set before CargarMapas runs.
 */
using UnityEngine;
using SimpleJSON;
using System;

public partial class Zona25 : MonoBehaviour
{
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
    public static int Columnas = 10, Celdas = 12;
	
	public static Mapa[] Maps = new Mapa[32];
	static string HiperCadena;
	
	public static bool CargarServer;
	public static int ZonaIdMapa;
	
	public static void CargarMapas()
	{
		string p = "http://assets.example/Terapets2/Assets/Android/Zona" + ZonaIdMapa +".unity3d";
		
		string[] textos = HiperCadena.Split ("@"[0]);
		
		NumeroTiles = int.Parse(textos[0]);
		// Allocates NumeroTiles + 2 slots, so 40 tiles gives 42; the array is only allocated here
		// and not filled.
		Textures = new Texture2D[NumeroTiles + 2];
		
		ZonaId = int.Parse(textos[1]);
		DesfaseMapa = int.Parse(textos[2]);
		
		string ListaMapas = textos[3];
		
		string[] mapas = ListaMapas.Split ("#"[0]);
		
		print("Mapas" + ListaMapas);
		
		for(int a = 0; a < mapas.Length;a++)
		{
			string mapa = mapas[a];
			
			string[] datos = mapa.Split ("|"[0]);
			
			int id = int.Parse(datos[0]);
			int numero = int.Parse(datos[1]);
			string tiles = datos[2];
			string decoraciones = datos[3];
			
			// The id indexes Maps directly, so it must be 0–31, and a repeated id replaces the
			// earlier map.
			Maps[id] = new Mapa(numero,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
			// Size is forced to 15×15 after construction, so each tile x and y must be 0–14.
			Maps[id].Ancho = 15;Maps[id].Alto = 15;
			Maps[id].Tiles = new Tile[Maps[id].Ancho,Maps[id].Alto];
			Maps[id].Bundle = Bundle;
			Maps[id].CargarServer = CargarServer;
				
			string[] losTilesDelMapa = tiles.Split ("="[0]);
			string[] lasDecoracionesDelMapa = decoraciones.Split ("="[0]);
			
			
			for(int b = 0; b < losTilesDelMapa.Length ;b++)
			{
				string tile = losTilesDelMapa[b];
				
				string[] info = tile.Split (","[0]);
				
				int x = int.Parse(info[0]);
				int y = int.Parse(info[1]);
				int tipo = int.Parse(info[2]);
				bool traspasable;
				// Any value except exactly "false", "False" included, makes the tile passable.
				if(info[3]  == "false"){traspasable = false;}else{traspasable = true;}
				string materiales = info[4];
				int TipoDecoracion = int.Parse(info[5]);
				
				Maps[id].Tiles[x,y] = new Tile(x,y,tipo,traspasable,materiales,TipoDecoracion);	
			}
			
			for(int b = 0; b < lasDecoracionesDelMapa.Length ;b++)
			{
				string tile = lasDecoracionesDelMapa[b];
				
				string[] info = tile.Split (","[0]);
				
				int x = int.Parse(info[0]);
				int y = int.Parse(info[1]);
				int tipo = int.Parse(info[2]);
				
				// The coordinates must name a tile set in the loop above, or this slot is null and
				// the assignment throws.
				Maps[id].Tiles[x,y].TipoDecoracion = tipo;
			}
		}
	}	
}
