/*
 * Turns the encoded HiperCadena into the static zone header and a table of 15 by 15 maps. The
 * header fields come from the '@' sections. The last section holds one '#' block per map, split on
 * '|' into a slot number, a constructor value, a tile list and a decoration list. Tiles are
 * created before decorations, because decorations only set a field on an existing tile. Bundle and
 * CargarServer are copied into each map as they stand at call time.
 */
using UnityEngine;
 
public class Zona27 : MonoBehaviour {
	public static int ZonaId = 27;

	public static int NumeroTiles;
	public static int DesfaseMapa;
	public static Texture2D[] Textures;

	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 12;


    /// <summary>
    /// Thirty-two slots, indexed by the map id parsed from the string; unfilled slots stay null.
    /// </summary>
    public static Mapa[] Maps = new Mapa[32];

    private static string HiperCadena;
    public static bool CargarServer;

    public static int ZonaIdMapa;

    public static void CargarMapas()
    {
        // Split throws on a null string, so HiperCadena must hold the encoded text before this
        // runs.
        string[] Mapa = HiperCadena.Split('@');

        NumeroTiles = int.Parse(Mapa[0]);

        // Two more entries than the tile count; for example, 7 tiles give 9 texture slots.
        Textures = new Texture2D[NumeroTiles + 2];
        // The parsed value overwrites the initial 27 and is passed to each new Mapa.
        ZonaId = int.Parse(Mapa[1]);
        DesfaseMapa = int.Parse(Mapa[2]);
        string stringMapas = Mapa[3];
        string[] numMapas = stringMapas.Split('#');

        Debug.Log("Mapas" + stringMapas);

        for (int j = 0; j < numMapas.Length; j++)
        {
            string m = numMapas[j];
            string[] data = m.Split('|');
            // Must be 0 to 31 to fit Maps, and a later block with the same id replaces the earlier
            // map.
            int mapaId = int.Parse(data[0]);
            int numeroDecoraciones = int.Parse(data[1]);
            string tilesS = data[2];
            string decoracionS = data[3];
            Maps[mapaId] = new Mapa(numeroDecoraciones, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);

            // The fixed 15 by 15 grid limits every x and z below to 0 to 14.
            Maps[mapaId].Ancho = 15;
            Maps[mapaId].Alto = 15;

            Maps[mapaId].Tiles = new Tile[Maps[mapaId].Ancho, Maps[mapaId].Alto];
            Maps[mapaId].Bundle = Bundle;
            Maps[mapaId].CargarServer = CargarServer;
            string[] tilesArray = tilesS.Split('=');
            string[] decoracionArray = decoracionS.Split('=');

            for (int i = 0; i < tilesArray.Length; i++)
            {
                string tileString = tilesArray[i];
                string[] datatile = tileString.Split(',');
                int x = int.Parse(datatile[0]);
                int z = int.Parse(datatile[1]);
                int tipo = int.Parse(datatile[2]);
                bool caminable;
                // Any text other than exactly "false", including "False", sets the flag to true.
                if (datatile[3] == "false")
                    caminable = false;
                else
                    caminable = true;

                string m_TextureMapaZona = datatile[4];
                int m_TextureTuboTile = int.Parse(datatile[5]);
                Maps[mapaId].Tiles[x, z] = new Tile(x, z, tipo, caminable, m_TextureMapaZona, m_TextureTuboTile);
            }
            for (int i = 0; i < decoracionArray.Length; i++)
            {
                string decoString = decoracionArray[i];
                string[] datatile = decoString.Split(',');
                int x = int.Parse(datatile[0]);
                int z = int.Parse(datatile[1]);
                int tipo = int.Parse(datatile[2]);                
                // A decoration at a coordinate with no tile from the list above would hit a null
                // element.
                Maps[mapaId].Tiles[x, z].TipoDecoracion = tipo;
            }
        }
    }
}
