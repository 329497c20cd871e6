/*
 * Sends game analytics events to Flurry on Android, built as string dictionaries from the calling
 * code's arguments, the Estadisticas counters and the ZonesManager zones. Every public Registrar
 * method ends in EnviarEvento, so Inicializar should run first to open the Flurry session.
 * RegistrarAlertaDiamantes saves where the diamond offer was last shown, and
 * RegistrarCompraDiamantes later reports that place as "Donde". Estadisticas.NumeroVecesComprado
 * decides whether first-purchase, paid or free events are sent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class StatisticsManager : MonoBehaviour
{
	/// <summary>
	/// EncryptedPlayerPrefs keys; they keep the analytics state between sessions.
	/// </summary>
	public static String KeyPrimeraCompraBELMERIO = "PrimeraCompraBELMERIO";
	public static String KeyUltimaAlertaBELMERIO = "UltimaAlertaBELMERIO";
	public static String KeyTotalRegaladoBELMERIO = "totalRegaladoBELMERIO";
	
	/// <summary>
	/// Only the Android identifier is used; the iOS one is ignored.
	/// </summary>
	public static void Inicializar(String IdFlurryIos, String IdFlurryAndroid)
	{
		Debug.Log ("FLURRY" + IdFlurryAndroid);
		FlurryAndroid.onStartSession (IdFlurryAndroid, false, true);
		FlurryAndroid.setLogEnabled (true);
	}

	public static void EnviarEvento(String Nombre, Dictionary<String, String> Datos)
	{
		FlurryAndroid.logEvent (Nombre, Datos, false);
	}
	
	public static void RegistrarAlertaDiamantes(String Donde)
	{
		EncryptedPlayerPrefs.SetString(KeyUltimaAlertaBELMERIO, Donde);
		Dictionary<String, String> Datos = new Dictionary<String, String> 
		{
			{"Donde", Donde},
			{"Idioma", Estadisticas.Idioma},
			{"TiempoSesion", Estadisticas.TiempoSesion.ToString()},
			{"TiempoTotal", Estadisticas.TiempoTotal.ToString()}
		};
		
		EnviarEvento("ComDiamantes", Datos);
	}
	
	public static void RegistrarCompraDiamantes(String Id, String Cantidad, String DineroReal)
	{
		// "Desconocido" is reported when no offer location has been saved by
		// RegistrarAlertaDiamantes.
		String DondeSeEnseñoComprar = "Desconocido";
		if(EncryptedPlayerPrefs.HasKey(KeyUltimaAlertaBELMERIO))
		{
			DondeSeEnseñoComprar = EncryptedPlayerPrefs.GetString(KeyUltimaAlertaBELMERIO);	
		}
			
		Dictionary<String, String> Datos = new Dictionary<String, String> 
		{
			{"Que", Id},
			{"Donde", DondeSeEnseñoComprar},
			{"Idioma", Estadisticas.Idioma},
			{"TiempoSesion", Estadisticas.TiempoSesion.ToString()},
			{"TiempoTotal", Estadisticas.TiempoTotal.ToString()},
			{"ZonaMaxima", ZonesManager.MaximaZonaVisitada().ToString()},
			{"ZonaActual", ZonesManager.DameZonaActual().ToString()}
		};
		// CompraPrimera is sent before "PrimeraCompra" is added, so its payload lacks that key,
		// while the later Compra event always carries it as "Si" or "No".
		if(Estadisticas.NumeroVecesComprado == 1)
		{
			EnviarEvento("CompraPrimera", Datos);	
			Datos.Add("PrimeraCompra", "Si");
		}
		else
		{
			Datos.Add("PrimeraCompra", "No");
		}
		
		EnviarEvento("Compra", Datos); //Siempre
	}
	
	public static void RegistrarUsoDiamantes(String Donde, String Que, String Cuanto)
	{
		Dictionary<String, String> Datos = new Dictionary<String, String> 
		{
			{"Donde", Donde},
			{"Que", Que},
			{"Cuanto", Cuanto}
		};
		
		if(Estadisticas.NumeroVecesComprado > 0)
		{
			// Donde and Que are joined with nothing between them, e.g. "Tienda" and "Espada" give
			// "TiendaEspada".
			Datos.Add("QueComplejo", Donde + "" + Que);
			EnviarEvento("GastarDiamantesPago", Datos);
		}
		else
		{
			EnviarEvento("GastarDiamantesGratis", Datos);
		}
		
		// Fires once, then the saved key blocks it; the indexer is used because QueComplejo may
		// already exist from the paid branch, where Add would throw.
		if(!EncryptedPlayerPrefs.HasKey(KeyPrimeraCompraBELMERIO))
		{
			Datos["QueComplejo"] = Donde + "" + Que;
			EnviarEvento("GastarDiamantesPrimerPago", Datos);
			EncryptedPlayerPrefs.SetInt(KeyPrimeraCompraBELMERIO, 1);
		}
		
			
		// Includes QueComplejo whenever either branch above added it.
		EnviarEvento("GastarDiamantes", Datos); //Siempre
	}
	
	public static void RegistrarRegaloDiamantes(String Donde, int Cuanto)
	{
		
		int TotalRegalado = 0;
		if(EncryptedPlayerPrefs.HasKey(KeyTotalRegaladoBELMERIO))
		{
			// The reported total is the stored value before this gift, or 0; this method does not
			// add Cuanto or save it.
			TotalRegalado += EncryptedPlayerPrefs.GetInt(KeyTotalRegaladoBELMERIO, 0);
		}
		
		Dictionary<String, String> Datos = new Dictionary<String, String> 
		{
			{"Donde", Donde},
			{"Cuanto", Cuanto.ToString()},
			{"TotalRegalado", TotalRegalado.ToString()}
		};
		
		if(Estadisticas.NumeroVecesComprado > 0)
			Datos.Add("HaPagado", "Si");
		else
			Datos.Add("HaPagado", "No");
			
		EnviarEvento("RegaloDiamantes", Datos); //Siempre
	}
	
	public static void RegistrarUsoTeraCoins(String Donde, String Que, String Cuanto)
	{
		Dictionary<String, String> Datos = new Dictionary<String, String> 
		{
			{"Donde", Donde},
			{"Que", Que},
			{"Cuanto", Cuanto},
			{"QueComplejo", Donde + "" + Que}
		};
		
		EnviarEvento("GastarTeraCoins", Datos); //Siempre
	}
}
