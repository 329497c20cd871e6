/*
 * Turns one delimited string held in HiperCadena into the zone's static settings and an array of
 * Mapa objects, then loads that zone's tile textures. CargarMapas reads the tile count, zone id
 * and map offset, then builds a 15x15 tile grid for each map record and lays the decoration
 * records over tiles already created. LoadTextures uses the NumeroTiles, ZonaId and Textures array
 * that CargarMapas sets, so it should run after it.
 */
using UnityEngine;
using System;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
public class Zona3 : MonoBehaviour {
    public static int ZonaId=3;
    public static int NumeroTiles = 67;
    public static int DesfaseMapa = 0;
    public static Texture2D[] Textures = new Texture2D[NumeroTiles];
    public static int Columnas = 10, Celdas = 7;
	
	
	
	public static Mapa[] Maps = new Mapa[32];
	static string HiperCadena;
	
	
	public static void CargarMapas(){
		
		// Fields split on '@': tile count, zone id, map offset, then every map record split on
		// '#'.
		string[] CadTotal=HiperCadena.Split('@');
		
		NumeroTiles=int.Parse(CadTotal[0]);//anadimos 1 para 0 texture que es transparente
		// Two spare slots: index 0 holds the transparent texture and LoadTextures writes up to
		// index NumeroTiles+1.
		Textures=new Texture2D[NumeroTiles+2];
		
		ZonaId=int.Parse(CadTotal[1]);
		DesfaseMapa=int.Parse(CadTotal[2]);
		
		string CadenaMapasMadre=CadTotal[3];
		
		String[] Mapas=CadenaMapasMadre.Split('#');
		
		Debug.Log("Mapas"+CadenaMapasMadre);
		
		for(int k=0;k<Mapas.Length;k++){
				
			String Mapa=Mapas[k];
				
			// Record fields split on '|': map id (must be below 32), prefab id, tile list,
			// decoration list.
			String[] DatosMapa=Mapa.Split('|');
				
			int IDMapa=int.Parse(DatosMapa[0]);
			int PrefabID=int.Parse(DatosMapa[1]);
			string Clase=DatosMapa[2];
			string CadenaTileMapa=DatosMapa[3];

			
			Maps[IDMapa]=new global::Mapa(PrefabID,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
			// Overrides the sizes given to the constructor, so every tile x and y must fall in
			// 0..14.
			Maps[IDMapa].Ancho=15;
			Maps[IDMapa].Alto=15;

			Maps[IDMapa].Tiles=new Tile[Maps[IDMapa].Ancho,Maps[IDMapa].Alto];
			
			string[] Tiles;
			string[] Decoraciones;
			
			Tiles=Clase.Split('=');
			Decoraciones=CadenaTileMapa.Split('=');
		

				for(int i=0;i<Tiles.Length;i++){
					
					string Tile=Tiles[i];
				
					string[] TilesString=Tile.Split(',');
					
					int x=int.Parse(TilesString[0]);
					int y=int.Parse(TilesString[1]);
					int t=int.Parse(TilesString[2]);
					
					bool isBarrier;
					
					// Any text other than exactly "false" marks the tile as a barrier.
					if(TilesString[3]=="false")isBarrier=false;
					else isBarrier=true;
				
					string Effect=TilesString[4];
					
					int DecoracionType=int.Parse(TilesString[5]);
					
					
					Maps[IDMapa].Tiles[x,y]=new global::Tile(x,y,t,isBarrier,Effect,DecoracionType);
					
				}

				for(int j=0;j<Decoraciones.Length;j++){
					
					string Decoracion=Decoraciones[j];
				
					string[] DecoracionString=Decoracion.Split(',');
					
					int x=int.Parse(DecoracionString[0]);
					int y=int.Parse(DecoracionString[1]);
					int d=int.Parse(DecoracionString[2]);
					
					// Only works on a cell the tile list filled; an empty cell is still null.
					Maps[IDMapa].Tiles[x,y].TipoDecoracion=d;
					
				}

		

		}
			
			
	
	}
	
	
	public static void LoadTextures(){
		Debug.Log("LOAD TEXTURES"+NumeroTiles);
		Textures[0]=Resources.Load("trns") as Texture2D;
		
		// Loads Tile_1 through Tile_(NumeroTiles+1); with NumeroTiles 67 this fills indices 1..68.
		for(int k=0;k<=NumeroTiles;k++)
			Textures[k+1]=Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/"+"Tile_"+(k+1)) as Texture2D;
			
	}
	
	
}
