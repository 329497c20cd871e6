/*
 * Parses one delimited string into tile maps held in static state, then loads the textures for the
 * parsed zone. CargarMapas must run before LoadTextures, because it sets NumeroTiles and ZonaId
 * and allocates the Textures array that LoadTextures fills.
 */
using UnityEngine;

public class Zona32 : MonoBehaviour
{
	// -----------------------------------------------
	// Constantes
	// -----------------------------------------------
	public static int				ZonaId;
	public static int				NumeroTiles;
	public static int				DesfaseMapa;
	
	// -----------------------------------------------
	// Lista de texturas
	// -----------------------------------------------
	public static Texture2D[]		Textures;
	public static int Columnas = 10, Celdas = 12;
	public static Mapa[] Maps = new Mapa[32];
	/// <summary>
	/// Layout is "tiles@zone@offset@maps", with maps separated by '#' and each map written as
	/// "id|child|tiles|decorations".
	/// </summary>
	static string HiperCadena;

	public static void CargarMapas(){
		string[] stringSeparators = new string[] {"@"};
		string[] result = HiperCadena.Split(stringSeparators, System.StringSplitOptions.None);
		NumeroTiles = int.Parse(result[0]);
		Textures = new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse(result[1]);
		DesfaseMapa = int.Parse(result[2]);
		
		string CadenaMapa = result[3];
		
		string[] SeparacionMapas = new string[] {"#"};
		string[] SeparacionMapa=CadenaMapa.Split(SeparacionMapas,System.StringSplitOptions.None);
		
		string[] stringSeparators3 = new string[] {"="};
		foreach(string MapaStr in SeparacionMapa){
			string[] SplittedMap = MapaStr.Split(new string[] {"|"},System.StringSplitOptions.None);
			
			int IdMapa = int.Parse(SplittedMap[0]);
			int IdHijo = int.Parse(SplittedMap[1]);
			string TilesInfoStr = SplittedMap[2];
			string DecoracionesInfoStr = SplittedMap[3];
			
			Maps[IdMapa] = new Mapa(IdHijo, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho, AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			// Every map is resized to a fixed 15 by 15 grid after construction, so tile
			// coordinates must fall in 0 to 14.
			Maps[IdMapa].Ancho=15;
			Maps[IdMapa].Alto=15;
			
			Maps[IdMapa].Tiles = new Tile[Maps[IdMapa].Ancho,Maps[IdMapa].Alto];
			// Tile entries are separated by '=' and each holds "x,y,type,flag,aux,z".
			string[] SplittedTilesStr = TilesInfoStr.Split(stringSeparators3,System.StringSplitOptions.None);
			string[] SplittedDecoracionesStr = DecoracionesInfoStr.Split(stringSeparators3,System.StringSplitOptions.None);
			
			for (int m=0;m<SplittedTilesStr.Length;m++){
				string TilesInfo = SplittedTilesStr[m];
				string[] SplittedInfoTiles = TilesInfo.Split(new string[] {","},System.StringSplitOptions.None);
				
				int Tx = int.Parse(SplittedInfoTiles[0]);
				int Ty = int.Parse(SplittedInfoTiles[1]);
				int Tt = int.Parse(SplittedInfoTiles[2]);
				
				bool bb;
				// Only the exact text "false" gives false; any other value, including "False",
				// gives true.
				if(SplittedInfoTiles[3] == "false")
					bb = false;
				else
					bb = true;
				string Taux = SplittedInfoTiles[4];
				int Tz = int.Parse(SplittedInfoTiles[5]);
				
				Maps[IdMapa].Tiles[Tx,Ty] = new Tile(Tx,Ty,Tt,bb,Taux,Tz);
			}
			for (int m=0;m<SplittedDecoracionesStr.Length;m++){
				string DecofInfo = SplittedDecoracionesStr[m];
				string[] SplittedInfoDeco = DecofInfo.Split(new string[] {","},System.StringSplitOptions.None);
				
				int DxMapa = int.Parse(SplittedInfoDeco[0]);
				int DyMapa = int.Parse(SplittedInfoDeco[1]);
				int DeTipoDeco = int.Parse(SplittedInfoDeco[2]);
				
				// A decoration only sets a field on an existing tile, so its cell must already
				// appear in the tiles section.
				Maps[IdMapa].Tiles[DxMapa,DyMapa].TipoDecoracion = DeTipoDeco;
				
			}
		}
	}

	
	public static void LoadTextures(){
		Debug.Log("LOAD TEXTURES" + NumeroTiles);
		// Slot 0 holds the "trns" texture, and the zone's tiles start at slot 1.
		Textures[0] = Resources.Load("trns") as Texture2D;
		// With NumeroTiles = 3, the array has length 5 and Tile_1 to Tile_4 load into slots 1 to
		// 4.
		for (int t=0;t<=NumeroTiles;t++){
			Textures[t + 1] = Resources.Load("Tiles/TexturasTiles/"+ZonaId+"/Tile_"+(t+1)) as Texture2D;
		}
	}
}
