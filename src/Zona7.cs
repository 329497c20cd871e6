/*
 * Parses the private HiperCadena string into up to 32 tile maps stored in the static Maps array,
 * along with zone-wide tile count, zone id and map offset. Fields are nested by separators: "@"
 * for sections, "#" for map records, "|" within a record, "=" between tiles and "," within a tile.
 * Bundle and CargarServer must be set before CargarMapas runs, because each map copies them when
 * built.
 */
using UnityEngine;
using System;

public partial class Zona7 : MonoBehaviour
{
    public static int ZonaId;
    public static int NumeroTiles;
    public static int DesfaseMapa;
    public static Texture2D[] Textures;
    public static AssetBundle Bundle;
    public static int Columnas = 10, Celdas = 12;
	public static void CargarMapas()
	{
		// Sections are tile count, zone id, offset and map records; any later sections are
		// ignored.
		string[] array = Zona7.HiperCadena.Split(new string[]
		{
			"@"
		}, StringSplitOptions.None);
		Zona7.NumeroTiles = int.Parse(array[0]);
		// Two slots beyond the tile count; nothing here fills them.
		Zona7.Textures = new Texture2D[Zona7.NumeroTiles + 2];
		Zona7.ZonaId = int.Parse(array[1]);
		Zona7.DesfaseMapa = int.Parse(array[2]);
		string text2 = array[3];
		string[] array2 = text2.Split(new string[]
		{
			"#"
		}, StringSplitOptions.None);
		Debug.Log("Mapas" + text2);
		for (int i = 0; i < array2.Length; i++)
		{
			string text3 = array2[i];
			string[] array3 = text3.Split(new string[]
			{
				"|"
			}, StringSplitOptions.None);
			// Record layout is "index|number|tiles|decorations"; index must be below 32, the
			// length of Maps.
			int num = int.Parse(array3[0]);
			int num2 = int.Parse(array3[1]);
			string text4 = array3[2];
			string text5 = array3[3];
			Zona7.Maps[num] = new Mapa(num2, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, Zona7.NumeroTiles, Zona7.ZonaId);
			// Size is forced to 15 after construction, so tile coordinates must be 0 to 14.
			Zona7.Maps[num].Ancho = 15;
			Zona7.Maps[num].Alto = 15;
			Zona7.Maps[num].Tiles = new Tile[Zona7.Maps[num].Ancho, Zona7.Maps[num].Alto];
			Zona7.Maps[num].Bundle = Zona7.Bundle;
			Zona7.Maps[num].CargarServer = Zona7.CargarServer;
			string[] array4 = text4.Split(new string[]
			{
				"="
			}, StringSplitOptions.None);
			string[] array5 = text5.Split(new string[]
			{
				"="
			}, StringSplitOptions.None);
			for (int j = 0; j < array4.Length; j++)
			{
				string text6 = array4[j];
				string[] array6 = text6.Split(new string[]
				{
					","
				}, StringSplitOptions.None);
				int num3 = int.Parse(array6[0]);
				int num4 = int.Parse(array6[1]);
				int type = int.Parse(array6[2]);
				bool libre;
				// Only the exact lowercase "false" blocks a tile; "False" yields true.
				if (array6[3] == "false")
				{
					libre = false;
				}
				else
				{
					libre = true;
				}
				string type2 = array6[4];
				int tipoDecoracion = int.Parse(array6[5]);
				Zona7.Maps[num].Tiles[num3, num4] = new Tile(num3, num4, type, libre, type2, tipoDecoracion);
			}
			for (int k = 0; k < array5.Length; k++)
			{
				string text7 = array5[k];
				string[] array7 = text7.Split(new string[]
				{
					","
				}, StringSplitOptions.None);
				int num5 = int.Parse(array7[0]);
				int num6 = int.Parse(array7[1]);
				int tipoDecoracion2 = int.Parse(array7[2]);
				// Needs a tile created earlier in this record, otherwise this throws; "3,4,9" sets
				// tile (3,4) to decoration 9.
				Zona7.Maps[num].Tiles[num5, num6].TipoDecoracion = tipoDecoracion2;
			}
		}
	}

	public static Mapa[] Maps = new Mapa[32];

	private static string HiperCadena;

	public static bool CargarServer;

	public static int ZonaIdMapa;
}
