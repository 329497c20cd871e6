/*
 * Turns the '@'-separated text in HiperCadena into tile maps stored in the static Maps array,
 * using the static Bundle and CargarServer values. The text holds the tile count, zone id and map
 * offset, then '#'-separated maps. Each map is split by '|' into id, number, tile records and
 * decoration records, and each record list is split by '=' into comma fields. HiperCadena, Bundle
 * and CargarServer must be set before CargarMapas runs.
 */
using P31RestKit;
using UnityEngine;

public partial class Zona9 : MonoBehaviour {

	public static int ZonaId;
	public static int NumeroTiles;
	public static int DesfaseMapa;
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 12;
	/// <summary>
	/// Indexed by the map id read from the text, so ids must be 0 to 31.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	private static string HiperCadena;
	public static bool  CargarServer;
	public static int ZonaIdMapa;
	
	public static void CargarMapas(){
		
	    string MapasCompletoWeb = "http://www.studio.example/Terapets2/Assets/Android/Zona" + ZonaIdMapa + ".unity3d";
		string[] dEncoded = HiperCadena.Split('@');			
		NumeroTiles = int.Parse(dEncoded[0]);
		Textures = new Texture2D[NumeroTiles + 2];
		ZonaId = int.Parse(dEncoded[1]);
		DesfaseMapa = int.Parse(dEncoded[2]);			
		string MapasCadena = dEncoded[3];
		string[] MapasList = MapasCadena.Split('#');
		Debug.Log("Mapas" + MapasCadena);
		
		for(int i=0;i<MapasList.Length;i++){
		    string MapaCadena = MapasList[i];
		    string[] MapaCadenaParse = MapaCadena.Split('|');
		    int Id = int.Parse(MapaCadenaParse[0]);
		    int Numero = int.Parse(MapaCadenaParse[1]);
		    string TilesCadena = MapaCadenaParse[2];
		    string DecoracionesCadena = MapaCadenaParse[3];	
		    
		    Maps[Id] = new Mapa(Numero,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
		    // The grid is fixed at 15 by 15, so tile and decoration coordinates must lie in 0 to
		    // 14.
		    Maps[Id].Ancho = 15;
		    Maps[Id].Alto = 15;
		    Maps[Id].Tiles = new Tile[Maps[Id].Ancho,Maps[Id].Alto];
		    Maps[Id].Bundle = Bundle;
		    Maps[Id].CargarServer = CargarServer;
		    	    	
	    	string[] TilesDecodificados = TilesCadena.Split('=');
    		string[] DecoracionesDecodificados = DecoracionesCadena.Split('=');
    		
    		for(int j=0;j<TilesDecodificados.Length;j++){
    			string TilesCadenaDesCompriomida = TilesDecodificados[j];
    			string[] TileDatos = TilesCadenaDesCompriomida.Split(',');
    			int X = int.Parse(TileDatos[0]);
    			int Y = int.Parse(TileDatos[1]);
    			int Numero_ = int.Parse(TileDatos[2]);
    			bool Colision;
    			// Only the exact text "false" clears collision, so "False" counts as true.
    			if(TileDatos[3] == "false"){
    				Colision = false;

    			} else{
    				Colision = true;

    			}
    			string Tipo = TileDatos[4];
    			int TipoDecoracion = int.Parse(TileDatos[5]);
    			
    			// For example, "3,4,7,false,a,0" puts tile number 7 at (3,4), with no collision,
    			// type "a" and decoration 0.
    			Maps[Id].Tiles[X,Y] = new Tile(X,Y,Numero_,Colision,Tipo,TipoDecoracion);
    		}
    		
    		for(int j=0;j<DecoracionesDecodificados.Length;j++){
    			string DecoracionesCadenaDescomprimida = DecoracionesDecodificados[j];
    			string[] DecoracionDatos = DecoracionesCadenaDescomprimida.Split(',');
    			
    			int X = int.Parse(DecoracionDatos[0]);
    			int Y = int.Parse(DecoracionDatos[1]);
    			int TipoDecoracion = int.Parse(DecoracionDatos[2]);
    			
    			// Runs after every tile is placed and overrides the tile's decoration, so each
    			// decoration record needs a tile record at the same coordinates.
    			Maps[Id].Tiles[X,Y].TipoDecoracion = TipoDecoracion;
    		}				
		}
    }
}
