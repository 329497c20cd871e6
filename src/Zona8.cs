/*
 * Parses one '@'-delimited string into static zone settings and up to 32 tile maps. CargarMapas
 * reads the tile count, zone id and offset from the first three fields, then splits the fourth on
 * '#' into maps, each split on '|' into index, a Mapa argument, tile records and decoration
 * records. Tile records fill each grid first, and decoration records then only overwrite
 * TipoDecoracion on tiles already built. HiperCadena must hold this text before the call.
 */
using UnityEngine;
using System;

public partial class Zona8 : MonoBehaviour {
	
	public static int ZonaId = 7;
	public static int NumeroTiles = 49;
	public static int DesfaseMapa = 16;
	
	public static Texture2D[] Textures;
	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 5;

    public static Mapa[] Maps = new Mapa[32];

    private static string HiperCadena;

    public static bool CargarServer;
    public static int ZonaIdMapa;


    
    public static void CargarMapas() {

        string[] cadMapas = HiperCadena.Split( '@');

        NumeroTiles = int.Parse(cadMapas[0]);
        // Two slots more than the tile count, so 49 tiles gives 51 entries.
        Textures = new Texture2D[NumeroTiles + 2];

        ZonaId = int.Parse(cadMapas[1]);

        DesfaseMapa = int.Parse(cadMapas[2]);

        string map = cadMapas[3];
        string[] mapas = map.Split('#');


        Debug.Log("Mapas" + map);

        for (int m = 0; m < mapas.Length; m++) {

            string mapa = mapas[m];
            string[] datosMapa = mapa.Split('|');

            int numero = int.Parse(datosMapa[0]);
            int mapaen = int.Parse(datosMapa[1]);
            string tilesMapa = datosMapa[2];
            string decoMapa = datosMapa[3];

            // The map index must be 0–31 to fit Maps; a repeated index replaces the earlier map.
            Maps[numero] = new Mapa(mapaen, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
            // Width and height are fixed at 15 here, whatever the defaults passed above, so record
            // x and y must lie in 0–14.
            Maps[numero].Ancho = 15;
            Maps[numero].Alto = 15;
            Maps[numero].Tiles = new Tile[Maps[numero].Ancho, Maps[numero].Alto];
            Maps[numero].Bundle = Bundle;
            Maps[numero].CargarServer = CargarServer;




            string[] todosLosTiles = tilesMapa.Split('=');
            string[] todasLasDecoraciones = decoMapa.Split('=');




            for (int i = 0; i < todosLosTiles.Length; i++) {

                string tile = todosLosTiles[i];
                string[] datosTile = tile.Split(',');

                int x = int.Parse(datosTile[0]);
                int y = int.Parse(datosTile[1]);
                int tipo = int.Parse(datosTile[2]);


                bool tieneDeco;
                // Only the exact text "false" clears the flag; "False" or an empty field count as
                // true.
                if (datosTile[3] == "false") {
                    tieneDeco = false;
                } else {
                    tieneDeco = true;
                }

                string deco = datosTile[4];
                int tipoDeco = int.Parse(datosTile[5]);

                Maps[numero].Tiles[x, y] = new Tile(x, y, tipo, tieneDeco, deco, tipoDeco);

            }



            for (int i = 0; i < todasLasDecoraciones.Length; i++) {

                string tile = todasLasDecoraciones[i];
                string[] datosTile = tile.Split(',');

                int x = int.Parse(datosTile[0]);
                int y = int.Parse(datosTile[1]);
                int tipo = int.Parse(datosTile[2]);

                // A decoration at a cell with no tile record finds null here and throws.
                Maps[numero].Tiles[x, y].TipoDecoracion = tipo;

            }

        }

    }





}
