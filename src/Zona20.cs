/*
 * Parses the '@'-separated string in HiperCadena into zone-wide statics and fills Maps with one
 * Mapa per listed map. The string holds the tile count, the zone id, the offset and a
 * '#'-separated map list. Each map has '|' fields: id, ground type, '=' separated ground tiles and
 * decoration entries, with ',' between values. HiperCadena, Bundle and CargarServer must be set
 * before CargarMapas runs, because each map copies the last two.
 */
using UnityEngine;
using System;

public partial class Zona20 : MonoBehaviour
{
    public static int ZonaId, NumeroTiles, DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
    public static int Columnas = 10, Celdas = 12;


	/// <summary>
	/// Indexed directly by map id, so ids must fall in 0–31; slots for ids absent from the data
	/// stay null.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];

	static string HiperCadena;
	public static bool CargarServer;
	public static int ZonaIdMapa;

	public static void CargarMapas() {
		
		string URL = "http://www.games.example/Terapets2/Assets/Android/Zona" + ZonaIdMapa + ".unity3d";
		string[] vs = HiperCadena.Split('@');
			
		NumeroTiles = int.Parse (vs [0]); 
		Textures =new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse( vs [1]);
		DesfaseMapa = int.Parse( vs [2]);
		string Maplist=vs[3];

		string[] Maplists = Maplist.Split ('#');
		Debug.Log ("Mapas"+Maplist);
		for (int i = 0; i < Maplists.Length; i++) {
			string it = Maplists [i];
			string[] mapa = it.Split('|');
			int MapaId= int.Parse(mapa[0]);
			int TipoSuelo=int.Parse(mapa[1]);
			string Suelos=mapa[2];
			string Decoracion=mapa[3];

			//Inicializo Maps
			Maps[MapaId]=new Mapa(TipoSuelo,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId); 
		
			// The size passed to the constructor is replaced by a fixed 15x15, so tile X and Y
			// must be 0–14.
			Maps[MapaId].Ancho=15;
			Maps[MapaId].Alto=15;
			
			Maps[MapaId].Tiles=new Tile[Maps[MapaId].Ancho,Maps[MapaId].Alto];
			Maps[MapaId].Bundle=Bundle;
			Maps[MapaId].CargarServer=CargarServer;
			
			string[] vsSuelos = Suelos.Split('=');
			string[] vsDecoracion =Decoracion.Split('=');
			for (int k = 0; k < vsSuelos.Length; k++) {
				string iv = vsSuelos[k];
				string[] vtiles = iv.Split (',');
				int X=int.Parse (vtiles[0]);
				int Y=int.Parse (vtiles[1]);
				int ID=int.Parse (vtiles[2]);
				
				bool comparador;
				// Only the exact text "false" gives false; "False" or "0" give true.
				if(vtiles[3]=="false"){
					comparador=false;
				}else{
					comparador=true;
				}
				
				string Textura=vtiles[4];
				int TipoDecoracion=int.Parse(vtiles[5]);
				
				Maps[MapaId].Tiles[X,Y]=new Tile(X,Y,ID,comparador,Textura,TipoDecoracion);
			}
			
			for(int j=0;j<vsDecoracion.Length; j++){
				string itD=vsDecoracion[j];
				string[] vdeco=itD.Split (',');
				int DX=int.Parse (vdeco[0]);
				int DY=int.Parse (vdeco[1]);
				int TDeco=int.Parse (vdeco[2]);
				
				// Overwrites the decoration type of a tile built by the ground loop; a coordinate
				// with no ground entry leaves a null tile, so this assignment throws.
				Maps[MapaId].Tiles[DX,DY].TipoDecoracion=TDeco;
			}
		}
	}
}
