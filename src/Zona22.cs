/*
 * Parses the packed string HiperCadena into Mapa objects in the static Maps array, building each
 * map's tile grid before applying its decorations. HiperCadena must hold data before CargarMapas
 * runs, and each map takes Bundle and CargarServer as they are at call time.
 */
using UnityEngine;

public partial class Zona22 : MonoBehaviour {

    public static int ZonaId = 22;

    public static int NumeroTiles;

    public static int DesfaseMapa = 0;

	public static Texture2D[] Textures;

	public static AssetBundle Bundle ;
	public static int Columnas = 10, Celdas = 12;


    public static void CargarMapas(){
        string BaseServerUrl = "http://www.games.example/Terapets2/Assets/Android/Zona" + Zona22.ZonaIdMapa + ".unity3d";
		
		string[] Lista = HiperCadena.Split('@');

		// The '@' sections are, in order: tile count, zone id, map offset and the map list.
		// Textures gets two slots more than the tile count.
		NumeroTiles = int.Parse(Lista[0]); 
		
		Textures = new Texture2D[(NumeroTiles + 2)]; 

		ZonaId = int.Parse(Lista[1]); 
		
		DesfaseMapa = int.Parse(Lista[2]);

		string Mapas = Lista[3];

		string[] MapasLista = Mapas.Split('#');

        Debug.Log("Mapas" + Mapas); 
		
		for(int i=0; i < MapasLista.Length; i++){
			
			string MapaString = MapasLista[i];

			string[] Info = MapaString.Split('|');

			int a = int.Parse(Info[0]);

			int b = int.Parse(Info[1]);
			
			string TilesString = Info[2];
			
			string DecoracionesString = Info[3];

            // Each map record is 'a|b|tiles|decorations'. Because a indexes Maps, it must be 0 to
            // 31.
            Zona22.Maps[a] = new Mapa(b, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, Zona22.ZonaId);
               
			// A fixed 15 by 15 grid replaces the size passed to the constructor, so x and y must
			// be 0 to 14.
			Maps[a].Ancho = 15;
			
			Maps[a].Alto = 15; 

			Maps[a].Tiles = new Tile[Maps[a].Ancho, Maps[a].Alto];
			
			Maps[a].Bundle = Bundle; 
			
			Maps[a].CargarServer = Zona22.CargarServer;
			
			string[] TilesLista = TilesString.Split('=');
			
			string[] DecoracionesLista = DecoracionesString.Split('=');
			
			for(int j = 0; j < TilesLista.Length; j++){
				
				string TileString = TilesLista[j];

				string[] Campos = TileString.Split(',');

				int x = int.Parse(Campos[0]);
				
				int y = int.Parse(Campos[1]);
				
				int NumeroTile = int.Parse(Campos[2]);
				
				bool b0 = false;
				
				// Any text except exactly "false" counts as true. For example, "3,4,7,false,obj,0"
				// gives tile 7 at (3,4) with the flag off.
				if(Campos[3] == "false"){
					b0 = false; 
				} else {
					b0 = true; 
				}
				
				string ObjetosString = Campos[4];
				
				int DecoracionEncima = int.Parse(Campos[5]);

                Maps[a].Tiles[x, y] = new Tile(x, y, NumeroTile, b0, ObjetosString, DecoracionEncima);
			
			}
			
			for(int j = 0; j < DecoracionesLista.Length; j++){
				
				string Decoracion = DecoracionesLista[j];

				string[] Campos = Decoracion.Split(',');

				int x = int.Parse(Campos[0]);
				
				int y = int.Parse(Campos[1]);
				
				int Tipo = int.Parse(Campos[2]);
	
                // Each x,y here must already appear in this map's tile list, or the tile is null.
                Maps[a].Tiles[x, y].TipoDecoracion = Tipo;
			
			}
	
		}

    }

    public static Mapa[] Maps = new Mapa[32]; 
	
	private static string HiperCadena; 

    public static bool CargarServer;

    public static int ZonaIdMapa;
}
