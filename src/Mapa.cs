using UnityEngine;
using System.Collections;

/// <summary>
/// Holds one map of a zone and paints its visible window onto the shared grid of cell objects,
/// placing enemies, bosses, items and locked doors.
/// </summary>
public class Mapa : MonoBehaviour
{
	// El bundle que hemos traido en las zonas de 20 en adelante
	public AssetBundle Bundle;
	
	//Propiedades del mapa, son las que pueden cambiar en un mapa.
	public bool CargarServer;
	public static int LastZonaId = -1;
	public Tile[,] Tiles;
	
	
	public int Id;
	public int Ancho;
	public int Alto;
	public int VisibleAncho;
	public int VisibleAlto;
	public int DesfaseX;
	public int DesfaseY;

	
	public int ZonaId;
	
	//------
	
	public int NumeroTiles;
	public GameObject FondoTiles; 
	public GameObject FondoTiles2;
	
	public int X;
	public int Y;
	public int Imagen;
	public int Caminable;
	
	public int X2;
	public int Y2;
	public Texture2D Imagen2;
	public int Caminable2;
   
    /// <summary>
    /// These initial arrays are replaced in the constructor by the ones owned by the
    /// CeldasMouseDown components, so painting writes into the scene's own cells.
    /// </summary>
    public GameObject[] ObjetosTiles = new GameObject[AventuraManager.DefaultVisibleAncho * AventuraManager.DefaultVisibleAlto];
	public GameObject[] ObjetosTiles2 = new GameObject[AventuraManager.DefaultVisibleAncho * AventuraManager.DefaultVisibleAlto];
		
	  
	/// <summary>
	/// Base UV set of the cell mesh. It is captured once and shared by all maps, so every SetUV
	/// call builds from the same base instead of from UVs that an earlier call already changed.
	/// </summary>
	public static Vector2[] StoredMeshUv = null;
	
	public static Hashtable ArrayMapaXml = new Hashtable();
	
	//Definimos el constructor de un mapa, simplemente le pasamos el id y definimos los demas parametros
	public Mapa(int Id2, int Ancho2, int Alto2, int VisibleAncho2, int VisibleAlto2, int NumeroTiles2, int ZonaId2){
		this.Id = Id2;
		this.FondoTiles = GameObject.Find("FondoTiles");
		this.FondoTiles2 = GameObject.Find("FondoTiles2");
		this.NumeroTiles = NumeroTiles2;
		this.VisibleAncho = VisibleAncho2;
		this.VisibleAlto = VisibleAlto2;
		// Both maps and the click handlers then share the same cell array, with cell (i, j) at
		// index i + j * VisibleAncho.
		this.ObjetosTiles = FondoTiles.GetComponent<CeldasMouseDown>().ObjetosTiles;
		this.ObjetosTiles2 = FondoTiles2.GetComponent<CeldasMouseDown>().ObjetosTiles;
		this.ZonaId = ZonaId2;
	}
	
	
	//borramos los objetos del mapa que ya no tienen que estar mas por cazataimada
	public void BorrarObjetos(){
		Debug.Log("ESTOY DENTRO DE BORRAR OBJETOS");
        for(int i = 0; i < VisibleAncho; i++){
			for(int j = 0; j < VisibleAlto; j++){
				if(i >= 0 && j >= 0 && i < Ancho && j < Alto){
					// The visible cell (i, j) reads the map tile shifted by the window offset. For
					// example, DesfaseX 10 and i 2 read column 12.
					int FinalX = i + this.DesfaseX;
					int FinalY = j + this.DesfaseY;
					if(Tiles[FinalX, FinalY].TipoObjeto == "Enemigo" || Tiles[FinalX, FinalY].TipoObjeto == "Enemigo Final" || Tiles[FinalX, FinalY].TipoObjeto =="Objeto" ){
						GameObject Celda = ObjetosTiles[i + j * VisibleAncho] as GameObject;
						if(Celda.transform.Find("ObjetoPintado")!=null){
							Destroy(Celda.transform.Find("ObjetoPintado").gameObject);
						}
					}
				}
			}
		}
	}

	
	
	/// <summary>
	/// Textures are cached in Mapas.Textures by id and loaded only on the first request. Id 0 loads
	/// the "trns" resource instead of a zone tile.
	/// </summary>
	public void LoadTexturesNecesarias(int MapasZonaId, int IdTextura){
		//SI no esta cargada la cargamos.
		if(Mapas.Textures[IdTextura] == null){
			if(IdTextura != 0)
			{
				Debug.Log("LOAD TEXTURAS SINNNNN CARGARSERVE");
				Mapas.Textures[IdTextura] = Resources.Load("Tiles/TexturasTiles/"+ MapasZonaId + "/Tile_" + IdTextura) as Texture2D;
			}
			else
			{
				Mapas.Textures[IdTextura] = Resources.Load("trns") as Texture2D;
			}
		}
	}
	
	/// <summary>
	/// Returns the visible-window coordinates of the first door or stair, scanning column by
	/// column. Falls back to {0, 0} when none is visible.
	/// </summary>
	public int[] DameUnaPuerta(){
		int i, j;
		for(i = 0; i < VisibleAncho; i++){
			for(int k = 0; k < VisibleAlto; k++){
				if(i >= 0 && k >= 0 && i < Ancho && k < Alto){
					j = i + this.DesfaseX;
					int FinalY = k + this.DesfaseY;
					
					Tile Cuadrado = Tiles[j, FinalY];
					if(Cuadrado.TipoObjeto == "Puerta" || Cuadrado.TipoObjeto == "Escalera"){
						int[] Array = {i, k};
						return Array;
					}
				}
			}
		}
		int[] ArrayFinal = {0, 0};
		return ArrayFinal;
	}
	
	
	/// <summary>
	/// The order matters here. The zone is recorded before the floor material gets that zone's
	/// atlas, and the cells are painted after.
	/// </summary>
	public void PintarMapa(bool PrecargadoYA = false){
		// Frees assets from the previous map before more textures and objects are loaded.
		Resources.UnloadUnusedAssets();
		System.GC.Collect();
		int ZonaActual = ZonesManager.GetIdZona(Id);
		
		
		ZonesManager.GuardarMaximaZonaVista(ZonaActual);
		
		
		LastZonaId = ZonaActual;
		
		
		
		/// Cargamos el material de suelo
        Material Material = Resources.Load("Tiles/TexturasTiles/Suelo") as Material;
		Texture2D Cosa = Resources.Load("Tiles/TexturasTiles/TilesZona" + LastZonaId) as Texture2D;
		Material.mainTexture = Cosa;
	
		
		for(int i = 0; i < VisibleAncho; i++){
			for(int j = 0; j < VisibleAlto; j++){
				if(i >= 0 && j >= 0 && i < Ancho && j < Alto){
					int FinalX = i + this.DesfaseX;
					int FinalY = j + this.DesfaseY;
					Tile Cuadrado = Tiles[FinalX, FinalY];
					
					//Añadimos los personajes que toquen
					if(Cuadrado.TipoObjeto == "Enemigo"){
						GameObject Celda = ObjetosTiles[i + j * VisibleAncho] as GameObject;
						// Regular enemies are always drawn, with no TileActivo check. They sit one
						// unit in front of the cell in z so they render above the floor.
						GameObject personaje = CrearPersonaje.CrearMalos(new Vector3((float)Celda.transform.position.x, Celda.transform.position.y, (float)Celda.transform.position.z-1), "Normal", 0, Cuadrado.CaracteristicasObjeto);
						personaje.transform.parent = Celda.transform;
						personaje.name = "ObjetoPintado";
						
						Cuadrado.Caminable = false;
					}
					if(Cuadrado.TipoObjeto == "Enemigo Final"){
						// A TileActivo result of 0 marks the tile as already used up. The tile
						// then becomes "NO", so later checks in this pass and in BorrarObjetos
						// skip it.
						if( AventuraManager.TileActivo(Id,FinalX, FinalY) == 0 ){
							Cuadrado.TipoObjeto = "NO";
                        }else{
						    GameObject Celda = ObjetosTiles[i + j * VisibleAncho] as GameObject;
						    string[] Datos = UsersManager.CargarCadenaEnemigoFinal(Cuadrado.CaracteristicasObjeto);
                            //el personaje puede ser normal entonces le ponemos el normal al ajunstar la fase si el personaje es nuevo hago eso si no creo uno nuevo.a
						    string Type = "Normal";
						    // Boss data with fewer than 9 fields always becomes a "Final" boss.
						    // Otherwise field 8 gives the type, and fields 1 and 2 are parsed as
						    // the numbers passed to CrearMalos.
						    if(Datos.Length < 9){
							    Type = "Final";
						    }else{
							    Type = Datos[8].ToString();
						    }
						    GameObject personaje = CrearPersonaje.CrearMalos(new Vector3((float)Celda.transform.position.x, Celda.transform.position.y, (float)Celda.transform.position.z-1), Type, int.Parse(Datos[1]), int.Parse(Datos[2]));
						    personaje.transform.parent = Celda.transform;
						    personaje.name = "ObjetoPintado";
						
						    Cuadrado.Caminable = false;
						}
					}
					if(Cuadrado.TipoObjeto == "Objeto"){
						
					if( AventuraManager.TileActivo(Id,FinalX, FinalY) == 0 ){
						Cuadrado.TipoObjeto = "NO";
						
					}else{
						 Debug.Log("Pinto un Objeto" + Cuadrado.CaracteristicasObjeto);
						 // An item id of 0 means the tile has no fixed item, so one is drawn from
						 // the zone. That choice is written back into the tile and kept for later
						 // paints.
						 if(Cuadrado.CaracteristicasObjeto == 0){
								Cuadrado.CaracteristicasObjeto = ZonesManager.getZonaWithID(ZonaActual).DameObjetoDeZonaEnInt();
						 }
						//AddObject
						GameObject Celda = ObjetosTiles[i + j * VisibleAncho] as GameObject;
						// The item is turned to face the camera, pushed half a unit forward in z
						// and scaled to half size. Its texture comes from Objetos/<item id>.
						GameObject PersonajeObjeto = (GameObject) Instantiate(Resources.Load("Tiles/Objeto"), new Vector3((float)Celda.transform.position.x, Celda.transform.position.y, (float)Celda.transform.position.z-0.5f), Quaternion.Euler(90, 180, 0));
						PersonajeObjeto.transform.localScale = new Vector3((float)PersonajeObjeto.transform.localScale.x*0.5f, (float)PersonajeObjeto.transform.localScale.y*0.5f, (float)PersonajeObjeto.transform.localScale.z*0.5f);	
                        PersonajeObjeto.renderer.materials[0].mainTexture = Resources.Load("Objetos/" + Cuadrado.CaracteristicasObjeto) as Texture2D;
                        
						PersonajeObjeto.transform.parent = Celda.transform;
						PersonajeObjeto.name = "ObjetoPintado";
					}
						
					}
					// Set only when a door has already been opened, so its decoration stays hidden
					// below.
					bool CerradaLlave = false;
					if(Cuadrado.TipoObjeto == "Llave"){
						if( AventuraManager.TileActivo(Id,FinalX, FinalY) == 0 ){
							// An opened door becomes walkable and is cleared. A door still active
							// blocks the path.
							Cuadrado.Caminable = true;
							Cuadrado.TipoObjeto = "NO";
							CerradaLlave = true;
						}else{
							Cuadrado.Caminable = false;
						}
					}
					/* TEXTURE MAPPING! */
					Vector2[] uv = SetSpriteAnimation(Mapas.Columnas, Mapas.Celdas, Cuadrado.Tipo);
					Vector2[] uvDeco = SetSpriteAnimation(Mapas.Columnas, Mapas.Celdas, Cuadrado.TipoDecoracion);

					/* Need to store the UV set at the start it will be changed many times after.*/ 
					if(i == 0 && j == 0 && StoredMeshUv == null){
						StoredMeshUv = ObjetosTiles[i + j * VisibleAncho].GetComponent<MeshFilter>().mesh.uv;
					}
					
					SetUV(uv[1], uv[0], ObjetosTiles[i + j * VisibleAncho].GetComponent<MeshFilter>().mesh);
					
					MeshRenderer MeshRendererObjeto = ObjetosTiles2[i + j * VisibleAncho].GetComponent<MeshRenderer>();
					// Decoration 0 means the tile has none, so the overlay renderer is switched
					// off instead of showing a stale tile.
					if(Cuadrado.TipoDecoracion == 0 || CerradaLlave) {
						MeshRendererObjeto.enabled = false;
						
					}else{
                        MeshRendererObjeto.enabled = true;
						SetUV(uvDeco[1], uvDeco[0], ObjetosTiles2[i + j * VisibleAncho].GetComponent<MeshFilter>().mesh);
                    }
					uv = null;
					uvDeco = null;
					MeshRendererObjeto = null;
				}
				
			}
		}
        Material = null;
        Cosa = null;
	}
	
	
	
	//We set the UV scale and offset for our mesh. Using two vectors for the vertex Uv.
	public static void SetUV(Vector2 scale, Vector2 offset, Mesh m) {
		
		if(m == null ) 
			return;
		
		// We store the original UV somewhere (or you can hard code it so you don't have to copy it from mesh.
		
		Vector2[] uv = m.uv;
		Vector3[] normals = m.normals;
		for (int i = 0; i < m.uv.Length; i++) {
			uv[i] = new Vector2((StoredMeshUv[i].x * scale.x) + offset.x, (StoredMeshUv[i].y * scale.y) + offset.y);
			
		}
		 m.uv = uv;
	}
	
	
	/* How we set the UV offset and scale. We want that each row or column is only one tile, if your texture is compoed of 8x8 tiles just change the computed scale! */
	
	public static Vector2[] SetSpriteAnimation(int Columnas, int Filas, int Id)
	{
		// Converts the 1-based tile number into a 0-based atlas index.
		Id--;
		/* We get the scale of the texture, compute the scale for one tile. */
		float colSize =  1.0f/(float)Columnas;
		float rowSize =  1.0f/(float)Filas;
		
		Vector2 splitSize = new Vector2(colSize, rowSize);
		
		/* We just get the offset from UVMap, """complex""" algorithm. */
		
		float u = ((Id) % Columnas);
		float v = Mathf.Floor((float)(Id) / (float)Columnas);
		/* We compute the offset. */
		Vector2 offset = new Vector2(u * splitSize.x, (1-splitSize.y ) - v * splitSize.y );
		/* Finally apply the values. */
		
		Vector2[] vec = new Vector2[2];
		vec[0] = offset;
		vec[1] = splitSize;
		
		return vec;
	}
	
	
	
	public void BorrarMapaObjetos(){
		for(int i = -1; i < VisibleAncho; i++){
			for(int j = -1; j < VisibleAlto; j++){
				if(i >= 0 && j >= 0 && i < Ancho && j < Alto){
					continue;
				}
			}
		}
	}
	
}
