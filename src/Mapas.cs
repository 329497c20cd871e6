/*
 * Keeps static state for the zone now loaded: that zone's map array, the offset that turns a map
 * id into an array index, the tile atlas grid size, the server-load flag and the bundle.
 * RecargarSiEsZonanueva finds a map's zone through ZonesManager. When that zone differs from
 * UltimaZona, it frees unused assets and calls PreloadMapas, which runs the matching zone class's
 * CargarMapas and copies that class's static fields here. DameMapa only finds the right map after
 * PreloadMapas has run for that map's zone. Textures and Malos are caches shared by all maps.
 */
using UnityEngine;

public class Mapas : MonoBehaviour
{
	public Mapas(){}
	
	//Se define el maximo numero de mapas que hay. Hemos reservado mas espacio pero es para tener margen nada mas.
	private static int MaximoNumeroMapas = 32;
	/// <summary>
	/// Textures is sized from this value plus two slots. Mapa.LoadTexturesNecesarias indexes
	/// Textures by texture id, with id 0 mapped to the transparent texture, so ids 0 to 251 fit.
	/// </summary>
	private static int MaximoNumeroTilesEnUnMapa = 250;
	/// <summary>
	/// Starts at the int default of 0 until the first PreloadMapas. So a map whose zone resolves to
	/// 0 does not trigger a preload on the first check.
	/// </summary>
	private static int UltimaZona;
	/// <summary>
	/// PreloadMapas replaces this with the zone class's own array. The 32-slot array created here
	/// is only in place before the first preload.
	/// </summary>
	private static Mapa[] Maps = new Mapa[MaximoNumeroMapas];
	public static Texture2D[] Textures = new Texture2D[MaximoNumeroTilesEnUnMapa + 2];
	/// <summary>
	/// Columnas and Celdas are the atlas columns and rows passed to Mapa.SetSpriteAnimation. With 8
	/// and 8, tile type 10 becomes index 9, so u is 1 and v is 1, giving offset (0.125, 0.75) and
	/// scale (0.125, 0.125).
	/// </summary>
	public static int Columnas;
	public static int Celdas;

	/// <summary>
	/// Only the branches for zones that load from server assign this. Other zones leave the value
	/// from the last zone that set it.
	/// </summary>
	public static AssetBundle Bundle;
	// Sprites de los malos normales: 4 direcciones por malo, indice Num*4+Dir (CambioImagenMalo).
	public static Sprite[] Malos = CargarMalos();
	/// <summary>
	/// Runs once, during static initialization of the class, because the Malos field initializer
	/// calls it. Resources.Load returns null for a missing sprite, so absent entries stay null.
	/// </summary>
	static Sprite[] CargarMalos(){
		Sprite[] Sprites = new Sprite[CrearPersonaje.TotalMalosNormal * 4];
		// The path is the enemy number as three digits followed by the direction digit. For
		// example, i = 9 gives enemy 2, direction 1 and the path Texturas/Malos/Normal/0021.
		for(int i = 0; i < Sprites.Length; i++) Sprites[i] = Resources.Load<Sprite>("Texturas/Malos/Normal/" + (i / 4).ToString("000") + (i % 4));
		return Sprites;
	}
	
	/// <summary>
	/// Subtracted from a map id in DameMapa. With an offset of 40, map id 45 reads Maps[5].
	/// </summary>
	private static int DesfaseMapa = 0;
	
    /// <summary>
    /// Overwritten on each PreloadMapas by the branch for the new zone. Most branches force it to
    /// false.
    /// </summary>
    public static bool CargarServer = false;
	//Recarga los mapas si ha cambiado de zona.
	//Llamar antes de precargar un mapa siempre y cuando solo puedas ir a un mapa de otra zona. si no cuidadinini (NO mucho cuidado.!)
	
	public static bool ComprobarSiEsZonanueva(int IdMapa){
		// Only compares zones and changes no state, so it can be asked before deciding whether to
		// call RecargarSiEsZonanueva.
		int NumeroZona = ZonesManager.GetIdZona(IdMapa);
		if(NumeroZona != UltimaZona){
			return true;
		}
		return false;
	}
	
	public static void RecargarSiEsZonanueva(int IdMapa){
		Debug.Log("RecargarSiEsZonanueva " + IdMapa);
		int NumeroZona = ZonesManager.GetIdZona(IdMapa);
		// Set on every call, even when the zone has not changed and nothing is reloaded.
		AventuraManager.ZonaActual = NumeroZona;
		if(NumeroZona != UltimaZona){
			Debug.Log("RecargarSiEsZonanueva PreloadMapas");
			// Frees the previous zone's unreferenced assets before the new zone loads, so both
			// zones' tile data need not stay in memory together.
			Resources.UnloadUnusedAssets ();
			System.GC.Collect();
			PreloadMapas(NumeroZona);
			//ponemos esta alerta para que la gente vea que ha cambiadio de zona, pero que no se pillen el tema porque con la barrita de carga
			//tardes algo en ver el sitio si eso y se conecta. x) pues que lo vea.
			Alert.showAlertRateApp();
			// Vector3 is a value type, so setting z here changes only this copy and not the
			// configured position.
			Vector3 PositionLoading = Configuration.Aventura_Position;
			PositionLoading.z = 1f;
			Alert.AlertNewZoneNew(NumeroZona,PositionLoading);
			
		}
	}
	
	public static void ComprovamosSiHemosPerdidoAlgo(int zona){
    }
	
	
	public static void PreloadMapas(int zona){
		 ComprovamosSiHemosPerdidoAlgo(zona);
        // Recorded before the zone is matched. A zone number with no branch below still becomes
        // UltimaZona, and Maps, DesfaseMapa, Columnas and Celdas keep the previous zone's values.
        UltimaZona = zona;
		//Se lee el array de mapas que define cada objeto (que realmente es donde estan los mapas todos.)
		//Cuando devuelve el array hacemos el stati y cargamos el array de mapas que solo son de la zona que mapaId lea.
		//si lo que quieres saber lo que lee un array tienes que ir a Zona3 que es donde estan definidos todos los mapas.
		if(zona == 30){
			Zona30.CargarMapas();
			DesfaseMapa = Zona30.DesfaseMapa;
			Maps = Zona30.Maps;
			// Zones 1 to 5, 9, 19, 26 and 30 to 33 force CargarServer to false and do not touch
			// Bundle.
			CargarServer = false;
			Columnas = Zona30.Columnas;
			Celdas = Zona30.Celdas;
		}else if(zona == 1){
			Zona1.CargarMapas();
			DesfaseMapa = Zona1.DesfaseMapa;
			Maps = Zona1.Maps;
			CargarServer = false;
			Columnas = Zona1.Columnas;
			Celdas = Zona1.Celdas;
		}else if(zona == 2){
			Zona2.CargarMapas();
			DesfaseMapa = Zona2.DesfaseMapa;
			Maps = Zona2.Maps;
			CargarServer = false;
			Columnas = Zona2.Columnas;
			Celdas = Zona2.Celdas;
		}else if(zona == 3){
			Zona3.CargarMapas();
			DesfaseMapa = Zona3.DesfaseMapa;
			Maps = Zona3.Maps;
			CargarServer = false;
			Columnas = Zona3.Columnas;
			Celdas = Zona3.Celdas;
		}else if(zona == 4){
			Zona4.CargarMapas();
			DesfaseMapa = Zona4.DesfaseMapa;
			Maps = Zona4.Maps;
			CargarServer = false;
			Columnas = Zona4.Columnas;
			Celdas = Zona4.Celdas;
		}else if(zona == 19){
			Zona19.CargarMapas();
			DesfaseMapa = Zona19.DesfaseMapa;
			Maps = Zona19.Maps;
			CargarServer = false;
			Columnas = Zona19.Columnas;
			Celdas = Zona19.Celdas;
		}else if(zona == 5){
			Zona5.CargarMapas();
			DesfaseMapa = Zona5.DesfaseMapa;
			Maps = Zona5.Maps;
			CargarServer = false;
			Columnas = Zona5.Columnas;
			Celdas = Zona5.Celdas;
		}else if(zona == 20){
			Zona20.CargarMapas();
			DesfaseMapa = Zona20.DesfaseMapa;
			Maps = Zona20.Maps;
			CargarServer = Zona20.CargarServer;
			Bundle = Zona20.Bundle;
			Columnas = Zona20.Columnas;
			Celdas = Zona20.Celdas;
		}else if(zona == 6){
			Zona6.CargarMapas();
			DesfaseMapa = Zona6.DesfaseMapa;
			Maps = Zona6.Maps;
			CargarServer = Zona6.CargarServer;
			Bundle = Zona6.Bundle;
			Columnas = Zona6.Columnas;
			Celdas = Zona6.Celdas;
		}else if(zona == 28){
			Zona28.CargarMapas();
			DesfaseMapa = Zona28.DesfaseMapa;
			Maps = Zona28.Maps;
			CargarServer = Zona28.CargarServer;
			Bundle = Zona28.Bundle;
			Columnas = Zona28.Columnas;
			Celdas = Zona28.Celdas;
		}else if(zona == 7){
			Zona7.CargarMapas();
			DesfaseMapa = Zona7.DesfaseMapa;
			Maps = Zona7.Maps;
			CargarServer = Zona7.CargarServer;
			Bundle = Zona7.Bundle;
			Columnas = Zona7.Columnas;
			Celdas = Zona7.Celdas;
		}else if(zona == 21){
			Zona21.CargarMapas();
			DesfaseMapa = Zona21.DesfaseMapa;
			Maps = Zona21.Maps;
			CargarServer = Zona21.CargarServer;
			Bundle = Zona21.Bundle;
			Columnas = Zona21.Columnas;
			Celdas = Zona21.Celdas;
		}else if(zona == 8){
			Zona8.CargarMapas();
			DesfaseMapa = Zona8.DesfaseMapa;
			Maps = Zona8.Maps;
			CargarServer = Zona8.CargarServer;
			Bundle = Zona8.Bundle;
			Columnas = Zona8.Columnas;
			Celdas = Zona8.Celdas;
		}else if(zona == 27){
			Zona27.CargarMapas();
			DesfaseMapa = Zona27.DesfaseMapa;
			Maps = Zona27.Maps;
			CargarServer = Zona27.CargarServer;
			Bundle = Zona27.Bundle;
			Columnas = Zona27.Columnas;
			Celdas = Zona27.Celdas;
		}else if(zona == 9){
			Zona9.CargarMapas();
			DesfaseMapa = Zona9.DesfaseMapa;
			Maps = Zona9.Maps;
			CargarServer = false;
			Columnas = Zona9.Columnas;
			Celdas = Zona9.Celdas;
		}else if(zona == 22){
			Zona22.CargarMapas();
			DesfaseMapa = Zona22.DesfaseMapa;
			Maps = Zona22.Maps;
			CargarServer = Zona22.CargarServer;
			Bundle = Zona22.Bundle;
			Columnas = Zona22.Columnas;
			Celdas = Zona22.Celdas;
		}else if(zona == 10){
			Zona10.CargarMapas();
			DesfaseMapa = Zona10.DesfaseMapa;
			Maps = Zona10.Maps;
			CargarServer = Zona10.CargarServer;
			Bundle = Zona10.Bundle;
			Columnas = Zona10.Columnas;
			Celdas = Zona10.Celdas;
		}else if(zona == 11){
			Zona11.CargarMapas();
			DesfaseMapa = Zona11.DesfaseMapa;
			Maps = Zona11.Maps;
			CargarServer = Zona11.CargarServer;
			Bundle = Zona11.Bundle;
			Columnas = Zona11.Columnas;
			Celdas = Zona11.Celdas;
		}else if(zona == 23){
			// In this branch, CargarServer and Bundle are read before Zona23.CargarMapas runs, so
			// they take whatever those fields hold at that moment.
			CargarServer = Zona23.CargarServer;
			Bundle = Zona23.Bundle;
			Zona23.CargarMapas();
			DesfaseMapa = Zona23.DesfaseMapa;
			Maps = Zona23.Maps;
			Columnas = Zona23.Columnas;
			Celdas = Zona23.Celdas;
		}else if(zona == 12){
			Zona12.CargarMapas();
			DesfaseMapa = Zona12.DesfaseMapa;
			Maps = Zona12.Maps;
			CargarServer = Zona12.CargarServer;
			Bundle = Zona12.Bundle;
			Columnas = Zona12.Columnas;
			Celdas = Zona12.Celdas;
		}else if(zona == 29){
			Zona29.CargarMapas();
			DesfaseMapa = Zona29.DesfaseMapa;
			Maps = Zona29.Maps;
			CargarServer = Zona29.CargarServer;
			Bundle = Zona29.Bundle;
			Columnas = Zona29.Columnas;
			Celdas = Zona29.Celdas;
		}else if(zona == 13){
			Zona13.CargarMapas();
			DesfaseMapa = Zona13.DesfaseMapa;
			Maps = Zona13.Maps;
			CargarServer = Zona13.CargarServer;
			Bundle = Zona13.Bundle;
			Columnas = Zona13.Columnas;
			Celdas = Zona13.Celdas;
		}else if(zona == 24){
			Zona24.CargarMapas();
			DesfaseMapa = Zona24.DesfaseMapa;
			Maps = Zona24.Maps;
			CargarServer = Zona24.CargarServer;
			Bundle = Zona24.Bundle;
			Columnas = Zona24.Columnas;
			Celdas = Zona24.Celdas;
		}else if(zona == 14){
			Zona14.CargarMapas();
			DesfaseMapa = Zona14.DesfaseMapa;
			Maps = Zona14.Maps;
			CargarServer = Zona14.CargarServer;
			Bundle = Zona14.Bundle;
			Columnas = Zona14.Columnas;
			Celdas = Zona14.Celdas;
		}else if(zona == 15){
			Zona15.CargarMapas();
			DesfaseMapa = Zona15.DesfaseMapa;
			Maps = Zona15.Maps;
			CargarServer = Zona15.CargarServer;
			Bundle = Zona15.Bundle;
			Columnas = Zona15.Columnas;
			Celdas = Zona15.Celdas;
		}else if(zona == 25){
			Zona25.CargarMapas();
			DesfaseMapa = Zona25.DesfaseMapa;
			Maps = Zona25.Maps;
			CargarServer = Zona25.CargarServer;
			Bundle = Zona25.Bundle;
			Columnas = Zona25.Columnas;
			Celdas = Zona25.Celdas;
		}else if(zona == 16){
			Zona16.CargarMapas();
			DesfaseMapa = Zona16.DesfaseMapa;
			Maps = Zona16.Maps;
			CargarServer = Zona16.CargarServer;
			Bundle = Zona16.Bundle;
			Columnas = Zona16.Columnas;
			Celdas = Zona16.Celdas;
		}else if(zona == 17){
			Zona17.CargarMapas();
			DesfaseMapa = Zona17.DesfaseMapa;
			Maps = Zona17.Maps;
			CargarServer = Zona17.CargarServer;
			Bundle = Zona17.Bundle;
			Columnas = Zona17.Columnas;
			Celdas = Zona17.Celdas;
		}else if(zona == 18){
			Zona18.CargarMapas();
			DesfaseMapa = Zona18.DesfaseMapa;
			Maps = Zona18.Maps;
			Columnas = Zona18.Columnas;
			Celdas = Zona18.Celdas;
		}else if(zona == 26){
			Zona26.CargarMapas();
			DesfaseMapa = Zona26.DesfaseMapa;
			Maps = Zona26.Maps;
			CargarServer = false;
			Columnas = Zona26.Columnas;
			Celdas = Zona26.Celdas;
		}else if(zona == 31){
			Zona31.CargarMapas();
			DesfaseMapa = Zona31.DesfaseMapa;
			Maps = Zona31.Maps;
			CargarServer = false;
			Columnas = Zona31.Columnas;
			Celdas = Zona31.Celdas;
		}else if(zona == 32){
			Zona32.CargarMapas();
			DesfaseMapa = Zona32.DesfaseMapa;
			Maps = Zona32.Maps;
			CargarServer = false;
			Columnas = Zona32.Columnas;
			Celdas = Zona32.Celdas;
		}else if(zona == 33){
			Zona33.CargarMapas();
			DesfaseMapa = Zona33.DesfaseMapa;
			Maps = Zona33.Maps;
			CargarServer = false;
			Columnas = Zona33.Columnas;
			Celdas = Zona33.Celdas;
		}
	}
	
	
	/// <summary>
	/// Gives a zone's server-load flag without loading the zone. It returns false for zones 1 to 5,
	/// 9, 18, 19, 26 and 30 to 33 and for any zone number not listed. For the other zones it reads
	/// the zone class's own CargarServer.
	/// </summary>
	public static bool DameCargarServerZona(int zona){
		bool Value = false;
		if(zona == 30){
			Value = false;
		}else if(zona == 1){
			Value = false;
		}else if(zona == 2){
			Value = false;
		}else if(zona == 3){
			Value = false;
		}else if(zona == 4){
			Value = false;
		}else if(zona == 19){
			Value = false;
		}else if(zona == 5){
			Value = false;
		}else if(zona == 20){
			Value = Zona20.CargarServer;
		}else if(zona == 6){
			Value = Zona6.CargarServer;
		}else if(zona == 28){
			Value = Zona28.CargarServer;
		}else if(zona == 7){
			Value = Zona7.CargarServer;
		}else if(zona == 21){
			Value = Zona21.CargarServer;
		}else if(zona == 8){
			Value = Zona8.CargarServer;
		}else if(zona == 27){
			Value = Zona27.CargarServer;
		}else if(zona == 9){
			Value = false;
		}else if(zona == 22){
			Value = Zona22.CargarServer;
		}else if(zona == 10){
			Value = Zona10.CargarServer;
		}else if(zona == 11){
			Value = Zona11.CargarServer;
		}else if(zona == 23){
			Value = Zona23.CargarServer;
		}else if(zona == 12){
			Value = Zona12.CargarServer;
		}else if(zona == 29){
			Value = Zona29.CargarServer;
		}else if(zona == 13){
			Value = Zona13.CargarServer;
		}else if(zona == 24){
			Value = Zona24.CargarServer;
		}else if(zona == 14){
			Value = Zona14.CargarServer;
		}else if(zona == 15){
			Value = Zona15.CargarServer;
		}else if(zona == 25){
			Value = Zona25.CargarServer;
		}else if(zona == 16){
			Value = Zona16.CargarServer;
		}else if(zona == 17){
			Value = Zona17.CargarServer;
		}else if(zona == 18){
			Value = false;
		}else if(zona == 26){
			Value = false;
		}else if(zona == 31){
			Value = false;
		}else if(zona == 32){
			Value = false;
		}else if(zona == 33){
			Value = false;
		}
		
		return Value;
		
	}
	
	
	//Devulve un mapa del array mapa haciendo las comprobaciones oportunas
	public static Mapa DameMapa(int IdMapa){
		// Precondition: PreloadMapas must have run for this map's zone. An id below DesfaseMapa,
		// or past the end of the zone's array, throws IndexOutOfRangeException when Maps is
		// indexed.
		Debug.Log("IdMapa" + IdMapa);
		Debug.Log("DesfaseMapa" + DesfaseMapa);
		Debug.Log("ESTE MAPA" + (IdMapa - DesfaseMapa));
		return Maps[IdMapa - DesfaseMapa];
	}
	
	public static void CompHemosPerdidoAlgo(int IdMapa){
		// Adds object 1 to the player only for map ids above 21. The TieneObjeto check stops
		// repeated calls from adding it a second time.
		if(IdMapa > 21 && !UsersManager.Player.TieneObjeto(1)){
			UsersManager.Player.AddObject(1);
		}
	}
}
