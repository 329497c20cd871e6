/*
 * Turns the '@'-separated text held in HiperCadena into the static Maps table. The header fields
 * give the tile count, the zone id and an offset, followed by '#'-separated map records. Each
 * record splits on '|' into a map id, a background type, a tile list and a decoration list. Each
 * map is built, sized 15x15, handed the shared Bundle and CargarServer flag, and filled first with
 * tiles and then with decorations. HiperCadena must hold the data before CargarMapas runs.
 */
using UnityEngine;

public partial class Zona23 : MonoBehaviour {

    public static int ZonaId;
    
    public static int NumeroTiles;
    
    public static int DesfaseMapa;

    public static Texture2D[] Textures;

    public static AssetBundle Bundle;
    public static int Columnas = 10, Celdas = 12;


	/// <summary>
	/// Indexed directly by each record's map id, so ids outside 0..31 throw, and a repeated id
	/// replaces the earlier map.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	private static string HiperCadena;
	public static bool CargarServer;
	public static int ZonaIdMapa;
	
	public static void CargarMapas()
	{
		string direccion = "http://assets.example/Terapets2/Assets/Android/Zona"+ZonaIdMapa+".unity3d";

		string[] HiperDatos;
		string[] datos;
		string[] mapas;
		string[] nuevotile;
		string[] tiles;
		string[] decs;
		
		datos = HiperCadena.Split('@');
		NumeroTiles = int.Parse(datos[0]);
		// Allocated two slots longer than the parsed tile count and left empty here.
		Textures = new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse(datos[1]);
		DesfaseMapa = int.Parse(datos[2]);
		string Cpos = datos[3];
		mapas = Cpos.Split('#');
		Debug.Log("Mapas" + Cpos);
		
		for (int i=0;i<mapas.Length;i++)
		{
			string tileascampo;
			string decocampo;
			string mapalinea;
			HiperDatos = mapas[i].Split('|');
			mapalinea = HiperDatos[0];
			
			
			int mapaid = int.Parse(mapalinea);
			int tipofondo = int.Parse(HiperDatos[1]);
			tileascampo = HiperDatos[2];
			decocampo = HiperDatos[3];
			Maps[mapaid] = new Mapa(tipofondo,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);
			
			// The size is fixed after construction, so every tile and decoration coordinate must
			// lie in 0..14. For example, the tile entry "3,4,7,false,x,0" fills Tiles[3,4].
			Maps[mapaid].Ancho = 15;
			Maps[mapaid].Alto = 15;
			
			Maps[mapaid].Tiles = new Tile[Maps[mapaid].Ancho,Maps[mapaid].Alto];
			Maps[mapaid].Bundle = Bundle;
			Maps[mapaid].CargarServer = CargarServer;
			
			nuevotile = tileascampo.Split('=');
			decs = decocampo.Split('=');
			
			for (int j=0;j<nuevotile.Length;j++)
			{
				string datostile;
				datostile=nuevotile[j];
				tiles = datostile.Split(',');
				int posx = int.Parse(tiles[0]);
				int posy = int.Parse(tiles[1]);
				int tipotile = int.Parse (tiles[2]);
				bool bloqueado;
				// Only the exact text "false" leaves a tile unblocked, so anything else, including
				// "False", blocks it.
				if (tiles[3]=="false")
				{
					bloqueado=false;
					
				}
				else
				{
					bloqueado=true;
				}
				string tex3d = tiles[4];
				int nblendtex3d = int.Parse (tiles[5]);
				Maps[mapaid].Tiles[posx,posy] = new Tile(posx,posy,tipotile,bloqueado,tex3d,nblendtex3d);
			}
			
			for (int j=0;j<decs.Length;j++)
			{
				string datosdeco;
				datosdeco=decs[j];
				string[] deco;
				deco = datosdeco.Split(',');
				int posxdeco = int.Parse(deco[0]);
				int posydeco = int.Parse(deco[1]);
				int tipodeco = int.Parse (deco[2]);
				// Needs a tile already placed at that cell by the loop above, otherwise the array
				// entry is null and this assignment fails.
				Maps[mapaid].Tiles[posxdeco,posydeco].TipoDecoracion = tipodeco;
			}
			
		}

	}
	
}
