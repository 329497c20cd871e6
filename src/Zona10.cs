/*
 * Parses the delimited text in HiperCadena into zone-wide settings and Mapa objects, each with a
 * 15 by 15 Tile grid. Separators nest: '@' between header fields, '#' between maps, '|' between a
 * map's fields, '=' between tile entries and ',' within an entry. Every map gets copies of Bundle
 * and CargarServer, so both must be assigned before CargarMapas runs.
 */
using UnityEngine;
using System;

public partial class Zona10 : MonoBehaviour
{
    //***Generales***//
    public static int                ZonaId;
    public static int                NumeroTiles;
    public static int                DesfaseMapa;
    public static Texture2D[]        Textures;
    public static AssetBundle        Bundle;
    public static int Columnas = 10, Celdas = 12;


	public static Mapa [] Maps = new Mapa[32];

	private static string HiperCadena;
	public static bool CargarServer;

	public static int ZonaIdMapa;

	public static void CargarMapas()
	{
		String URL = "http://www.games.example/Terapets2/Assets/Android/Zona"+ZonaIdMapa+".unity3d";
		
		// The header holds tile count, zone id and map offset, then the map list; fewer than four
		// parts throws IndexOutOfRangeException.
		string [] split = HiperCadena.Split("@"[0]);

		NumeroTiles = Int32.Parse( split[0] );
		Textures = new Texture2D [ NumeroTiles+2];

		ZonaId = Int32.Parse( split[1] );
		DesfaseMapa = Int32.Parse(split[2]);

		
		string Mapas = split[3];
		
		string [] ArregloMapas = Mapas.Split("#"[0]);

		Debug.Log("Mapas"+Mapas);
		
		for(int i=0; i<ArregloMapas.Length;i++)
		{
			string cad2  = ArregloMapas[i];
			string [] cadsplit = cad2.Split("|"[0]);
			int MapaId = int.Parse(cadsplit[0]);
			int NumeroTile = int.Parse(cadsplit[1]);


			string VisiblesStr = cadsplit[2];
			string DecoracionStr = cadsplit[3];
			
			// MapaId indexes the fixed 32-slot array, so an id outside 0–31 throws, and a repeated
			// id replaces the earlier map.
			Maps[MapaId] = new Mapa(NumeroTile,AventuraManager.DefaultXMLMapaAncho,AventuraManager.DefaultXMLMapaAlto,AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto,NumeroTiles,ZonaId);

			//Le colocamos un ancho y alto por defecto
			Maps[MapaId].Ancho = 15;
			Maps[MapaId].Alto = 15;


			Maps[MapaId].Tiles = new Tile [ Maps[MapaId].Ancho, Maps[MapaId].Alto];

			Maps[MapaId].Bundle = Bundle;

			Maps[MapaId].CargarServer = CargarServer;



			string [] Visibles = VisiblesStr.Split("="[0]);
			string [] Decoracion = DecoracionStr.Split("="[0]);

			for(int j=0;j<Visibles.Length;j++)
			{
				string visible = Visibles[j];
				string [] valores = visible.Split(","[0]);
				int x = int.Parse(valores[0]);
				int y = int.Parse(valores[1]);
				int Id = int.Parse(valores[2]);
				bool Walkeable=false;
				// Only the exact text "false" gives a non-walkable tile; any other value, such as
				// "False", counts as walkable.
				if(valores[3]=="false")
				{
					Walkeable=false;
				}
				else
				{
					Walkeable=true;
				}
				string NombreObjeto = valores[4];
				int LugarEntrada = int.Parse(valores[5]);
				Maps[MapaId].Tiles[x,y] = new Tile(x,y,Id,Walkeable,NombreObjeto,LugarEntrada);
			}


			for(int k=0;k<Decoracion.Length;k++)
			{
				string decoracion = Decoracion[k];
				string [] valores = decoracion.Split(","[0]);
				int x = int.Parse(valores[0]);
				int y = int.Parse(valores[1]);
				int numDec = int.Parse(valores[2]);

				// A decoration needs a tile already created by a visible entry at the same x,y;
				// otherwise the slot is null and this throws.
				Maps[MapaId].Tiles[x,y].TipoDecoracion = numDec;
			}


		}
	}


}
