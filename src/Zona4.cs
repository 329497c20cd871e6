/*
 * Builds the zone's maps from one embedded text string, then loads the zone's tile textures from
 * Unity Resources. CargarMapas reads header numbers and per-map records from the string, fills the
 * static Maps table with Mapa objects whose 15 by 15 Tile grids come from tile and decoration
 * entries, and sizes the Textures array. LoadTextures then fills that array, so it must run after
 * CargarMapas. All state is static and shared.
 */
using UnityEngine;
using System;

public partial class Zona4 : MonoBehaviour {

    /// <summary>
    /// Read from the header; LoadTextures also uses it as the folder name for textures.
    /// </summary>
    public static int ZonaId;

    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static int Columnas = 10, Celdas = 2;

    public Zona4()
    {
    }
		
    /// <summary>
    /// Indexed by the map id from the data, so each id must be 0 to 31; a repeated id replaces the
    /// earlier map.
    /// </summary>
    public static Mapa[] Maps = new Mapa[32];

    /// <summary>
    /// As parsed below, '@' separates the tile count, zone id, map offset and map block; '#'
    /// separates maps in the block, and '|' separates each map's fields.
    /// </summary>
    static string HiperCadena = "20@3@130@0|5|15,9,13,false,B,20=16,9,13,false,B,21=17,9,13,false,B,22=18,9,13,false,B,23=19,9,13,false,B,24=14,9,13,false,B,25=21,9,13,false,B,26=22,9,13,false,B,27=23,9,13,false,B,28=13,9,13,false,B,29=15,8,13,false,B,30=16,8,13,false,B,31=17,8,13,false,B,32=18,8,13,false,B,33=19,8,13,false,B,34=14,8,13,false,B,35=20,8,13,false,B,36=21,8,13,false,B,37=22,8,13,false,B,38=23,8,13,false,B,39=24,8,13,false,B,40=13,8,13,false,B,0,41=14,7,13,false,B,42=15,7,13,false,B,43=16,7,13,false,B,44=17,7,13,false,B,45=18,7,13,false,B,46=19,7,13,false,B,47=20,7,13,false,B,48=21,7,13,false,B,49=13,7,13,false,B,50=15,6,13,false,B,51=16,6,13,false,B,52=17,6,13,false,B,53=18,6,13,false,B,54=19,6,13,false,B,55=21,6,13,false,B,56=13,6,13,false,B,87,84,85,87,89,89,90,91,92,93,94,95,96,97,98,15=15,5,13,false,B,57=22,6,13,false,B,58=23,6,13,false,B,59=24,6,13,false,B,60=25,6,13,false,B,61=26,6,13,false,B,62=27,6,13,false,B,63=28,6,13,false,B,64=29,6,13,false,B,65=30,6,13,false,B,66=31,6,13,false,B,67=32,6,13,false,B,68=33,6,13,false,B,69=34,6,13,false,B,70=14,5,13,false,B,71=16,5,13,false,B,72=17,5,13,false,B,73=19,5,13,false,B,74=20,5,13,false,B,75=21,5,13,false,B,76=22,5,13,false,B,77=23,5,13,false,B,14,50,59,51,86=14,6,13,false,B,78=24,5,13,false,B,79=25,5,13,false,B,80=26,5,13,false,B,81=27,5,13,false,B,82=28,5,13,false,B,83=29,5,13,false,B,84=30,5,13,false,B,85=31,5,13,false,B,86=32,5,13,false,B,87=33,5,13,false,B,88=34,5,13,false,B,89=24,4,13,false,B,90=25,4,13,false,B,91=26,4,13,false,B,92=27,4,13,false,B,93=28,4,13,false,B,94=29,4,13,false,B,95=30,4,13,false,B,96=31,4,13,false,B,97=32,4,13,false,B,98=33,4,13,false,B,99=34,4,13,false,B,|6|15,9,13,false,B,100=16,9,13,false,B,101=17,9,13,false,B,102=18,9,13,false,B,103=19,9,13,false,B,104=20,9,13,false,B,96,105=21,9,13,false,B,106=22,9,13,false,B,107=23,9,13,false,B,108=24,9,13,false,B,109=25,9,13,false,B,110=13,9,13,false,B,101,102,100,101,125=15,8,13,false,B,111=16,8,13,false,B,112=17,8,13,false,B,113=18,8,13,false,B,114=19,8,13,false,B,115=20,8,13,false,B,116=21,8,13,false,B,117=22,8,13,false,B,118=23,8,13,false,B,119=24,8,13,false,B,120=25,8,13,false,B,121=26,8,13,false,B,122=27,8,13,false,B,123=28,8,13,false,B,124=29,8,13,false,B,125=30,8,13,false,B,126=31,8,13,false,B,127=32,8,13,false,B,128=33,8,13,false,B,129=34,8,13,false,B,130=13,8,13,false,B,117,117,116,117,128,128,128,138,128,128,117,128,128,125,128,128,128,128,16,107,125,128,128,0,131=15,7,13,false,B,132=17,7,13,false,B,133=18,7,13,false,B,134=19,7,13,false,B,135=21,7,13,false,B,136=22,7,13,false,B,137=23,7,13,false,B,138=24,7,13,false,B,139=25,7,13,false,B,140=13,7,13,false,B,141=20,7,13,false,B,142=26,7,13,false,B,143=27,7,13,false,B,144=28,7,13,false,B,145=29,7,13,false,B,146=30,7,13,false,B,147=31,7,13,false,B,148=32,7,13,false,B,149=33,7,13,false,B,150=34,7,13,false,B,0,145,130,119,117,120,121,131=15,6,13,false,B,151=16,6,13,false,B,152=17,6,13,false,B,153=18,6,13,false,B,154=19,6,13,false,B,155=20,6,13,false,B,156=21,6,13,false,B,157=22,6,13,false,B,158=23,6,13,false,B,159=24,6,13,false,B,160=25,6,13,false,B,161=26,6,13,false,B,162=27,6,13,false,B,163=28,6,13,false,B,164=29,6,13,false,B,165=30,6,13,false,B,166=31,6,13,false,B,167=32,6,13,false,B,168=33,6,13,false,B,169=34,6,13,false,B,170=14,6,13,false,B,171=16,6,13,false,B,172=17,6,13,false,B,173=18,6,13,false,B,174=20,6,13,false,B,175=21,6,13,false,B,176=22,6,13,false,B,177=23,6,13,false,B,178=24,6,13,false,B,179=28,6,13,false,B,180=29,6,13,false,B,181=30,6,13,false,B,182=31,6,13,false,B,183=32,6,13,false,B,14,152,182,164,185=14,6,13,false,B,184=33,6,13,false,B,185=34,6,13,false,B,186=35,6,13,false,B,|Coin5,9,Fin=5,9,Inicio|";
	
	
    public static void CargarMapas(){
        // "@"[0] takes the single char, so Split receives a char separator.
        string[] Datos = HiperCadena.Split("@"[0]);

        NumeroTiles = int.Parse(Datos[0]);
        // Two extra slots: index 0 holds the transparent texture and indices 1 to NumeroTiles+1
        // hold tiles, e.g. 3 tiles gives 5 slots.
        Textures = new Texture2D[NumeroTiles + 2];

        ZonaId = int.Parse(Datos[1]);
        DesfaseMapa = int.Parse(Datos[2]);

        string MapsString = Datos[3];
        // A block with no '#' is parsed as a single map.
        string[] CadenosMapas = MapsString.Split("#"[0]);

		Debug.Log("Mapas" + MapsString);
        for (int i = 0; i < CadenosMapas.Length; i++)
        {
            string MapString = CadenosMapas[i];
            // Expects id, floor, tile entries and decoration entries; fewer than four fields
            // throws IndexOutOfRangeException.
            string[] Fields = MapString.Split("|"[0]);

            int Id = int.Parse(Fields[0]);
            int Piso = int.Parse(Fields[1]);

            string TilesString = Fields[2];
            string DecoracionString = Fields[3];

            Maps[Id] = new Mapa(Piso, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
            // The size is set after construction and before the grid is allocated, so the grid is
            // always 15 by 15 whatever defaults the constructor received.
            Maps[Id].Ancho = 15;
            Maps[Id].Alto = 15;
            Maps[Id].Tiles = new Tile[Maps[Id].Ancho, Maps[Id].Alto];


            string[] TileStrings = TilesString.Split("="[0]);
            string[] DecoStrings = DecoracionString.Split("="[0]);

            for (int j = 0; j < TileStrings.Length; j++)
            {
                string s = TileStrings[j];
                // Each tile entry needs six comma fields (x, y, an int, a bool text, a string, an
                // int), and x and y must be 0 to 14.
                string[] tilefields = s.Split(","[0]);
                int nkx = int.Parse(tilefields[0]);
                int nky = int.Parse(tilefields[1]);
                int n = int.Parse(tilefields[2]);

                bool n2;

                // Only the exact text "false" gives false; any other text, including "False",
                // gives true.
                if (tilefields[3] == "false")
                    n2 = false;
                else
                    n2 = true;

                string n3 = tilefields[4];
                int n4 = int.Parse(tilefields[5]);

                // A later entry with the same coordinates overwrites the earlier tile.
                Maps[Id].Tiles[nkx, nky] = new Tile(nkx, nky, n, n2, n3, n4);
            }
            for (int j = 0; j < DecoStrings.Length; j++)
            {
                string s = DecoStrings[j];
                string[] tilefields = s.Split(","[0]);
                int nkx = int.Parse(tilefields[0]);
                int nky = int.Parse(tilefields[1]);
                int n = int.Parse(tilefields[2]);

                // This only updates tiles created above, so each decoration coordinate must match
                // a tile entry of the same map, or the cell is null and this throws
                // NullReferenceException.
                Maps[Id].Tiles[nkx, nky].TipoDecoracion = n;
            }

        }
    }
	
	public static void LoadTextures(){
		Debug.Log("LOAD TEXTURES" + NumeroTiles);
		// Slot 0 always gets this texture, separate from the numbered tiles.
		Textures[0] = Resources.Load("trns") as Texture2D;
		
		// The inclusive bound fills slots 1 through NumeroTiles+1, the array's last slot.
		for (int i=0; i <= NumeroTiles; i++){
			// E.g. zone 4 with i = 0 loads "Tiles/TexturasTiles/4/Tile_1"; a missing or
			// non-texture asset leaves the slot null.
			Textures[i+1] = Resources.Load("Tiles/TexturasTiles/" + ZonaId + "/Tile_" + (i+1)) as Texture2D;
		}
	}
}
