/*
 * Drives the weekly event shown in the menu: daily progress lives in static fields, is saved with
 * EncryptedPlayerPrefs, and feeds the menu button, the event screen and the countdown texts.
 * Inicializar must run first, since Update and the painters rely on TextoTiempo and
 * Configuration.Eventos[FEventoActual]. Progress is tied to the UTC day of year saved with it, so
 * counters from another day are cleared on start. Update polls about once a second, repainting the
 * menu button and clearing victories when the open state flips. CompruebaRegalo turns a finished
 * streak into rewards and sets Conseguido, which closes the event.
 */
using System;
using UnityEngine;

/// <summary>
/// Manages the events to show inside the game.
/// </summary>
public class EventosManager : MonoBehaviour
{
	/// <summary>
	/// Text of the time to show.
	/// </summary>
	public static TextMesh TextoTiempo;
	
	/// <summary>
	/// We already started this class.
	/// </summary>
	private static bool Inicializado;

	/// <summary>
	/// Used for calculating small time spans.
	/// </summary>
	private static TimeSpan TiempoTemporal;
	
	/// <summary>
	/// The current active event.
	/// </summary>
	public static int FEventoActual;
	
	/// <summary>
	/// Last time we saw if the event was active or not.
	/// </summary>
	private static bool LastAbiertoActual;
	
	/// <summary>
	/// True if the event has been won.
	/// </summary>
	public static int Conseguido;
	
	/// <summary>
	/// How many times we have won already
	/// </summary>
	public static int VictoriasActuales;
	
    /// <summary>
    /// Seconds added up by Update since its last refresh.
    /// </summary>
    private static float LastTime = 0;	
	/// <summary>
	/// Call this funcion for starting te manager
	/// </summary>
	public static void Inicializar (TextMesh TextoTiempo2)
	{
		TextoTiempo = TextoTiempo2;
		Inicializado = true;
		FEventoActual = 0;
		// Sets the baseline so Update only reacts to later open/closed changes.
		LastAbiertoActual = DameEventoActual ().EstaAbierto ();
		PintarBotonMenuEvento ();
		VictoriasActuales = EncryptedPlayerPrefs.GetInt (" EventosVictoriasActuales", 0);
		Debug.Log ("EncryptedPlayerPrefs.GetInt (EventosDayOfYear,0)" + EncryptedPlayerPrefs.GetInt ("EventosDayOfYear", 0));
		Debug.Log ("System.DateTime.UtcNow.DayOfYear" + System.DateTime.UtcNow.DayOfYear);
		// Saved progress only counts on the UTC day of year it was stored on; otherwise victories
		// and Conseguido start at 0 and the new day is stored at once.
		if (EncryptedPlayerPrefs.GetInt ("EventosDayOfYear", 0) != System.DateTime.UtcNow.DayOfYear) {
			VictoriasActuales = 0;
			Conseguido = 0;
			SavePrefs ();
		} else {
			VictoriasActuales = EncryptedPlayerPrefs.GetInt ("EventosVictoriasActuales", 0);
			Conseguido = EncryptedPlayerPrefs.GetInt ("EventosConseguido", 0);
		}
	}
	
	/// <summary>
	/// Always moves at least one day: from a Wednesday asking for Friday it returns the Friday two
	/// days on, from a Friday asking for Friday the Friday seven days on. The loop ends within
	/// seven steps.
	/// </summary>
	public static DateTime DameSiguienteDiaDeLaSemana (DateTime FechaInicio, DayOfWeek DiaDeLaSemana)
	{
		DateTime FechaFin = FechaInicio;
		FechaFin = FechaFin.AddDays (1);
		
		while (FechaFin.DayOfWeek != DiaDeLaSemana) {
			FechaFin = FechaFin.AddDays (1);
		}
		
		return FechaFin;
	}
	
	public static DateTime DameSiguienteDiaDeLaSemanaALasCero (DateTime FechaInicio, DayOfWeek DiaDeLaSemana)
	{
		DateTime FechaFin = DameSiguienteDiaDeLaSemana (FechaInicio, DiaDeLaSemana);
		// Clearing hour, minute and second gives the start of that day, e.g. Friday 18:30:15
		// becomes Friday 00:00:00.
		FechaFin = FechaFin.AddHours (FechaFin.Hour * -1);
		FechaFin = FechaFin.AddMinutes (FechaFin.Minute * -1);
		FechaFin = FechaFin.AddSeconds (FechaFin.Second * -1);
		return FechaFin;
	}
	
	public static DateTime DameSiguienteDiaALasCero (DateTime FechaInicio)
	{
		DateTime FechaFin = FechaInicio;
		// Adding a day before clearing the time gives the start of tomorrow: 18:30:15 today
		// becomes 00:00:00 tomorrow.
		FechaFin = FechaFin.AddDays (1);
		FechaFin = FechaFin.AddHours (FechaFin.Hour * -1);
		FechaFin = FechaFin.AddMinutes (FechaFin.Minute * -1);
		FechaFin = FechaFin.AddSeconds (FechaFin.Second * -1);
		return FechaFin;
	}
	
	/// <summary>
	/// Call this funcion for updating the tiempo
	/// </summary>
	public static void Update ()
	{
		// Does nothing before Inicializar. Time adds up through deltaTime, and the body runs once
		// more than a second has passed, then the counter restarts.
		if (Inicializado) {
			LastTime += Time.deltaTime;
			if (LastTime > 1) {
				LastTime = 0;
				// A flip between open and closed (day change, or Conseguido set) repaints the menu
				// button lock and restarts the streak.
				if (DameEventoActual ().EstaAbierto () != LastAbiertoActual) {
					PintarBotonMenuEvento ();
					VictoriasActuales = 0;
					SavePrefs ();
				}
				LastAbiertoActual = DameEventoActual ().EstaAbierto ();
				// The event screen may be absent; its countdown is only written when an object
				// named Evento exists.
				GameObject TiempoTemp = GameObject.Find ("Evento");
				// While open the wait is under a day, so hours, minutes and seconds are shown;
				// while closed it can span days, so days, hours and minutes are shown.
				if (DameEventoActual ().EstaAbierto ()) {
					TiempoTemporal = DameEventoActual ().DameTiempoHastaCerrar ();
					TextoTiempo.text = IdiomaManager.GetText ("CierraEn") + " " + String.Format ("{0:D2}H:{1:D2}M:{2:D2}S", TiempoTemporal.Hours, TiempoTemporal.Minutes, TiempoTemporal.Seconds);
					if (TiempoTemp != null) {
						TiempoTemp.transform.Find ("Desafio/DesafioTiempo").GetComponent<TextMesh> ().text = String.Format ("{0:D2}H:{1:D2}M:{2:D2}S", TiempoTemporal.Hours, TiempoTemporal.Minutes, TiempoTemporal.Seconds);
					}
				} else {
					TiempoTemporal = DameEventoActual ().DameTiempoHastaAbrir ();
					TextoTiempo.text = IdiomaManager.GetText ("AbreEn") + " " + String.Format ("{0:D2}D:{1:D2}H:{2:D2}M", TiempoTemporal.Days, TiempoTemporal.Hours, TiempoTemporal.Minutes);
					if (TiempoTemp != null) {
						TiempoTemp.transform.Find ("Desafio/DesafioTiempo").GetComponent<TextMesh> ().text = String.Format ("{0:D2}D:{1:D2}H:{2:D2}M", TiempoTemporal.Days, TiempoTemporal.Hours, TiempoTemporal.Minutes);
					}
				}
				TiempoTemp = null;
			}
		}
	}
	
	/// <summary>
	/// Text keys start at Monday as DiaDeLaSemana0, while DayOfWeek numbers Sunday as 0, so the key
	/// can't be built from the enum value.
	/// </summary>
	public static string DameTextoDiaDeLaSemana (DayOfWeek DiaDeLaSemana)
	{
		switch (DiaDeLaSemana) {
		case DayOfWeek.Monday:
			return IdiomaManager.GetText ("DiaDeLaSemana0");
		case DayOfWeek.Tuesday:
			return IdiomaManager.GetText ("DiaDeLaSemana1");
		case DayOfWeek.Wednesday:
			return IdiomaManager.GetText ("DiaDeLaSemana2");
		case DayOfWeek.Thursday:
			return IdiomaManager.GetText ("DiaDeLaSemana3");
		case DayOfWeek.Friday:
			return IdiomaManager.GetText ("DiaDeLaSemana4");
		case DayOfWeek.Saturday:
			return IdiomaManager.GetText ("DiaDeLaSemana5");
		case DayOfWeek.Sunday:
			return IdiomaManager.GetText ("DiaDeLaSemana6");
		}
		return IdiomaManager.GetText ("Desconocido");
	}
	
	/// <summary>
	/// Needs FondoMenuV2/ModosJuego in the scene. Open: transparent overlay and no text; closed:
	/// chain sprite and the configured weekday. Either way the first reward (index 0) is shown.
	/// </summary>
	public static void PintarBotonMenuEvento ()
	{
		GameObject Pantalla = GameObject.Find ("FondoMenuV2/ModosJuego");
		if (DameEventoActual ().EstaAbierto ()) {
			Pantalla.transform.Find ("JugarExtremeBlock").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("trnssprite");
			Pantalla.transform.Find ("JugarExtremeBlockText").GetComponent<TextMesh> ().text = string.Empty;
		} else {
			Pantalla.transform.Find ("JugarExtremeBlock").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Menu/Cadenas");
			Pantalla.transform.Find ("JugarExtremeBlockText").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Solo") + " " + DameTextoDiaDeLaSemana (Configuration.DiaDeLaSemana);
		}
		Evento EventoActual = DameEventoActual ();
		Pantalla.transform.Find ("Premios/PremioImagen").renderer.material.mainTexture = EventoActual.DameTextura (0);
		Pantalla.transform.Find ("Premios/PremioTitulo").GetComponent<TextMesh> ().text = EventoActual.DameTitulo (0);
		Pantalla.transform.Find ("Premios/PremioCantidad").GetComponent<TextMesh> ().text = "X" + EventoActual.DameCantidad (0).ToString ();
	}
	
	public static Evento DameEventoActual ()
	{
		return Configuration.Eventos [FEventoActual];
	}
	
	public static void PintarPantallaEventos (int Pagina = 1)
	{
		// Any earlier screen is destroyed first so only one object named Evento exists for the
		// later lookups by name.
		if (GameObject.Find ("Evento") != null) {
			GameObject.Destroy (GameObject.Find ("Evento"));
		}
		Evento EventoActual = DameEventoActual ();
		GameObject CadenaTemporal = Instantiate (Resources.Load ("Eventos/Evento"), Configuration.Eventos_Position, Quaternion.Euler (0f, 0f, 0f)) as GameObject;
		CadenaTemporal.transform.name = "Evento";
		CadenaTemporal.transform.Find ("Titulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("ExtremeMode");
		// Button rules: coins show only with no victories yet and a positive coin price; diamonds
		// only when open, with no victories and a positive diamond price; the free Siguiente
		// button only when open with at least one victory.
		int VictoriasActualesTemp = VictoriasActuales;
		if (VictoriasActualesTemp == 0) {
			if (EventoActual.NivelMultiPlayer.PrecioTeraCoins <= 0) {
				CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
				CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").collider.enabled = false;
				CadenaTemporal.transform.Find ("Botones/PrecioMonedas").GetComponent<TextMesh> ().text = string.Empty;
			} else {
				CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("MultiPlayer/BotonMonedas");
				CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").collider.enabled = true;
				CadenaTemporal.transform.Find ("Botones/PrecioMonedas").GetComponent<TextMesh> ().text = EventoActual.NivelMultiPlayer.PrecioTeraCoins.ToString ();
			}
		} else {
			CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
			CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").collider.enabled = false;
			CadenaTemporal.transform.Find ("Botones/PrecioMonedas").GetComponent<TextMesh> ().text = string.Empty;
		}
		if (EventoActual.EstaAbierto ()) {
			if (VictoriasActualesTemp == 0) {
				if (EventoActual.NivelMultiPlayer.PrecioDiamantes <= 0) {
					CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
					CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").collider.enabled = false;
					CadenaTemporal.transform.Find ("Botones/PrecioDiamantes").GetComponent<TextMesh> ().text = string.Empty;
				} else {
					CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("MultiPlayer/BotonDiamantes");
					CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").collider.enabled = true;
					CadenaTemporal.transform.Find ("Botones/PrecioDiamantes").GetComponent<TextMesh> ().text = EventoActual.NivelMultiPlayer.PrecioDiamantes.ToString ();
				}
			} else {
				CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
				CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").collider.enabled = false;
				CadenaTemporal.transform.Find ("Botones/PrecioDiamantes").GetComponent<TextMesh> ().text = string.Empty;
			}
			if (VictoriasActualesTemp == 0) {
				CadenaTemporal.transform.Find ("Botones/BotonGratisEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
				CadenaTemporal.transform.Find ("Botones/BotonGratisEvento").collider.enabled = false;
				CadenaTemporal.transform.Find ("Botones/PrecioGratis").GetComponent<TextMesh> ().text = string.Empty;
			} else {
				CadenaTemporal.transform.Find ("Botones/BotonGratisEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("Tienda/2.0/PastillaAmarilla");
				CadenaTemporal.transform.Find ("Botones/BotonGratisEvento").collider.enabled = true;
				CadenaTemporal.transform.Find ("Botones/PrecioGratis").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Siguiente");
			}
			CadenaTemporal.transform.Find ("Desafio/DesafioTiempoTitulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("CierraEn") + ":";
		} else {
			// Hides the coin button again even if it was shown above, so a closed event offers no
			// entry at all.
			CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
			CadenaTemporal.transform.Find ("Botones/BotonMonedasEvento").collider.enabled = false;
			CadenaTemporal.transform.Find ("Botones/PrecioMonedas").GetComponent<TextMesh> ().text = string.Empty;
			
			CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
			CadenaTemporal.transform.Find ("Botones/BotonDiamantesEvento").collider.enabled = false;
			CadenaTemporal.transform.Find ("Botones/PrecioDiamantes").GetComponent<TextMesh> ().text = string.Empty;
			
			CadenaTemporal.transform.Find ("Botones/BotonGratisEvento").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
			CadenaTemporal.transform.Find ("Botones/BotonGratisEvento").collider.enabled = false;
			CadenaTemporal.transform.Find ("Botones/PrecioGratis").GetComponent<TextMesh> ().text = string.Empty;

            CadenaTemporal.transform.Find("Desafio/DesafioTiempoTitulo").GetComponent<TextMesh>().text = IdiomaManager.GetText("AbreEn") + ":";
		}
		// Reads as current over required wins, e.g. 2/5.
		CadenaTemporal.transform.Find ("Desafio/DesafioCuantos").GetComponent<TextMesh> ().text = VictoriasActualesTemp + "/" + EventoActual.NumeroVictorias;
		CadenaTemporal.transform.Find ("Desafio/DesafioCuantosTitulo").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("VictoriasSeguidas");
		
		CadenaTemporal.transform.Find ("Premios/PremioImagen").renderer.material.mainTexture = EventoActual.DameTextura (0);
		CadenaTemporal.transform.Find ("Premios/PremioTitulo").GetComponent<TextMesh> ().text = EventoActual.DameTitulo (0);
		CadenaTemporal.transform.Find ("Premios/PremioCantidad").GetComponent<TextMesh> ().text = "X" + EventoActual.DameCantidad (0).ToString ();
		
		CadenaTemporal.transform.Find ("Premios/PremioTextoPremio").GetComponent<TextMesh> ().text = IdiomaManager.GetText ("Premios") + ":";
	}
	
	/// <summary>
	/// The UTC day of year stored here is what Inicializar compares to decide whether saved
	/// progress still holds.
	/// </summary>
	public static void SavePrefs ()
	{
		EncryptedPlayerPrefs.SetInt ("EventosVictoriasActuales", VictoriasActuales);
		EncryptedPlayerPrefs.SetInt ("EventosDayOfYear", System.DateTime.UtcNow.DayOfYear);
		EncryptedPlayerPrefs.SetInt ("EventosConseguido", Conseguido);
	}
	
	public static void AnimarVictorias ()
	{
		// Plays only while the event screen is present.
		if (GameObject.Find ("Evento/Desafio/DesafioCuantos") != null) {
			GameObject.Find ("Evento/Desafio/DesafioCuantos").animation.Play ("AnimacionVictoriasEventos");
		}
	}
	
	/// <summary>
	/// Acts only when open: once the streak reaches NumeroVictorias, victories reset, Conseguido
	/// becomes 1 (closing the event), rewards are granted and the state saved. Fewer victories
	/// change nothing; a closed event only shows an alert.
	/// </summary>
	public static void CompruebaRegalo ()
	{
		Evento EventoActual = DameEventoActual ();
		if (EventoActual.EstaAbierto ()) {
			if (VictoriasActuales >= EventoActual.NumeroVictorias) {
				VictoriasActuales = 0;
				Conseguido = 1;
				EventoActual.DamePremios ();
				SavePrefs ();
			}
		} else {
			Debug.Log ("EL EVENTO ESTA CERRADO O YA LO HAS SUPERADO");
			Alert.showAlert (IdiomaManager.GetText ("EventoCerrado"));
		}
	}
}
