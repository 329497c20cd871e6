/*
 * Builds the static Maps table from the packed text in HiperCadena, which must be set before
 * CargarMapas runs. The header sets the shared tile count, zone id and offset. Each map record
 * then gets a fresh 15x15 tile grid that shares the static Bundle and CargarServer values.
 */
using UnityEngine;

public class Zona24 : MonoBehaviour
{
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
    public static int Columnas = 10, Celdas = 12;
	public static Mapa[] Maps = new Mapa[32]; //Mapas de la aventura

	static string HiperCadena;
    public static bool CargarServer;
    public static int ZonaIdMapa;
    
	public static void CargarMapas(){
        string Path = "http://assets.example/Terapets2/Assets/Android/Zona" + ZonaIdMapa + ".unity3d";
		
		// For example, "3@2@0@1|5|0,0,4,false,,0|0,0,7" gives map 1 in zone 5, with a passable
		// type-4 tile at (0,0) whose decoration becomes 7.
		string[]Split1 = HiperCadena.Split(new char[1] {'@'}); //Numero de Tiles
		NumeroTiles = int.Parse (Split1[0]);
		// Only allocated here, with two slots beyond the tile count.
		Textures = new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse (Split1[1]);
		DesfaseMapa = int.Parse (Split1[2]);
		string Mapas = Split1[3];
		
		string[]SplitCoor = Mapas.Split(new char[1] {'#'}); //Numero de Mapas
		Debug.Log ("Mapas"+Mapas);
		
		for(int i=0;i<SplitCoor.Length;i++){
			
			string Mapa = SplitCoor[i];
			string[]SplitMapa = Mapa.Split(new char[1] {'|'}); //NumeroZona
			// The map number indexes the 32-slot Maps array, so it must be 0..31. A repeated
			// number replaces the earlier map.
			int NumeroMapa = int.Parse (SplitMapa[0]);
			int NumeroZonaMapa = int.Parse (SplitMapa[1]);
			string DecoMapa= SplitMapa[2];
			string NPCMapa = SplitMapa[3];
			
			Maps[NumeroMapa] = new Mapa(NumeroZonaMapa, AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,
            AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
			// Overrides the constructor's default size, so every coordinate below must be 0..14.
			Maps[NumeroMapa].Ancho=15;
			Maps[NumeroMapa].Alto=15;
			Maps[NumeroMapa].Tiles= new Tile[Maps[NumeroMapa].Ancho,Maps[NumeroMapa].Alto];
			Maps[NumeroMapa].Bundle =Bundle;
            Maps[NumeroMapa].CargarServer = CargarServer;
			
			string[]SplitDeco = DecoMapa.Split(new char[1] {'='}); //X Y
			string[]SplitNPC = NPCMapa.Split(new char[1] {'='}); //X Y
			
			for(int j=0;j<SplitDeco.Length;j++){
				
				string TileDeco = SplitDeco[j];
				string[] Deco = TileDeco.Split(new char[1] {','});
				
				int DecoX = int.Parse (Deco[0]);
				int DecoY = int.Parse (Deco[1]);
				int DecoT = int.Parse (Deco[2]);
				
				bool Obstaculo;
				// Any value other than exactly "false", including "False", marks an obstacle.
				if(Deco[3]=="false"){
                    Obstaculo = false;
                }
				else{
                    Obstaculo =true;
                }
				string Camino =Deco[4];
				int T = int.Parse (Deco[5]);
				
    
				Maps[NumeroMapa].Tiles[DecoX,DecoY] = new Tile(DecoX,DecoY,DecoT, Obstaculo, Camino,T);
				
		    }
			for(int j=0;j<SplitNPC.Length;j++){
			
				string TileNPC = SplitNPC[j];
				string[] NPC = TileNPC.Split(new char[1] {','});
				
				int DecoX = int.Parse (NPC[0]);
				int DecoY = int.Parse (NPC[1]);
				int DecoT = int.Parse (NPC[2]);
				
				// NPC entries only change tiles that already exist, so each coordinate must first
				// appear in this map's decoration list.
				Maps[NumeroMapa].Tiles[DecoX,DecoY].TipoDecoracion = DecoT;
			}	
			
		}
	}


}
