/*
 * Parses one delimited string into static zone settings and up to 32 tile maps. CargarMapas splits
 * HiperCadena on '@' into tile count, zone id, map offset and a '#'-separated map list, then
 * builds one map per record. These statics are overwritten on each call, and the current Bundle
 * and CargarServer values are assigned to every map.
 */
using UnityEngine;
using System;
using System.Xml.Serialization;

public class Zona12 : MonoBehaviour {
	public static int ZonaId = 11;						
	public static int NumeroTiles = 66;					
	public static int DesfaseMapa = 66;					
	public static Texture2D[] Textures = new Texture2D[NumeroTiles];	
	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 7;
	
	public static Mapa[] Maps = new Mapa[32];
	static string HiperCadena;
	public static bool CargarServer;
	public static int ZonaIdMapa;
	
	public static void CargarMapas()
	{
		
			string url = "http://assets.example/Terapets2/Assets/Android/Zona" + ZonaIdMapa + ".unity3d";

		string[] hiper=HiperCadena.Split("@"[0]);
		
		NumeroTiles= int.Parse(hiper[0]);
		Textures= new Texture2D[NumeroTiles+2];


		ZonaId = int.Parse(hiper[1]);
		DesfaseMapa = int.Parse(hiper[2]);
		
		
		string maps=hiper[3];
		
		string[] cadamap=maps.Split("#"[0]);
		
		Debug.Log("Mapas" + maps );
		for (int i = 0; i < cadamap.Length; i++) {
			
			
			string cadena=cadamap[i];
			
			// Fields split on '|' are the slot in Maps (0–31), the map number, the tile list and
			// the decoration list.
			string[] hiper2=cadena.Split("|"[0]);
			
			
			int pos=int.Parse(hiper2[0]);
			
			int mapanum=int.Parse(hiper2[1]);
			
			string mapa=hiper2[2];
			string decoracion=hiper2[3];
			
			Maps[pos]= new Mapa(mapanum, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			// The grid is fixed at 15x15 here, so every tile and decoration coordinate must lie in
			// 0–14.
			Maps[pos].Ancho=15;
				Maps[pos].Alto=15;
				Maps[pos].Tiles = new Tile[Maps[pos].Ancho, Maps[pos].Alto];
			Maps[pos].Bundle=Bundle;
			Maps[pos].CargarServer=CargarServer;
			
			string[] mapa1=mapa.Split("="[0]);
			
			string[] decoracion1=decoracion.Split("="[0]);
			
			for (int k = 0; k < mapa1.Length; k++) {
				
			 	string tileactual=mapa1[k];
			 	
			 	string[] tile2=tileactual.Split(","[0]);
			 	
			 	int x= int.Parse(tile2[0]);
				int y= int.Parse(tile2[1]);
				
			 	int numparedes=int.Parse(tile2[2]);
			 	
			 	bool espasavel;
			 	
			 	// Only the exact text "false" sets espasavel false. Example: "3,4,2,true,L,90"
			 	// gives tile (3,4), 2 walls, espasavel true, light "L", rotation 90.
			 	if (tile2[3]=="false") 
			 	{
			 		espasavel=false;
			 	}
			 	else
			 	{espasavel=true;}
			 	
			 	string luz=tile2[4];
			 	int rotacion=int.Parse(tile2[5]);
			 	
			 	Maps[pos].Tiles[x,y] = new Tile (x, y, numparedes,espasavel,luz,rotacion);
			}
			
			
			
			for (int k = 0; k < decoracion1.Length; k++) {
				
			 	string tileactual=decoracion1[k];
			 	
			 	string[] tile2=tileactual.Split(","[0]);
			 	
			 	int x= int.Parse(tile2[0]);
				int y= int.Parse(tile2[1]);
				
			 	int tipodeco=int.Parse(tile2[2]);
			 	
			 	// Each decoration needs a tile already created at that coordinate, or this
			 	// dereferences null.
			 	Maps[pos].Tiles[x,y].TipoDecoracion= tipodeco  ;
			}

        }
    }

	
	
	
}
