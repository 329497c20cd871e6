/*
 * Builds the zone's maps from one packed string. CargarMapas splits it on '@' into a tile count, a
 * zone id, a map offset and a map list. It then splits the list on '#' into maps, and each map on
 * '|' into a slot index, a map id, tile records and decoration records. Each map gets a grid
 * filled from comma-separated tile records, and decoration records then set the decoration type of
 * tiles already placed. Bundle and CargarServer are static state copied into every new map, so
 * they must be set before CargarMapas runs.
 */
using UnityEngine;
using System;

public partial class Zona14 : MonoBehaviour {
	public static int ZonaId = 14;
	public static int NumeroTiles = 66;
	public static int DesfaseMapa =0;
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 3;
	    /// <summary>
	    /// Slots are indexed by the first '|' field of each map record, so that field must be 0 to
	    /// 31. A repeated index replaces the earlier map in that slot.
	    /// </summary>
	    public static Mapa[] Maps = new Mapa[32];
	
		static string HiperCadena=@"26@40@185@1|36|a,11,6,false,Chalet_ggggg,0=7,10,2,false,Vacio_0,0#3|35|a,2,11,true,Chalet_ggggg,0=2,3,2,false,Vacio_0,0=2,4,2,false,Vacio_0,0=2,5,2,false,Vacio_0,0=2,6,2,false,Vacio_0,0=8,7,2,false,TransparentForeGround,0=8,8,2,false,TransparentForeGround,0=8,9,2,false,TransparentForeGround,0=8,10,2,false,TransparentForeGround,0=8,11,2,false,TransparentForeGround,0=8,12,2,false,TransparentForeGround,0=9,13,2,false,TransparentForeGround,0=10,13,2,false,TransparentForeGround,0=11,13,2,false,TransparentForeGround,0=12,13,2,false,TransparentForeGround,0=13,13,2,false,TransparentForeGround,0=14,13,2,false,TransparentForeGround,0=14,12,2,false,TransparentForeGround,0=14,11,2,false,TransparentForeGround,0=14,10,2,false,TransparentForeGround,0=14,9,2,false,TransparentForeGround,0=14,8,2,false,TransparentForeGround,0=14,7,2,false,TransparentForeGround,0=13,6,2,false,TransparentForeGround,0=12,6,2,false,TransparentForeGround,0=11,6,2,false,TransparentForeGround,0=10,6,2,false,TransparentForeGround,0=9,6,2,false,TransparentForeGround,0=8,5,2,true,TransparentForeGround,0=9,5,2,false,TransparentForeGround,0=10,5,2,false,TransparentForeGround,0=11,5,2,false,TransparentForeGround,0=12,5,2,false,TransparentForeGround,0=13,5,2,false,TransparentForeGround,0=14,5,2,false,TransparentForeGround,0=8,6,2,false,TransparentForeGround,0=7,6,2,false,TransparentForeGround,0=6,6,2,false,TransparentForeGround,0=5,6,2,false,TransparentForeGround,0=14,6,2,true,TransparentForeGround,0=8,6,2,false,TransparentForeGround,0=14,13,2,false,TransparentForeGround,0=14,14,2,false,TransparentForeGround,0=9,3,2,true,TransparentForeGround,0=7,3,2,false,TransparentForeGround,0=6,3,2,false,TransparentForeGround,0=5,3,2,false,TransparentForeGround,0=8,8,2,false,TransparentForeGround,0=7,8,2,false,TransparentForeGround,0=6,8,2,false,TransparentForeGround,0=5,8,2,false,TransparentForeGround,0#1|36|12,11,3,false,Puente2,0#14|36|a,7,5,false,ZONA14_SERVER,0=8,5,3,false,Puente1,0=8,6,3,false,bloque,0=8,7,3,false,Puente2,0/14,2,4,false,Comun_result_666,4-5,2,4,false,Comun_result_104,4-14,2,4,false,Comun_result_1016,4-13,2,4,false,Comun_result_654,4";
		
		public static bool CargarServer;
		public static int ZonaIdMapa;
		public static void CargarMapas(){
			string URI="http://www.games.example/Terapets2/Assets/Android/Zona"+ZonaIdMapa+".unity3d";
			string[] TempMapas=HiperCadena.Split('@');
			NumeroTiles=int.Parse(TempMapas[0]);
			// Leaves two slots beyond the tile count, so a count of 10 gives an array of 12
			// textures.
			Textures=new Texture2D[NumeroTiles+2];
			ZonaId=int.Parse(TempMapas[1]);
			DesfaseMapa=int.Parse(TempMapas[2]);
			string TempMapas2=TempMapas[3];
			string[] TempMapas3=TempMapas2.Split('#');
			Debug.Log ("Mapas"+TempMapas2);
			for(int w=0;w<TempMapas3.Length;w++){
				string Mapa=TempMapas3[w];
				string[] mapainfo=Mapa.Split('|');
				int id=int.Parse(mapainfo[0]);
				int Id2=int.Parse(mapainfo[1]);
				string TilesString=mapainfo[2];
				string DecoString=mapainfo[3];
				Maps[id]=new Mapa(Id2,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
				// This overrides the size passed to the constructor, so every grid is 15 by 15 and
				// tile coordinates must be 0 to 14.
				Maps[id].Ancho=15;
				Maps[id].Alto=15;
				Maps[id].Tiles=new Tile[Maps[id].Ancho,Maps[id].Alto];
				Maps[id].Bundle=Bundle;
				Maps[id].CargarServer=CargarServer;
				string[] TilesStringArray=TilesString.Split('=');
				string[] DecoStringArray=DecoString.Split('=');
				
				for(int t=0;t<TilesStringArray.Length;t++){
					string TTile=TilesStringArray[t];
					// Fields in order are X, Y, type, walkable flag, file name and a final
					// integer. Fewer than six fields makes the indexing below throw.
					string[] TTileInfo=TTile.Split(',');
					int X=int.Parse(TTileInfo[0]);
					int Y=int.Parse(TTileInfo[1]);
					int Tipo=int.Parse(TTileInfo[2]);
					bool Transitable=false;
					// Only the exact text "false" marks a tile as not walkable. "False", "true" or
					// any other text makes it walkable.
					if(TTileInfo[3]=="false"){
						Transitable=false;
					}else{
						Transitable=true;
					}
					string Archivo=TTileInfo[4];
					int Con=int.Parse(TTileInfo[5]);
					Maps[id].Tiles[X,Y]=new Tile(X,Y,Tipo,Transitable,Archivo,Con);
				}
				for(int t1=0;t1<DecoStringArray.Length;t1++){
					string TDeco=DecoStringArray[t1];
					string[] DDecoInfo=TDeco.Split(',');
					int X=int.Parse(DDecoInfo[0]);
					int Y=int.Parse(DDecoInfo[1]);
					int TipoDecoracion=int.Parse(DDecoInfo[2]);
					// Decorations do not create tiles. The tile at X,Y must already have been set
					// by a tile record, or this access fails on a null entry.
					Maps[id].Tiles[X,Y].TipoDecoracion=TipoDecoracion;
				}	
			}
		}
}
