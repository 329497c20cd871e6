using UnityEngine;
public partial class Zona6 : MonoBehaviour {
    /// <summary>
    /// These fields are static, so all instances share one zone, and setting another zone
    /// overwrites them.
    /// </summary>
    public static int ZonaId;//identificador de la zona 1-lava, 2-metal, 3-nube, 4-acuatico
	
    public static int NumeroTiles;//el nuemro de tiles que va a tener el mapa en esa zona
    public static int DesfaseMapa;//es el desfase que aplica sobre la vinculacion la carga de texturas
    /// <summary>
    /// With NumeroTiles at 20, the array needs at least 21 slots, since index 0 stays unused.
    /// </summary>
    public static Texture2D[] Textures;//el listado de texturas con la posicion util para la carga-->tiene que empezar desde 1 y terminar en NumeroTiles
    public static AssetBundle Bundle; //el bundle de la zona, que s eutilizava para gestionar las texturas, pero ahora queda obsoleto
    public static int Columnas = 10, Celdas = 12;
	public static Mapa[] Maps = new Mapa[32];
	
	
	static string HiperCadena;
	public static bool CargarServer = false;
	
	public static int ZonaIdMapa;
	
    public static void CargarMapas()
    {	
		string Url = "http://assets.example/Terapets2/Assets/Android/Zona"+ZonaIdMapa+".unity3d";
		// HiperCadena must be set before this call; its sections are tile count, zone id, offset
		// and map text, separated by "@".
		string[] Hoja = HiperCadena.Split(new string[] { "@" }, System.StringSplitOptions.None);		
		
		// Cargamos los datos globales del mapa
		NumeroTiles = int.Parse(Hoja[0]);
		Textures = new Texture2D[NumeroTiles+2];
		ZonaId = int.Parse(Hoja[1]);
		DesfaseMapa = int.Parse(Hoja[2]);
		string MapasTxt = Hoja[3];
		
		// Cargamos los mapas
		string[] MapasLineas = MapasTxt.Split(new string[] { "#" }, System.StringSplitOptions.None);
		Debug.Log("Mapas" + MapasTxt);
		for(int i=0;i<MapasLineas.Length;i++)
		{
			string Linea = MapasLineas[i];
			string[] Ms = Linea.Split(new string[] { "|" }, System.StringSplitOptions.None);
			// - Estructura de los mapas
			int MapaId = int.Parse(Ms[0]);
			int VisionVisible = int.Parse(Ms[1]);
			string Tiles = Ms[2];
			string Decoraciones = Ms[3];
			// Creamos el mapa
			Maps[MapaId] = new Mapa(VisionVisible, AventuraManager.DefaultXMLMapaAncho, AventuraManager.DefaultXMLMapaAlto, AventuraManager.DefaultVisibleAncho,AventuraManager.DefaultVisibleAlto, NumeroTiles, ZonaId);
			// el tamaño del mapa, a continuacion se cargan
			Maps[MapaId].Ancho = 15;
			Maps[MapaId].Alto = 15;			
			// crear las estructuras anchoXalto
			Maps[MapaId].Tiles = new Tile[Maps[MapaId].Ancho,Maps[MapaId].Alto];
			// Asignamos el bundle al mapa
			Maps[MapaId].Bundle = Bundle;
			Maps[MapaId].CargarServer = CargarServer;
			// Cargamos los tiles
			string[] T = Tiles.Split(new string[] { "=" }, System.StringSplitOptions.None);
			string[] D = Decoraciones.Split(new string[] { "=" }, System.StringSplitOptions.None);
			// - Vemos la estructura
			for(int j=0;j<T.Length;j++)
			{
				string Linea2 = T[j];
				string[] T2 = Linea2.Split(new string[] { "," }, System.StringSplitOptions.None);
				int X = int.Parse(T2[0]);
				int Y = int.Parse(T2[1]);
				int Id = int.Parse(T2[2]);
				// - Cargamos el tile
				bool Block = false;
				// Only the exact lowercase text "false" clears blocking; any other value,
				// including "False" or an empty field, makes the tile blocking.
				if(T2[3] == "false") Block = false;
				else Block =  true;
				// Resto de propiedades
				string Nombre = T2[4];
				int Tiempo = int.Parse(T2[5]);				
				Maps[MapaId].Tiles[X,Y] = new Tile(X, Y, Id, Block, Nombre, Tiempo);
			}
			// - Cargamos las decoraciones
			for(int j=0;j<D.Length;j++)
			{
				string Linea2 = D[j];
				string[] D2 = Linea2.Split(new string[] { "," }, System.StringSplitOptions.None);
				int X = int.Parse(D2[0]);
				int Y = int.Parse(D2[1]);
				int Decoracion = int.Parse(D2[2]);
				// Decorations are applied after every tile of this map is built; each listed X,Y
				// must already hold a Tile from the tile list, otherwise this assignment throws.
				Maps[MapaId].Tiles[X,Y].TipoDecoracion = Decoracion;
			}
		}
    }
}
