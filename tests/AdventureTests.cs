// Explore a zone (J4), story scenes (J16), trade with a story character (J17), fly to a zone (J26),
// rate the app (J37). Zone 1's map 13 (src/Zona1.cs) holds the story character, which stands before the stairs to
// zone 2, the wrench it asks for, the chests and the key door.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class AdventureTests
{
	const string Pets = "17,5,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0";

	// Holds the joystick (0 up, 1 right, 2 down, 3 left) for each move "<dir><cells>": the character steps every 10 frames.
	static void Walk(string moves)
	{
		foreach (string m in moves.Split(' '))
			GameRun.Play("hold BotonJoystick" + m[0] + " BoxCollider " + (10 * int.Parse(m.Substring(1)) - 5));
	}

	static void Cell(int map, int x, int y)
	{
		Assert.Equal(map, AventuraManager.MiMapa.Id);
		Assert.Equal(x + "," + y, AventuraManager.PersonajePlayer.Xtile + "," + AventuraManager.PersonajePlayer.Ytile);
	}

	// What the game saved, as written to the save file.
	static string Saved()
	{
		PlayerPrefs.Save();
		return File.ReadAllText(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE"));
	}

	static void SavedGame(int fichas)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, Pets);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, fichas);
	}

	[Fact] public void ExploringWalksOpensDoorsPicksUpAndSaves() { GameRun.Run(typeof(AdventureTests), nameof(Explore)); }
	static void Explore()
	{
		SavedGame(5);
		GameRun.Start();
		GameRun.Play("click JugarAventura BotonesMenu");
		Cell(1, 7, 7);
		Walk("21 21");                      // the wall below stops the second step
		Cell(1, 7, 8);
		Walk("02 31");                      // onto the object 13
		Assert.True(UsersManager.Player.TieneObjeto(13));
		Walk("17 02 11 11");                // through the door at 14,4 into map 13
		Cell(13, 1, 4);
		Assert.Contains("2MapaActual|13", Saved());
		Walk("24 11");                      // onto the coins (321: 5000)
		Assert.Equal(5000, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		Walk("01 110");                     // up to the key door at 13,7: locked
		Walk("11");
		Cell(13, 12, 7);
		Walk("01 31 11 21 11 21");          // the key at 11,6, back to the door: it opens; the diamonds behind (318: 15)
		Cell(13, 13, 8);
		Assert.Equal(20, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Contains("315,1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		Assert.Empty(Engine.Exceptions);
	}

	static void Tap(int times)
	{
		for (int i = 0; i < times; i++) GameRun.Play("frames 15", "click HistoriaPrefb/HitHistoria BoxCollider");   // typed out, then tapped
	}

	[Fact] public void StoryLinesAdvanceHandOutObjectsAndReturnToTheMap() { GameRun.Run(typeof(AdventureTests), nameof(Story)); }
	static void Story()
	{
		SavedGame(5);
		AventuraManager.EliminarObjeto(10, 1, 13, 2);  // beaten before: the character's later story (lines 5-8)
		GameRun.Start();
		GameRun.Play("click JugarAventura BotonesMenu");
		Walk("03 17 11 03 18");                         // map 13, up to 1,1 and on to 9,1 beside the story character at 10,1
		Assert.Equal(Configuration.IntHistoria, JuegoManager.Pantalla);
		Assert.Equal(5, HistoriaManager.InicioGlobal);
		Tap(1);
		Assert.Equal(6, HistoriaManager.InicioGlobal);
		Assert.True(UsersManager.Player.TieneObjeto(341));
		Tap(1);
		Assert.Contains("342,1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		Tap(2);                                         // line 8 returns 1: the map
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.False(HistoriaManager.HistoriaActiva);
		Assert.True(GameObject.Find("AlertaIntercambio") == null);   // the trade asks for 349, which the player lacks
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void TradeGivesTheAskedItemForTheRewardOrChangesNothing() { GameRun.Run(typeof(AdventureTests), nameof(Trade)); }
	static void Trade()
	{
		SavedGame(5);
		AventuraManager.EliminarObjeto(10, 1, 13, 2);   // as the boss's win leaves it (BattleTests Boss): on its mission
		GameRun.Start();
		GameRun.Play("click JugarAventura BotonesMenu");
		Walk("03 17 11 03 17 21");                     // map 13: the wrench at 8,2
		Assert.Contains("349,1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		Walk("01 11");                                  // 9,1, beside the boss at 10,1
		Tap(4);
		GameRun.Play("click AlertaIntercambio/AlertRect/CancelarIntercambio BotonesIntercambio");
		Assert.True(UsersManager.Player.TieneObjeto(349));
		Assert.False(UsersManager.Player.TieneObjeto(343));
		Assert.Equal(2, AventuraManager.TileActivo(13, 10, 1));
		// The alert's exit clip ends it; then the character is met again.
		GameRun.Play("click AlertaIntercambio/AlertRect DeleteAlertss", "event AlertaIntercambio/AlertRect DeleteAlerts");
		Walk("31 11");
		Tap(4);
		GameRun.Play("click AlertaIntercambio/AlertRect/AceptarIntercambio BotonesIntercambio");
		Assert.DoesNotContain("349,", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		Assert.Contains("343,1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		Assert.Equal(0, AventuraManager.TileActivo(13, 10, 1));
		Assert.Equal(9, HistoriaManager.InicioGlobal);   // its story (lines 9-11)
		Tap(3);
		Assert.False(HistoriaManager.HistoriaActiva);
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Walk("11 21");                                  // through its cell, down the stair at 10,2 to map 17, zone 2
		Cell(17, 10, 2);
		Assert.Equal(2, AventuraManager.ZonaActual);
		Assert.Equal(IdiomaManager.GetText("ZONA2"), GameRun.Text("AlertNewZoneNew/ZoneTitle"));
		Assert.Contains("2MapaActual|17", Saved());
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void FlyingPaysDistanceTimesPriceOrShowsTheShortfall() { GameRun.Run(typeof(AdventureTests), nameof(Fly)); }
	static void Fly()
	{
		SavedGame(15);
		PlayerPrefs.SetInt("MaxVictoriasConocidas", 2);   // zone 2 has been seen
		GameRun.Start();
		GameRun.Play("click Libreria BotonesMenu", "click Biblioteca2(Clone)/BiblioBotonZonas BotonesBiblioteca2",
			"click Biblioteca2Zonas(Clone)/Zona2 BotonesBiblioteca2", "click Biblioteca2ZonaSolo(Clone)/Volar BotonesBiblioteca2",
			"click AlertasComprarTienda(Clone)/AlertRect/BtnPagar Button PagarConTeraCoins");
		Assert.Equal(5, UsersManager.Player.Fichas);    // distance 1 x 10
		Assert.Equal(5, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		// The new-zone alert closes (its exit clip ends in CerrarNewZone): the player is in zone 2.
		GameRun.Play("click AlertNewZoneNew/FBNo BtnPublicar", "click AlertNewZoneNew AnimacionVacia", "event AlertNewZoneNew CerrarNewZone");
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.Equal(17, AventuraManager.MiMapa.Id);
		Assert.Equal(2, AventuraManager.ZonaActual);
		Assert.Contains("2MapaActual|17", Saved());
		// Back to zone 1 with 5 diamonds: too few.
		GameRun.Play("click IrAlMenu VolverMenu", "frames 60", "click Libreria BotonesMenu",
			"click Biblioteca2(Clone)/BiblioBotonZonas BotonesBiblioteca2", "click Biblioteca2Zonas(Clone)/Zona1 BotonesBiblioteca2",
			"click Biblioteca2ZonaSolo(Clone)/Volar BotonesBiblioteca2");
		Assert.Equal(IdiomaManager.GetTextMulti("NoTienesDiamantes", 30), GameRun.Text("AlertasObtenTeraCoins(Clone)/AlertRect/AlertTextObterCoint"));
		Assert.Equal(5, UsersManager.Player.Fichas);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void RatePromptShowsOnZoneChangesUntilYes() { GameRun.Run(typeof(AdventureTests), nameof(Rate)); }
	static void Rate()
	{
		SavedGame(5);
		PlayerPrefs.SetString("AdventureOfTerapetsFinales", "13,10,1,0");   // the boss traded with: its cell is open
		GameRun.Start();
		GameRun.Play("click JugarAventura BotonesMenu");
		Assert.True(GameObject.Find("RateAppP") == null);
		Walk("03 17 11 03 19 21");                       // through map 13 and the boss's cell down the stair to zone 2
		Cell(17, 10, 2);
		Assert.True(GameObject.Find("RateAppP") != null);
		GameRun.Play("click RateAppP/RateApp/No RateBotones");
		Assert.True(GameObject.Find("RateAppP/RateApp").animation.IsPlaying("ExitRate"));
		GameRun.Play("click RateAppP/RateApp DeleteAlertss", "event RateAppP/RateApp DeleteAlerts");
		Assert.True(GameObject.Find("RateAppP") == null);
		Assert.DoesNotContain("2RatedApp", Saved());
		Walk("21 01");                                   // up the stair: zone 1, asked again
		Assert.True(GameObject.Find("RateAppP") != null);
		TextWriter output = Console.Out;
		StringWriter opened = new StringWriter();
		Console.SetOut(opened);
		try { GameRun.Play("click RateAppP/RateApp/Si RateBotones"); }
		finally { Console.SetOut(output); }
		Assert.Contains("OpenURL: market://details?id=" + Configuration.appAndroidTHISAPP, opened.ToString());
		Assert.Contains("2RatedApp|1", Saved());
		GameRun.Play("click RateAppP/RateApp DeleteAlertss", "event RateAppP/RateApp DeleteAlerts");
		Walk("01 21");                                   // zone 2 again (zone 1 loaded afresh, the cell still open): not asked any more
		Cell(17, 10, 2);
		Assert.True(GameObject.Find("RateAppP") == null);
		Assert.Empty(Engine.Exceptions);
	}
}
