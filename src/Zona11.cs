/*
 * Parses one encoded string into the static zone fields and up to 32 maps of fifteen by fifteen
 * tiles. CargarMapas reads header values split on '@', then each map split on '#', its sections on
 * '|', entries on '=' and fields on ','. For each map it builds every tile first and then sets
 * decorations on those tiles. Each map copies the current Bundle and CargarServer, so both must be
 * set before the call.
 */
using UnityEngine;
using System;

/// <summary>
/// Static fields are shared across instances and hold zero or null until assigned.
/// </summary>
/// <summary>
/// Holds one zone's parsed state in static fields, so only one description is live at a time and
/// each CargarMapas call overwrites it.
/// </summary>
public class Zona11 : MonoBehaviour {
	public static int ZonaId = 11;

	public static int NumeroTiles;
	public static int DesfaseMapa;
	public static Texture2D[] Textures;

	public static AssetBundle Bundle;
	public static int Columnas = 10, Celdas = 12;

	public static void CargarMapas()
	{
		string[] array = Zona11.HiperCadena.Split(new char[]
		{
			"@"[0]
		});
		Zona11.NumeroTiles = int.Parse(array[0]);
		// Sized two past the parsed tile count, so a count of 3 gives a five-element array.
		Zona11.Textures = new Texture2D[Zona11.NumeroTiles + 2];
		// Replaces the initial 11 with the id from the string, and every Mapa built below receives
		// this parsed id.
		Zona11.ZonaId = int.Parse(array[1]);
		Zona11.DesfaseMapa = int.Parse(array[2]);
		string text2 = array[3];
		string[] array2 = text2.Split(new char[]
		{
			"#"[0]
		});
		Debug.Log("Mapas" + text2);
		for (int i = 0; i < array2.Length; i++)
		{
			string text3 = array2[i];
			string[] array3 = text3.Split(new char[]
			{
				"|"[0]
			});
			// Index into Maps, so it must be 0 to 31; a repeated index replaces the earlier map.
			int num = int.Parse(array3[0]);
			int numeroAventura = int.Parse(array3[1]);
			string text4 = array3[2];
			string text5 = array3[3];
			Zona11.Maps[num] = new Mapa(numeroAventura, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, Zona11.NumeroTiles, Zona11.ZonaId);
			// Every tile and decoration coordinate below must fall in 0 to 14 on this fixed grid.
			Zona11.Maps[num].Ancho = 15;
			Zona11.Maps[num].Alto = 15;
			Zona11.Maps[num].Tiles = new Tile[Zona11.Maps[num].Ancho, Zona11.Maps[num].Alto];
			Zona11.Maps[num].Bundle = Zona11.Bundle;
			Zona11.Maps[num].CargarServer = Zona11.CargarServer;
			string[] array4 = text4.Split(new char[]
			{
				"="[0]
			});
			string[] array5 = text5.Split(new char[]
			{
				"="[0]
			});
			for (int j = 0; j < array4.Length; j++)
			{
				string text6 = array4[j];
				string[] array6 = text6.Split(new char[]
				{
					","[0]
				});
				int x = int.Parse(array6[0]);
				int y = int.Parse(array6[1]);
				int type = int.Parse(array6[2]);
				bool cerrado;
				// Only the exact text "false" clears the flag; "False" or any other value sets it.
				if (array6[3] == "false")
				{
					cerrado = false;
				}
				else
				{
					cerrado = true;
				}
				string llave = array6[4];
				int signtType = int.Parse(array6[5]);
				Zona11.Maps[num].Tiles[x, y] = new Tile(x, y, type, cerrado, llave, signtType);
			}
			for (int k = 0; k < array5.Length; k++)
			{
				string text7 = array5[k];
				string[] array7 = text7.Split(new char[]
				{
					","[0]
				});
				int x2 = int.Parse(array7[0]);
				int y2 = int.Parse(array7[1]);
				int tipoDecoracion = int.Parse(array7[2]);
				// Writes into a tile made by the loop above, so each decoration coordinate needs a
				// matching tile entry first.
				Zona11.Maps[num].Tiles[x2, y2].TipoDecoracion = tipoDecoracion;
			}
		}
	}

	public static Mapa[] Maps = new Mapa[32];

	private static string HiperCadena;

	public static bool CargarServer;

	public static int ZonaIdMapa;
}
