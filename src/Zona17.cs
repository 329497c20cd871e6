/*
 * Builds up to 32 zone maps from one delimited string held in a static field. The string splits on
 * '@' into tile count, zone id, map offset and a map list. The map list splits on '#', each map on
 * '|' into id, flag, tiles and decorations, and tiles and decorations split on '=' and then ','.
 * Bundle and CargarServer are copied into every map, so they must be set before CargarMapas runs.
 */
using UnityEngine;

public partial class Zona17 : MonoBehaviour {
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
    public static int Columnas = 10, Celdas = 12;

	#region PROPIEDADES DE CLASE
	
	public static Mapa[] Maps = new Mapa[32];
	
	
	 
	
	private static string HiperCadena="";
	
	public static bool CargarServer=false;
	public static int ZonaIdMapa;
	
	
	
	
	#endregion
	

	
	#region METODOS PRINCIPALES
	public static void CargarMapas()	{
		string url="http://www.games.example/Terapets2/Assets/Android/Zona"+ZonaIdMapa+".unity3d";
		
		string[] Cachos=HiperCadena.Split("@"[0]);
		
		NumeroTiles=int.Parse(Cachos[0]);
		// Two more slots than the tile count are allocated, so 8 tiles gives an array of length
		// 10.
		Textures=new Texture2D[NumeroTiles+2];
		
		ZonaId=int.Parse(Cachos[1]);
		DesfaseMapa=int.Parse(Cachos[2]);
		
		string Mapas=Cachos[3];
		
		string[] ArrayMapas=Mapas.Split("#"[0]);
		Debug.Log("Mapas"+Mapas);
		
		for(int i=0;i<ArrayMapas.Length;i++){
			string Mapinfo=ArrayMapas[i];
			
			string[] Splited=Mapinfo.Split("|"[0]);
			
			int MapId=int.Parse(Splited[0]);
			int soniterminal=int.Parse(Splited[1]);
			string Tiles=Splited[2];
			string Decoraciones=Splited[3];
			
			// MapId indexes the fixed 32-slot array, so ids outside 0..31 throw, and a repeated id
			// replaces the earlier map.
			Maps[MapId]=new Mapa(soniterminal,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
				
			// The size is set to 15 after construction, so the grid below is always 15x15.
			Maps[MapId].Ancho=15;
			Maps[MapId].Alto=15;
			
			
			Maps[MapId].Tiles=new Tile[Maps[MapId].Ancho,Maps[MapId].Alto];
			Maps[MapId].Bundle=Bundle;
			Maps[MapId].CargarServer=CargarServer;
			
			string[] ArrayTiles=Tiles.Split("="[0]);
			string[] ArrayDecos=Decoraciones.Split("="[0]);
			

			for(int j=0;j<ArrayTiles.Length;j++){
				string TileInfo=ArrayTiles[j];
				
				string[] TileSplitted=TileInfo.Split(","[0]);
				int posx=int.Parse(TileSplitted[0]);
				int posy=int.Parse(TileSplitted[1]);
				int TileType=int.Parse(TileSplitted[2]);
				bool Transitable=false;
				// Only the exact text "false" makes a tile non-walkable; "False" or any other
				// value counts as walkable.
				if(TileSplitted[3]=="false") Transitable=false;
				else Transitable=true;
				string ColorId=TileSplitted[4];
				
				int TipoDecoracion=int.Parse(TileSplitted[5]);
				Maps[MapId].Tiles[posx,posy]=new Tile(posx,posy,TileType,Transitable,ColorId,TipoDecoracion);
				
				
				
				
			}
		
		
			for(int k=0;k<ArrayDecos.Length;k++){
				string DecoInfo=ArrayDecos[k];
				
				string[] SplittedDeco=DecoInfo.Split(","[0]);
				int posx=int.Parse(SplittedDeco[0]);
				int posy=int.Parse(SplittedDeco[1]);
				int TipoDecoracion=int.Parse(SplittedDeco[2]);
				// Each decoration position must already hold a tile from the loop above, and this
				// overwrites that tile's decoration type.
				Maps[MapId].Tiles[posx,posy].TipoDecoracion=TipoDecoracion;
			}
		
		
		
		}
	
	}
	#endregion
}
