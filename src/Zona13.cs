/*
 * Builds the zone's settings and its maps from the HiperCadena text, which must be set before
 * CargarMapas runs. Fields are split by '@' into tile count, zone id, map offset and the map list.
 * Maps are split by '#' and then by '|' into index, number, tiles and decorations. Tiles and
 * decorations are split by '=' and then by ','.
 */
using UnityEngine;
using System;

public partial class Zona13 : MonoBehaviour
{

	public static int ZonaId = 13;
	public static int NumeroTiles = 362;
	public static int DesfaseMapa = 12;  

	/// <summary>
	/// This array is sized from the initial NumeroTiles when the class loads, and CargarMapas
	/// replaces it with NumeroTiles+2 slots.
	/// </summary>
	public static Texture2D[] Textures = new Texture2D[Zona13.NumeroTiles];
	public static AssetBundle Bundle = null;
	public static int Columnas = 10, Celdas = 37;




	/// <summary>
	/// Maps are stored at the index read from the text, so an index of 32 or more throws
	/// IndexOutOfRangeException, and a repeated index overwrites the earlier map.
	/// </summary>
	public static Mapa[] Maps = new Mapa[32];
	
	//Manejamos por el momento los mapas desde un string porque esta sencillito y facil de modificar
	private static string HiperCadena;
	public static bool CargarServer = false;
    public static int ZonaIdMapa;


public static void CargarMapas () {

            string conexion = "http://downloads.example/Terapets2/Assets/Android/Zona" + ZonaIdMapa + ".unity3d";

        string[] contenido_arreglo = HiperCadena.Split('@');

		
		// For example, "362@13@12@..." gives NumeroTiles 362, ZonaId 13 and DesfaseMapa 12.
		NumeroTiles = int.Parse(contenido_arreglo[0]);
		Textures=new Texture2D[NumeroTiles+2];
		
		
		ZonaId = int.Parse( contenido_arreglo[1]);
		DesfaseMapa = int.Parse( contenido_arreglo[2]);
		
		
		string mapas = contenido_arreglo[3];
		string[] mapasArreglo = mapas.Split('#');
        Debug.Log("Mapas"+mapas);
		for(int i=0; i< mapasArreglo.Length;i++)
		{		
			string mapa = mapasArreglo[i];
			
			//Obtenemos los datos de cada mapa : id,numero, mapa y decoracion
			string[] mapaArreglo = mapa.Split('|');
			int indice=int.Parse(mapaArreglo[0]);
			int numero=int.Parse(mapaArreglo[1]);
			string mapaString=mapaArreglo[2];
			string decoracionString=mapaArreglo[3];
			
				
			//Creando la instancia del mapa
			Maps[indice] = new Mapa(numero, 
                                    AventuraManager.DefaultXMLMapaAncho,
                                    AventuraManager.DefaultXMLMapaAlto,
                                    AventuraManager.DefaultVisibleAncho,
                                    AventuraManager.DefaultVisibleAlto, 
                                    NumeroTiles, ZonaId);
			// The size is forced to 15 by 15 after construction, so tile coordinates must be 0 to
			// 14.
			Maps[indice].Ancho=15;
			Maps[indice].Alto=15;
			
			//Anadiendo la cadena de tiles
			Maps[indice].Tiles = new Tile[Maps[indice].Ancho,Maps[indice].Alto];
				
			Maps[indice].Bundle=Bundle;
			Maps[indice].CargarServer = CargarServer;
	
			
			string[] tiles=mapaString.Split('=');
			string[] decoraciones=decoracionString.Split('=');
			for(int j=0; j< tiles.Length;j++)
			{
				//Analizando cada tile
				string tileString = tiles[j];
				string[] datosTileArreglo = tileString.Split(',');
				int x=int.Parse(datosTileArreglo[0]);
				int y=int.Parse(datosTileArreglo[1]);
				int tipo=int.Parse(datosTileArreglo[2]);
					
		
				bool permitidoCaminar;
					
				// Only the exact text "false" blocks walking, and any other value, such as "False"
				// or "0", allows it.
				if(datosTileArreglo[3]=="false")
				{
					permitidoCaminar=false; 
				}
				else
				{
					permitidoCaminar=true; 	
				}
				string nombreTextura=datosTileArreglo[4];
				int tipoTextura=int.Parse(datosTileArreglo[5]);
					
				//Creando el tile
				Maps[indice].Tiles[x,y]=new Tile (x,y,tipo,permitidoCaminar,nombreTextura, tipoTextura);
					
			}
				
				
			// Decorations are applied after all tiles are created, because they set a field on
			// Tiles[x,y], and a coordinate with no tile entry is null and throws.
			for(int k=0; k< decoraciones.Length;k++)
			{
					
				string decoracionString2=decoraciones[k];
				string[] datosDecoracionArreglo = decoracionString2.Split(',');
				int x=int.Parse(datosDecoracionArreglo[0]);
				int y=int.Parse(datosDecoracionArreglo[1]);
				int tipo=int.Parse(datosDecoracionArreglo[2]);
				Maps[indice].Tiles[x,y].TipoDecoracion=tipo;
			}
				
				
		}
    }
}
