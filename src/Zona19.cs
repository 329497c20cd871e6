using UnityEngine;
using Rubik;
using System;



public partial class Zona19:MonoBehaviour {
/// <summary>
/// Static fields, so every Zona19 instance shares one set of values.
/// </summary>
public static int ZonaId;
public static int NumeroTiles;
public static int DesfaseMapa;
public static  Texture2D[] Textures;
public static int Columnas = 10, Celdas = 12;

	public static Mapa[] Maps = new Mapa[32];
	
	// HiperCadena => "numTiles@ZonaId@DesfaseMapa@Mapa1#Mapa2#Mapa3..."
	static string HiperCadena = "0@19@0@4|0|761,1,0,false,arbol,0=1,2,0,false,arbol,0=2,1,0,false,arbol,0=2,4,0,false,arbol,0=3,3,0,false,00000000000000000000000000@207,1,0,false,arbol,0=2,2,0,false,arbol,0=3,1,0,false,arbol,0=3,4,0,false,arbol,0=4,3,0,false,arbol,0=4,4,0,false,arbol,0=4,5,0,false,arbol,0";
	
	public static void CargarMapas(){
		// Parse order follows the string layout: tile count, zone id, map offset, then the maps
		// joined by '#'.
		string[] HiperCadenaSplitted = HiperCadena.Split ("@" [0]);
		
		//Con esto lo primero que hacemos es leer el HiperCadena para ver el num de tiles y el número de mapas
		NumeroTiles = int.Parse (HiperCadenaSplitted [0]);
		// Sized NumeroTiles+2 because slot 0 holds the transparent texture and LoadTextures fills
		// slots 1..NumeroTiles+1.
		Textures = new Texture2D[NumeroTiles+2];
		
		//Con esto ya obtenemos la Zona
		ZonaId = int.Parse (HiperCadenaSplitted [1]);
		
		//Aquí obtenemos el desfaseMapas
		DesfaseMapa = int.Parse (HiperCadenaSplitted [2]);
		
		string Mapas = HiperCadenaSplitted [3];
		
		//Obtenemos el array con los parámetros de cada uno de los mapas
		string[] MapasSplitted = Mapas.Split ("#" [0]);
		Debug.Log ("Mapas" + Mapas);
		
		for (int i =0; i<MapasSplitted.Length; i++) {
			
			//Obtenemos el valor de cada mapa
			string M = MapasSplitted [i];
			
			// Each map is "number|zone|tiles|decorations"; the number is the index into Maps,
			// which must already be allocated large enough.
			string[] ParametroMapa = M.Split ("|" [0]);
			
			//El número de este mapa
			int numeroMapa = int.Parse (ParametroMapa [0]);
			
			//ID De Zona
			int IDZona = int.Parse (ParametroMapa [1]);
			
			//Los tiles de este mapa
			string Tiles = ParametroMapa [2];
			
			//Los decorados
			string TileDecorados = ParametroMapa [3];
			
			//NumMapa
			Maps [numeroMapa] = new Mapa (IDZona, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			// The size passed to the constructor is overridden here, so every map is 15 by 15 and
			// tile positions must lie in 0..14.
			Maps [numeroMapa].Ancho = 15;
			Maps [numeroMapa].Alto = 15;
			// Cells not listed in the tile string stay null, so a decoration pointing at such a
			// cell throws.
			Maps [numeroMapa].Tiles = new Tile[Maps [numeroMapa].Ancho, Maps [numeroMapa].Alto];
			
			//Separamos cada tile de este mapa
			string[] TilesSeparados = Tiles.Split ("=" [0]);
			
			//Los recorremos 
			for (int j = 0; j < TilesSeparados.Length; j++) {
				//Obtenemos un tile ahora
				string tile = TilesSeparados [j];
				
				//Obtenemos las propiedades de ese tile
				string[] PropiedadesTiles = tile.Split ("," [0]);
				
				//Obtenemos la posX
				int posX = int.Parse (PropiedadesTiles [0]);
				
				//Obtenemo la posY
				int posY = int.Parse (PropiedadesTiles [1]);
				
				//Obtenemos el número de tile que se ha de dibujar
				int NumeroTile = int.Parse (PropiedadesTiles [2]);
				
				//Vemos si el tile tiene o no un decorado
				bool TieneDecorado;
				
				// Only the exact text "false" means no decoration; any other value, including
				// "False", counts as true.
				if (PropiedadesTiles [3] == "false")
					TieneDecorado = false;
				else
					TieneDecorado = true;
				
				//Si tiene decorado, obtenemos el string con el nombre del decorado
				string Decorado = PropiedadesTiles [4];
				
				//Por ultimo sacamos la caja de colision de ese decorado
				int CajaColision = int.Parse (PropiedadesTiles [5]);
				
				//Creamos el tile y lo añadimos al mapa
				Maps [numeroMapa].Tiles [posX, posY] = new Tile (posX, posY, NumeroTile, TieneDecorado, Decorado, CajaColision);
			}
			
			//Ahora formamos los decorados
			string[] DecoradosSeparados = TileDecorados.Split ("=" [0]);
			
			//Los recorremos
			for (int j = 0; j < DecoradosSeparados.Length; j++) {
				
				//Obtenemos un decorado, con sus propiedades
				string decorado = DecoradosSeparados [j];
				
				//Separamos estas propiedades
				string[] propiedadesDecorado = decorado.Split ("," [0]);
				
				//Obtenemos i asignamos la PosX
				int posX = int.Parse (propiedadesDecorado [0]);
				
				//Obtenemos i asignamos la PosY
				int posY = int.Parse (propiedadesDecorado [1]);
				
				//Obtenemos i asignamos el tipo de decorado
				int tipoDecorado = int.Parse (propiedadesDecorado [2]);
				
				//Asignamos al tile el decorado
				Maps [numeroMapa].Tiles [posX, posY].TipoDecoracion = tipoDecorado;
			}
		}
	}

	/// <summary>
	/// Call after CargarMapas, which sets NumeroTiles, ZonaId and allocates Textures.
	/// </summary>
	static public void LoadTextures()
	{
		// Slot 0 is reserved for the "trns" resource, so tile numbers index Textures from 1.
		Textures[0]= Resources.Load("trns") as Texture2D;
		
		for(int i = 0; i <=Zona19.NumeroTiles; i++)
		{
			// Texture slot i+1 gets resource Tile_(i+1) for i = 0..NumeroTiles, so slots
			// 1..NumeroTiles+1 fill; with NumeroTiles = 0 that is slot 1 only.
			Zona19.Textures[i+1] = Resources.Load("Tiles/TexturasTiles/"+Zona19.ZonaId+"/Tile_"+(i+1)) as Texture2D;
		}
		
	}
}
