/*
 * Holds one event's data and works out whether it is open, its countdowns and its rewards. It is
 * open when the UTC weekday matches Configuration.DiaDeLaSemana and the shared
 * EventosManager.Conseguido flag is 0. The countdowns use EventosManager's date helpers. Every
 * reward method splits the Premios string again: the display methods read one entry by index, and
 * DamePremios grants every entry.
 */
using System;
using UnityEngine;

/// <summary>
/// Represents an event for playing (like "Extreme Mode").
/// </summary>
public class Evento
{
	/// <summary>
	/// Id of the event
	/// </summary>
	public int Id;
	
	/// <summary>
	/// MultiplayerLevel associated with the event.
	/// </summary>
	public MultiPlayerLevel NivelMultiPlayer;
	
	/// <summary>
	/// The rewards of the event, as "Type,Id" pairs separated by "@".
	/// </summary>
	public string Premios = string.Empty;
	
	public int ForzarTipo1;
	
	public int ForzarTipo2;
	
	public int NumeroVictorias;
	
	public Evento (int Id2, MultiPlayerLevel NivelMultiPlayer2, int ForzarTipo12, int ForzarTipo22, int NumeroVictorias2, string Premios2)
	{
		Id = Id2;
		NivelMultiPlayer = NivelMultiPlayer2;
		ForzarTipo1 = ForzarTipo12;
		ForzarTipo2 = ForzarTipo22;
		NumeroVictorias = NumeroVictorias2;
		Premios = Premios2;
	}
	
	/// <summary>
	/// Open only on the configured UTC weekday and only while Conseguido is 0; once CompruebaRegalo
	/// sets it to 1 the event reads as closed.
	/// </summary>
	public bool EstaAbierto ()
	{
		DayOfWeek DiaSemanaAhora = DateTime.UtcNow.DayOfWeek;
		if (DiaSemanaAhora == Configuration.DiaDeLaSemana && EventosManager.Conseguido == 0) {
			return true;
		}
		return false;
	}
	
	/// <summary>
	/// The target is always at least one day ahead, so on the event weekday itself (event already
	/// won) it counts to the same weekday next week.
	/// </summary>
	public TimeSpan DameTiempoHastaAbrir ()
	{
		DateTime InitDate = DateTime.UtcNow;
		DateTime EndDate = EventosManager.DameSiguienteDiaDeLaSemanaALasCero (DateTime.UtcNow, Configuration.DiaDeLaSemana);
		TimeSpan Spent = EndDate - InitDate;
		return Spent;
	}
	
	public TimeSpan DameTiempoHastaCerrar ()
	{
		DateTime InitDate = DateTime.UtcNow;
		DateTime EndDate = EventosManager.DameSiguienteDiaALasCero (DateTime.UtcNow);
		TimeSpan Spent = EndDate - InitDate;
		return Spent;
	}
	
	/// <summary>
	/// Grants each entry in order through SendMessage to BattleManagerObject; for Diamantes the
	/// number is the amount, which is also logged as a gift. Unknown types are skipped, and a
	/// malformed entry throws after the earlier ones were granted.
	/// </summary>
	public void DamePremios ()
	{
		string[] Strings = Premios.Split ("@" [0]);
		for (int i = 0; i < Strings.Length; i++) {
			string[] Strings2 = Strings [i].Split ("," [0]);
			string Tipo = Strings2 [0];
			int IdPremio = int.Parse (Strings2 [1]);
			if (Tipo == "Item") {
				GameObject.Find ("BattleManagerObject").SendMessage ("addItem", IdPremio);
			} else if (Tipo == "Pet") {
				GameObject.Find ("BattleManagerObject").SendMessage ("addPet", IdPremio);
			} else if (Tipo == "Diamantes") {
				GameObject.Find ("BattleManagerObject").SendMessage ("AddDiamonds", IdPremio);
				StatisticsManager.RegistrarRegaloDiamantes ("PremioEvento", IdPremio);
			}
		}
	}
	
	/// <summary>
	/// IdArrayRegalo indexes the "@"-separated entries: with Premios "Item,12@Diamantes,50", index
	/// 0 loads "Objetos/12" and index 1 the shared diamond texture; an unknown type gives null.
	/// </summary>
	public Texture2D DameTextura (int IdArrayRegalo)
	{
		string[] Strings = Premios.Split ("@" [0]);
		string[] Strings2 = Strings [IdArrayRegalo].Split ("," [0]);
		string Tipo = Strings2 [0];
		int IdPremio = int.Parse (Strings2 [1]);
		if (Tipo == "Item") {
			return (Texture2D)Resources.Load ("Objetos/" + IdPremio);
		} else if (Tipo == "Diamantes") {
			return (Texture2D)Resources.Load ("Batalla/" + "diamantes");
		} else if (Tipo == "Pet") {
			return (Texture2D)Resources.Load ("Pets/" + IdPremio);
		}
		return null;
	}
	
	public string DameTitulo (int IdArrayRegalo)
	{
		string[] Strings = Premios.Split ("@" [0]);
		string[] Strings2 = Strings [IdArrayRegalo].Split ("," [0]);
		string Tipo = Strings2 [0];
		int IdPremio = int.Parse (Strings2 [1]);
		if (Tipo == "Item") {
			return IdiomaManager.GetText ("OBJECT_TITLE_" + IdPremio);
		} else if (Tipo == "Diamantes") {
			return IdiomaManager.GetText ("Diamantes");
		} else if (Tipo == "Pet") {
			return PetsManager.DameMascota (IdPremio).Name;
		}
		return string.Empty;
	}
	
	/// <summary>
	/// MaximoCaracteres only affects item descriptions; a Diamantes entry reads as its amount
	/// followed by the Diamantes text.
	/// </summary>
	public string DameDescripcion (int IdArrayRegalo, int MaximoCaracteres)
	{
		string[] Strings = Premios.Split ("@" [0]);
		string[] Strings2 = Strings [IdArrayRegalo].Split ("," [0]);
		string Tipo = Strings2 [0];
		int IdPremio = int.Parse (Strings2 [1]);
		if (Tipo == "Item") {
			return IdiomaManager.GetTextMulti ("OBJECT_DESCRIPTION_" + IdPremio, MaximoCaracteres);
		} else if (Tipo == "Diamantes") {
			return IdPremio + " " + IdiomaManager.GetText ("Diamantes");
		} else if (Tipo == "Pet") {
			return PetsManager.DameMascota (IdPremio).Name;
		}
		return string.Empty;
	}
	
	/// <summary>
	/// Only Diamantes entries carry a count (the number after the comma); every other type counts
	/// as 1.
	/// </summary>
	public int DameCantidad (int IdArrayRegalo)
	{
		string[] Strings = Premios.Split ("@" [0]);
		string[] Strings2 = Strings [IdArrayRegalo].Split ("," [0]);
		string Tipo = Strings2 [0];
		int IdPremio = int.Parse (Strings2 [1]);
		if (Tipo == "Item") {
			return 1;
		} else if (Tipo == "Diamantes") {
			return IdPremio;
		} else if (Tipo == "Pet") {
			return 1;
		}
		return 1;
	}
	
	
}
