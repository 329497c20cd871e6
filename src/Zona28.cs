/*
 * Builds Mapa objects from one packed string. CargarMapas splits it on '@' into tile count, zone
 * id, an offset and a map list, then splits the map list on '#' into one entry per map. Each entry
 * splits on '|' into id, type, a tile list and a decoration list. The tile list fills a new 15x15
 * grid, then the decoration list changes TipoDecoracion on cells it names. Set Bundle and
 * CargarServer before the call, since each map copies them.
 */
using UnityEngine;

public partial class Zona28 : MonoBehaviour {
	/// <summary>
	/// Filled by CargarMapas from the first three '@' fields of HiperCadena.
	/// </summary>
	public static int ZonaId, NumeroTiles, DesfaseMapa;
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 1;


    /// <summary>
    /// Indexed directly by map id, so ids 0 to 1992 fit and an id of 1993 or more throws
    /// IndexOutOfRangeException.
    /// </summary>
    public static Mapa[] Maps = new Mapa[1993];

    static string HiperCadena = "10@5@101@1992|2640,15,47,false,13,1||2642,14,47,false,13,0|2642,15,47,false,13,0=3096,1,55,0";

    public static bool CargarServer = false;

    public static int ZonaIdMapa = 3;
    public static void CargarMapas()
    {
        string Url = "http://cdn.example/Terapets2/Assets/Android/Zona" + ZonaIdMapa + ".unity3d";
        string[] MapParts = null;
        MapParts = HiperCadena.Split('@');

        NumeroTiles = int.Parse(MapParts[0]); // Number Of Tiles
        // Two slots beyond the tile count, e.g. 10 tiles gives 12 entries.
        Textures = new Texture2D[NumeroTiles + 2];
        ZonaId = int.Parse(MapParts[1]); // Zona Id
        DesfaseMapa = int.Parse(MapParts[2]); // DesfaseMapa
        string mapstomake = MapParts[3];
        string[] MapsToMake = mapstomake.Split('#');
        Debug.Log("Mapas" + mapstomake);
        for (int x = 0; x < MapsToMake.Length; x++)
        {
            // Recorro los mapas del Hipercadena
            string mymap = MapsToMake[x];
            string[] TilesHipercadena = mymap.Split('|');
            int MapaId = int.Parse(TilesHipercadena[0]); // Map Id
            int MapType = int.Parse(TilesHipercadena[1]);
            string TilesMap = TilesHipercadena[2]; // Tiles
            string DecorationMap = TilesHipercadena[3]; // Decoration
            Maps[MapaId] = new Mapa(MapType, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
            // The grid is fixed at 15x15 whatever size the constructor received, so each X and Y
            // in the lists must be 0 to 14.
            Maps[MapaId].Ancho = 15;
            Maps[MapaId].Alto = 15;
            Maps[MapaId].Tiles = new Tile[Maps[MapaId].Ancho,Maps[MapaId].Alto];
            Maps[MapaId].Bundle = Bundle;
            Maps[MapaId].CargarServer = CargarServer;
            string[] TileAndDec = TilesMap.Split('=');
            string[] TileAndDec1 = DecorationMap.Split('=');
            for (int a = 0; a < TileAndDec.Length; a++)
            {
                string TileCadena = TileAndDec[a];
                string[] TileParts = TileCadena.Split(',');
                int X = int.Parse(TileParts[0]);
                int Y = int.Parse(TileParts[1]);
                int  TipoTile = int.Parse(TileParts[2]);
                bool CheckIsColition = false;
                // Only the exact lowercase text "false" clears the flag; any other value, "False"
                // included, marks the cell as colliding.
                if (TileParts[3] == "false")
                {
                    CheckIsColition = false;
                }
                else
                {
                    CheckIsColition = true;
                }
                string CheckIsColCadena = TileParts[4];
                int TipoDecoracion = int.Parse(TileParts[5]);
                Maps[MapaId].Tiles[X, Y] = new Tile(X,Y,TipoTile,CheckIsColition,CheckIsColCadena, TipoDecoracion);
            }
            for (int a1 = 0; a1 < TileAndDec1.Length; a1++)
            {
                string Tile = TileAndDec1[a1];
                string[] TileParts = Tile.Split(',');
                int X = int.Parse(TileParts[0]);
                int Y = int.Parse(TileParts[1]);
                int TipoDecoracion = int.Parse(TileParts[2]);
                // Runs after the tile loop, so this value replaces the decoration that loop gave
                // the same cell.
                Maps[MapaId].Tiles[X, Y].TipoDecoracion = TipoDecoracion;
            }
        }
    }
}
