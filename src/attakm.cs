/*
 * Runs the game each frame by calling the update of the manager that matches the current screen,
 * and downloads the zone asset bundles one after another. CargarMapasFinales starts one zone's
 * download on the scene's atakmanager object, and its callback stores the bundle and calls
 * CargarMapasFinales again for the next zone. After the last zone, FinalizadorDescargarMapas reads
 * the shared ErrorDescarga flag to decide whether to mark the maps as loaded.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class attakm : MonoBehaviour {
	public GameObject pet1;
	public GameObject pet2;

	/// <summary>
	/// Inside DownloadAndCache the parameter of the same name hides this field.
	/// </summary>
	public string BundleURL2 = "http://www.petstudio.example/PlanetaBionicoAndroid.unity3d?v=3";
	public string AssetName = string.Empty;

	/// <summary>
	/// Pantalla and Move are copied from JuegoManager each frame, so the dispatch follows whatever
	/// screen was set elsewhere. Pet selection runs before JuegoManager.Update, and the zone,
	/// equipment, capture and battle branches are exclusive, so at most one of them runs per frame.
	/// </summary>
	void Update () {
	// Miramos dónde estamos
		Pantalla=JuegoManager.Pantalla;
		Move=JuegoManager.Move;
		
		if(Pantalla==Configuration.IntSelectPet && Move==false)
		{
			UsersManager.Update();
		}
		
		// Siempre
		JuegoManager.Update();
		
		// Adventure, equipment and capture get no update while Move is true.
		if(Pantalla==Configuration.IntAventura && Move==false)
		{
			ZonesManager.Update();
			
		}
		
		else if(Pantalla==Configuration.IntEquip && Move==false)
		{
			EquipManager.Update();
		}
		
		else if(Pantalla==Configuration.IntCaptura && Move==false)
		{
			CaptureManager.Update();
		}
		else if(Pantalla==Configuration.IntBatalla)
		{
			// Battle has no Move check, so it also updates during a move.
			BattleManager.Update();
		}
		
	}
	/// <summary>
	/// If an object named CapturarCostumize exists, its collider is disabled and its material alpha
	/// is set to zero before the JuegoManager calls run.
	/// </summary>
	void Start () {
		if (GameObject.Find("CapturarCostumize") != null) {
			GameObject.Find("CapturarCostumize").GetComponent<Collider>().enabled = false;
			GameObject.Find("CapturarCostumize").GetComponent<Renderer>().material.color = new Color(1.0f,1.0f,1.0f,0);
			
		}

		JuegoManager.DefinirCalidad();
		JuegoManager.estar();
	}

	/// <summary>
	/// Coroutine that takes one asset bundle from Unity's cache when the same URL and version are
	/// stored there, and otherwise downloads and caches it. The bundle, or null on failure, goes to
	/// result, so callers continue inside the callback rather than after StartCoroutine returns.
	/// </summary>
	public IEnumerator DownloadAndCache (string BundleURL2, int version, System.Action<AssetBundle> result)
	{
		Debug.Log ("ESTAMOS DENTRO DE CARGANDO DEL SERVER");
		// Wait for the Caching system to be ready
		while (!Caching.ready) {
			yield return null;
		}
		
		// Load the AssetBundle file from Cache if it exists with the same version or download and store it in the cache
		using (WWW www = WWW.LoadFromCacheOrDownload(BundleURL2, version)) {
			// Suspends until the request finishes, from cache or network.
			yield return www;
			if (www.error != null) {
				// On failure the flag is raised and result still gets null, so a chained caller
				// keeps going and FinalizadorDescargarMapas later sees the flag.
				ErrorDescarga=true;
				result(null);
				Alert.changeAlertDownload(IdiomaManager.GetText("DownloadTitulo4"),IdiomaManager.GetTextMulti("DownloadDescripcion4",20));
				Debug.Log("WWW download had an error:" + www.error);
			}
			else
			{
				// The using block disposes the request after the bundle is handed over.
				result(www.assetBundle);
				Debug.Log ("YA HEMOS ASIGNADO");
			}
		}// memory is freed from the web stream (www.Dispose() gets called implicitly)
	}
	
	/// <summary>
	/// Downloads the bundle for Zona and, through each callback, for every later zone in a fixed
	/// order, ending in FinalizadorDescargarMapas. The optional arguments are passed unchanged
	/// along the chain. The method returns at once, and the work runs in coroutines on the
	/// atakmanager object.
	/// </summary>
	public static void CargarMapasFinales(int Zona,int CargarMapaAlFinalizar=0,bool Espuerta=false, bool DesdeAventuraManager = false)
	{
		Debug.Log("DESCARGANDO MAPA "+Zona);
		// Only a chain started at zone 6 clears ErrorDescarga; starting later keeps any earlier
		// failure, and the finaliser then skips its completion steps.
		if (Zona == 6) {
			ErrorDescarga=false;
		}
		
		// Each link of the chain rewrites these statics with the same values.
		Resp_CargarMapaAlFinalizar=CargarMapaAlFinalizar;
		Resp_Espuerta=Espuerta;
		Resp_DesdeAventuraManager=DesdeAventuraManager;
	

		string PathDescarga="http://www.petstudio.example/Terapets2/Assets/Android/Unity4/Zona"+Zona+".unity3d";
		
		string Plataforma="Android";
		// If this zone and Version are not cached, a download alert is shown whose title has the
		// zone number in place of #ZONA#; for zone 12 the title shows 12.
		if (Caching.IsVersionCached("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d",Version) == false) {
			string TituloDescarga=IdiomaManager.GetText("DownloadTitulo3");
			TituloDescarga=TituloDescarga.Replace("#ZONA#",string.Empty+Zona);
			Alert.changeAlertDownload(TituloDescarga,IdiomaManager.GetTextMulti("DownloadDescripcion3",20));	
		}
		
		// Chain order: 6, 7, 8, 10, 11, 12, 13, 14, 15, 16, 17, 20, 21, 22, 23, 24, 25, 27, 28,
		// 29, then the finaliser. A Zona outside these cases starts nothing and never reaches the
		// finaliser, and starting mid-list loads only that zone and those after it.
		switch(Zona)
		{
		case 6:	// PRADERA
			// The method is static, so it looks up atakmanager to get an attakm instance that can
			// run the coroutine, and that object must exist in the scene. The callback also runs
			// after a failed download, storing null and still moving to the next zone.
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona6.Bundle = test;
				CargarMapasFinales(7,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 7: // PARAJE COSTERO
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona7.Bundle = test;
				CargarMapasFinales(8,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 8: // SELVA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona8.Bundle = test;
				CargarMapasFinales(10,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			})); 
			break;
		case 10: // DESIERTO
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona10.Bundle = test;
				CargarMapasFinales(11,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 11: // MONTAÑA HELADA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona11.Bundle = test;
				CargarMapasFinales(12,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 12: // VOLCAN
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona12.Bundle = test;
				CargarMapasFinales(13,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 13: // CUEVA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona13.Bundle = test;
				CargarMapasFinales(14,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 14: // CASTILLO TROLL
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona14.Bundle = test;
				CargarMapasFinales(15,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 15: // GRANJA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona15.Bundle = test;
				CargarMapasFinales(16,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 16: // CEMENTERIO
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona16.Bundle = test;
				CargarMapasFinales(17,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 17: // TORRE
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				
				Zona17.Bundle = test;
				CargarMapasFinales(20,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 20: // SPIDERLAND
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona20.Bundle = test;
				CargarMapasFinales(21,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 21: // CENTRAL ENERGIA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona21.Bundle = test;
				CargarMapasFinales(22,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 22: // ISLA VOLADORA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona22.Bundle = test;
				CargarMapasFinales(23,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 23: // SUBMARINO
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona23.Bundle = test;
				CargarMapasFinales(24,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 24: // ENTRADA TAIRA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona24.Bundle = test;
				CargarMapasFinales(25,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 25: // ISLA TAIRA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona25.Bundle = test;
				CargarMapasFinales(27,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 27: // GARGANTA TAIRA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona27.Bundle = test;
				CargarMapasFinales(28,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		case 28: // FORO TAIRA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona28.Bundle = test;
				CargarMapasFinales(29,CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
			
		case 29: // TEMPLO TAIRA
			GameObject.Find("atakmanager").GetComponent<attakm>().StartCoroutine(GameObject.Find("atakmanager").GetComponent<attakm>().DownloadAndCache("http://www.petstudio.example/Terapets2/Assets/"+Plataforma+"/Unity4/Zona"+Zona+".unity3d", Version, (test) => {
				Zona29.Bundle = test;
				// The last zone calls the finaliser instead of recursing.
				FinalizadorDescargarMapas(CargarMapaAlFinalizar,Espuerta,DesdeAventuraManager);
			}));
			break;
		}
	}

	
	/// <summary>
	/// Only when no download failed does it record that the maps are loaded, optionally switch to
	/// the adventure zone screen, and show the finished message, which is closed after 2 seconds.
	/// </summary>
	public static void FinalizadorDescargarMapas(int CargarMapaAlFinalizar=0,bool Espuerta=false, bool DesdeAventuraManager = false)
	{
		if (ErrorDescarga==false) {
			Debug.Log("HEMOS TERMINADO DE CARGAR TODOS LOS MAPAS");
			// PlayerPrefs keeps this flag between sessions.
			PlayerPrefs.SetInt("CargadosMapasDescarga",1);
			JuegoManager.CargandoMapasDescargadosCache=true;
			
			// A value of 0 only shows the completion message; any other value also moves to the
			// adventure zone screen.
			if (CargarMapaAlFinalizar!=0) {
				// From AventuraManager, the zone textures are refreshed with Ultimo and
				// CargarMapaAlFinalizar is not used as a map number.
				if(DesdeAventuraManager==true)
				{
					JuegoManager.Pantalla=Configuration.IntZonaAventura;
					AventuraManager.TexturaZonas("Ultimo");
					Alert.changeAlertDownload(IdiomaManager.GetText("DownloadTitulo2"),IdiomaManager.GetTextMulti("DownloadDescripcion2",20));
					Alert.destroyAlertDownload(2f);														

				}
				else
				{
					
					// Otherwise the player's map is redrawn with CargarMapaAlFinalizar and
					// Espuerta before the screen changes.
					AventuraManager.PersonajePlayer.RepintamosMapaConNumero(CargarMapaAlFinalizar,Espuerta);
					JuegoManager.Pantalla=Configuration.IntZonaAventura;
					Alert.changeAlertDownload(IdiomaManager.GetText("DownloadTitulo2"),IdiomaManager.GetTextMulti("DownloadDescripcion2",20));	
					Alert.destroyAlertDownload(2f);														
				}
			}
			else
			{
				Alert.changeAlertDownload(IdiomaManager.GetText("DownloadTitulo2"),IdiomaManager.GetTextMulti("DownloadDescripcion2",20));	
				Alert.destroyAlertDownload(2f);														
			}
		} else {
			// After a failure the loaded flags stay unset and destroyAlertDownload is not called.
			Debug.Log ("NO SE BORRA PORQUE HA HABIDO UN ERROR EN LA DESCARGA");
		}


	}
}
