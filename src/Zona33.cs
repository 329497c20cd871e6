/*
 * Parses one delimited string into up to 32 tile maps for a zone and loads the zone's tile
 * textures from Resources. CargarMapas reads the tile count, zone id and map offset from the
 * string's header and sizes Textures from that count, so it must run before LoadTextures.
 */
using UnityEngine;
using Assets.Scripts.Models;
using System;

public partial class Zona33 : MonoBehaviour 
{
    public static int ZonaId = 33;
    public static int NumeroTiles = 88;
    public static int DesfaseMapa = 900;
    public static Texture2D[] Textures = new Texture2D[88];
    public static int Columnas = 10, Celdas = 9;
    

	public static Mapa[] Maps=new Mapa[32];
	private static string HiperCadena;

	
	
	public static void CargarMapas()
	{
		// Header fields are separated by "@": tile count, zone id, map offset, then the map list.
		string[] PartesCadena = HiperCadena.Split(char.Parse("@"));
		NumeroTiles=int.Parse(PartesCadena[0]);
		Textures=new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse(PartesCadena[1]);
		DesfaseMapa = int.Parse (PartesCadena [2]);
		string Mapas = PartesCadena[3];
		// Maps are separated by "#", each as "number|offset|scenery|decorations"; the number must
		// be 0–31 to fit Maps.
		string[] SepMapas = Mapas.Split(char.Parse("#"));
		foreach(string Mapa in SepMapas)
		{
			string[] DosPartes = Mapa.Split(char.Parse("|"));
			int Numero = int.Parse(DosPartes[0]);
			int Desplazamiento = int.Parse(DosPartes[1]);
			string ZonaEscenario = DosPartes[2];
			string ZonaDecoraciones = DosPartes[3];

			Maps[Numero]=new Mapa(Desplazamiento,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
			// The grid is set to 15x15 after construction, so tile coordinates must lie in 0–14.
			Maps[Numero].Ancho=15;
			Maps[Numero].Alto=15;
			Maps[Numero].Tiles=new Tile[Maps[Numero].Ancho,Maps[Numero].Alto];
			string[] EscenarioTiles=ZonaEscenario.Split(char.Parse("="));
			string[] DecoracionesTiles=ZonaDecoraciones.Split(char.Parse("="));
			
			for(int n=0; n<EscenarioTiles.Length;n++)
			{
				string TileEscenario=EscenarioTiles[n];
				// Each scenery tile is "x,y,type,walkable,event,param"; any walkable text other
				// than "false" counts as walkable.
				string[] DatosEscenario=TileEscenario.Split(char.Parse(","));
				int X = int.Parse(DatosEscenario[0]);
				int Y = int.Parse(DatosEscenario[1]);
				int TipoTile = int.Parse(DatosEscenario[2]);
				bool Caminable;
				if(DatosEscenario[3]=="false"){Caminable=false;}
				else {Caminable=true;}
				string Evento = DatosEscenario[4];
				int EventoParametro = int.Parse(DatosEscenario[5]);
				Maps[Numero].Tiles[X,Y]=new Tile(X,Y,TipoTile,Caminable,Evento,EventoParametro);        
			}
			
			for(int n=0; n<DecoracionesTiles.Length;n++)
			{
				string TileDecoracion=DecoracionesTiles[n];
				string[] DatosDecoracion=TileDecoracion.Split(char.Parse(","));
				int X2 = int.Parse(DatosDecoracion[0]);
				int Y2 = int.Parse(DatosDecoracion[1]);
				int TipoDecoracion = int.Parse(DatosDecoracion[2]);
				// A decoration only sets a field on an existing tile, so its position needs a
				// scenery entry first.
				Maps[Numero].Tiles[X2,Y2].TipoDecoracion=TipoDecoracion;
			}
		}
	}
	
	public static void LoadTextures()
	{
		Textures[0]= Resources.Load("trns")as Texture2D;
		
		// The loop runs NumeroTiles+1 times: with 88 tiles it loads Tile_1 to Tile_89 into slots
		// 1–89, the last index of the 90-slot array.
		for(int n=0; n<=NumeroTiles; n++)
		{
			
			Textures[n+1]= Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(n+1).ToString())as Texture2D;
		}
	}
}
