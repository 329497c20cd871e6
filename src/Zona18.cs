/*
 * Holds static zone settings shared by every caller and loads the zone's tile textures from
 * Resources into one array. Slot 0 gets a separate texture and the tiles follow in order.
 */
using UnityEngine;
using System;

public class Zona18 : MonoBehaviour {

	



	#region PROPIEDADES DE CLASE
	public static int ZonaId;															//ZonaId
	public static int NumeroTiles;														//Numero de tiles zona
	public static int DesfaseMapa=0;													//Iteracion tile mapa
	
	public static Mapa[] Maps = new Mapa[32];
	public static Texture2D[] Textures;											//Array texturas
	
	
	public static int Columnas =0;		
	public static int Celdas =0;														//Columnas de tiles para mapear
	#endregion

	
	#region METODOS PRINCIPALES
	public static void CargarMapas()	{

	}
	#endregion	
	
	#region METODOS AUXI
	public static void LoadTextures(){	
		Debug.Log("LOAD TEXTURES"+NumeroTiles);
		Textures[0]=Resources.Load("trns") as Texture2D;
		// Textures starts null, so it must be sized before this call to at least NumeroTiles+2
		// slots. For NumeroTiles=3 the loop loads Tile_1 through Tile_4 from the ZonaId folder
		// into slots 1 to 4.
		for(int i=0;i<=NumeroTiles;i++){
			Textures[i+1]=Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/"+"Tile_"+(i+1)) as Texture2D;
		}	
	}	
	#endregion
	
}
