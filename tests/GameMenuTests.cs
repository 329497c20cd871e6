// New game, continue, menu and HUD, settings, reset, tutorial, daily gift, links, quit - each job from Main's
// start through the host's commands, then the rules they rest on (daily gift streak, tutorial start).
using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

public class GameMenuTests
{
	/// <summary>
	/// Two saved pets in the save's field order: id 17 at level 5 with PS 20 of 20, and id 20 at
	/// level 8 with PS 30 of 30, 2 victories and 3 combats. Continue reads the second one back by
	/// its id and level.
	/// </summary>
	const string Pets = "17,5,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0#20,8,Aquo,30,15,12,13,11,10,0,1,1,1,1,1,1,30,2,3,1,-1,1@2,0,0";

	// A saved game: two pets, a bag, the wallet and the record; the tutorial already read unless asked.
	static void SavedGame(bool tutorialLeido = true)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, Pets);
		// The bag is id,count pairs joined by '#'. Continue checks that objects 341 and 13 are
		// held, and the daily gift test compares the bag against this exact string to see that an
		// item was added.
		PlayerPrefs.SetString(Configuration.KeyUserObjetos, "341,1#13,4");
		// Money 1234, diamonds 56, victories 7 and combats 10 come back on the HUD in that order.
		// The info panel's defeats are worked out from them: 10 - 7 = 3.
		PlayerPrefs.SetInt(Configuration.KeyUserDinero, 1234);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, 56);
		PlayerPrefs.SetInt(Configuration.KeyUserVictorias, 7);
		PlayerPrefs.SetInt(Configuration.KeyUserCombates, 10);
		if (tutorialLeido) PlayerPrefs.SetInt("TutorialLeido", 1);
	}

	[Fact] public void NewGameStoryStarterPetAndMap() { GameRun.Run(typeof(GameMenuTests), nameof(NewGame)); }
	static void NewGame()
	{
		GameRun.NewSave();
		GameRun.Start();
		// Choice 2 starts with pet id 20, while Reset's choice 1 gives id 17. Either way the new
		// save holds one pet at Configuration.level_in_start, the starting diamonds, and objects
		// 341 and 342 once each.
		GameRun.NuevaPartida(2);
		Assert.Equal(Configuration.IntMenu, JuegoManager.Pantalla);
		Assert.StartsWith("20," + Configuration.level_in_start + ",", PlayerPrefs.GetString(Configuration.KeyUserPets));
		Assert.Equal(1, UsersManager.Player.getnumberTotalPets());
		Assert.Equal(Configuration.FichasAlEmpezar, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal("341,1#342,1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		GameRun.Play("click Customizacion BotonesMenu", "click Customize CrearPersonaje", "click Customize/Guradar AccionesBotones");
		// The diamonds still match the starting amount after the look is saved, so the first
		// customization is charged nothing.
		Assert.Equal(Configuration.FichasAlEmpezar, UsersManager.Player.Fichas);	// the first look is free
		Assert.NotEqual(string.Empty, PersonajesManager.CargarPersonaje());
		GameRun.Play("click JugarAventura BotonesMenu", "frames 10");
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void ContinueLoadsTheSavedGame() { GameRun.Run(typeof(GameMenuTests), nameof(Continue)); }
	// The saved game, standing where Character.SavePosition saved it: a map and its cell.
	static void SavedAt(int mapa, int x, int y)
	{
		SavedGame();
		// Substring drops the key's first eight characters, the length of "Mascotas". What is left
		// is the prefix that the map and cell keys below are built on, so they land where the load
		// looks for them.
		string prefijo = Configuration.KeyUserPets.Substring("Mascotas".Length);
		PlayerPrefs.SetInt(prefijo + "2MapaActual", mapa);
		PlayerPrefs.SetInt(prefijo + "2CeldaX", x);
		PlayerPrefs.SetInt(prefijo + "2CeldaY", y);
		GameRun.Start();
	}

	static void Continue()
	{
		SavedAt(13, 0, 4);	// through map 1's door: map 13, its door cell 0,4
		GameRun.Play("frames 20");
		User u = UsersManager.Player;
		Assert.Equal(2, u.getnumberTotalPets());
		Assert.Equal(20, u.Pets[1].id_pet);
		Assert.Equal(8, u.Pets[1].level);
		Assert.True(u.TieneObjeto(341) && u.TieneObjeto(13));
		Assert.Equal(new[] { 1234, 56, 7, 10 }, new[] { u.dinero, u.Fichas, u.victorias, u.combates });
		Assert.NotNull(HistoriaManager.HistoriaNumero[1]);
		GameRun.Play("click JugarAventura BotonesMenu", "frames 10");
		Assert.Equal(13, AventuraManager.MapaId);
		Assert.Equal(new[] { 0, 4 }, new[] { AventuraManager.PersonajePlayer.Xtile, AventuraManager.PersonajePlayer.Ytile });
		Assert.Empty(Engine.Exceptions);
	}

	// A game saved on a map of the last zone, 30 (its first map, 897), goes on there.
	[Fact] public void ContinueOnTheLastZone() { GameRun.Run(typeof(GameMenuTests), nameof(ContinueLastZone)); }
	static void ContinueLastZone()
	{
		// Map 897 at cell 7,4. After entering the adventure the test expects both the map id and
		// zone 30 to be restored.
		SavedAt(897, 7, 4);
		GameRun.Play("click JugarAventura BotonesMenu", "frames 10");
		Assert.Equal(new[] { 897, 30 }, new[] { AventuraManager.MapaId, AventuraManager.ZonaActual });
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void MenuButtonsOpenTheirScreensAndTheHudShowsTheRecord() { GameRun.Run(typeof(GameMenuTests), nameof(MenuAndHud)); }
	static void MenuAndHud()
	{
		SavedGame();
		GameRun.Start();
		GameRun.Play("frames 10");
		Assert.Equal(new[] { "1234", "56", "7", "10" },
			new[] { GameRun.Text("HubTerDats"), GameRun.Text("HubDiamDats"), GameRun.Text("HubVicDats"), GameRun.Text("HubComDats") });
		GameRun.Play("click HubBotFon3 Button ObternerTeraCoinsMenu");
		Assert.EndsWith("= 7", GameRun.Text("InfoMenu/Victorias"));
		Assert.EndsWith("= 3", GameRun.Text("InfoMenu/Derrotas"));
		// The info panel closes through its exit clip's event. The two frames let the destroy take
		// effect before the next button opens another InfoMenu under the same name.
		GameRun.Play("click InfoMenu AnimacionVacia", "event InfoMenu DestruirGameObject", "frames 2", "click HubBotFon4 Button ObternerTeraCoinsMenu");
		Assert.EndsWith("= 10", GameRun.Text("InfoMenu/Total"));
		// The button and screen arrays are matched by index, so both must keep the same length and
		// order. Each tap is made from the screen the previous tap opened.
		var botones = new[] { "JugarMultiPlayer", "JugarExtreme", "Config", "Customizacion", "EquipoBotonMenu", "Hospital", "Libreria", "Tienda" };
		var pantallas = new[] { Configuration.IntMultiPlayer, Configuration.IntEventos, Configuration.IntConfiguracion, Configuration.IntCostumize,
			Configuration.IntEquip, Configuration.IntHospital, Configuration.IntBiblioteca, Configuration.IntTienda };
		for (int i = 0; i < botones.Length; i++)
		{
			GameRun.Play("click " + botones[i] + " BotonesMenu");
			Assert.Equal(pantallas[i], JuegoManager.Pantalla);
		}
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void SettingsSaveSoundEffectsAndLanguage() { GameRun.Run(typeof(GameMenuTests), nameof(Settings)); }
	static void Settings()
	{
		SavedGame();
		GameRun.Start();
		GameRun.Play("click Config BotonesMenu");
		Guardar("SonidoSi", "EfectosSi", "IdiomaMas");	// en -> fr
		Assert.Equal(1, PlayerPrefs.GetInt("Sonidos"));
		Assert.Equal(1, PlayerPrefs.GetInt("Efectos"));
		Assert.Equal("fr", PlayerPrefs.GetString("Idioma"));
		Assert.Equal("fr", IdiomaManager.IdIdioma);
		// SoundON is private and static, so it is read by reflection. A value of 1 shows that
		// saving turned the sound on in memory as well as in the save.
		FieldInfo sonido = typeof(SoundsManager).GetField("SoundON", BindingFlags.NonPublic | BindingFlags.Static);
		Assert.Equal(1, sonido.GetValue(null));
		Assert.True(GameObject.Find("Configuration") == null);
		Assert.Equal(Configuration.IntMenu, JuegoManager.Pantalla);
		Textos("Victoires = 7", "Enregistrer", "Langue");
		GameRun.Play("attach NombreIdioma GuiText");	// a label naming the chosen language
		Assert.Equal("Français", GameRun.Text("NombreIdioma"));
		// Only the language button is tapped this time, stepping from fr to es. Sound and effects
		// keep what was saved before.
		Guardar("IdiomaMas");	// fr -> es
		Assert.Equal("es", PlayerPrefs.GetString("Idioma"));
		Textos("Victorias = 7", "Guardar", "Idioma");
		Assert.Empty(Engine.Exceptions);
	}
	// On the open settings screen: taps the buttons, then Save. The prefab carries ConfigBot on each button; they all
	// start together when it opens.
	static void Guardar(params string[] botones)
	{
		// Every ConfigBot is attached before any tap, so all of them start together, as they would
		// when the prefab opens. Save is attached last and tapped last, after the other buttons
		// have set their values.
		foreach (string b in botones)
			GameRun.Play("attach Configuration/" + b + " ConfigBot");
		GameRun.Play("attach Configuration/BotGrabar ConfigBot");
		foreach (string b in botones)
			GameRun.Play("click Configuration/" + b + " ConfigBot");
		GameRun.Play("click Configuration/BotGrabar ConfigBot");
	}
	// The texts the menu's record and the settings screen, opened again, show.
	static void Textos(string victorias, string salvar, string idioma)
	{
		GameRun.Play("frames 60", "click HubBotFon3 Button ObternerTeraCoinsMenu");	// once the camera is back on the menu
		Assert.Equal(victorias, GameRun.Text("InfoMenu/Victorias"));
		// The info panel is closed and settings opened again, so the labels checked next are read
		// fresh in the chosen language.
		GameRun.Play("click InfoMenu AnimacionVacia", "event InfoMenu DestruirGameObject", "frames 2", "click Config BotonesMenu");
		Assert.Equal(new[] { salvar, idioma }, new[] { GameRun.Text("Configuration/Salvartxt"), GameRun.Text("Configuration/Txt_IDIOMA") });
	}

	[Fact] public void ResetWipesTheSaveKeepsDiamondsAndStartsANewGame() { GameRun.Run(typeof(GameMenuTests), nameof(Reset)); }
	static void Reset()
	{
		SavedGame();
		// Diamonds are raised to 77 so the check after the reset can tell the kept diamonds apart
		// from the starting amount.
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, 77);
		PersonajesManager.GuardarPersonaje(PersonajesManager.CreateCadenaRandomPersonaje());	// a customized look
		GameRun.Start();
		// The reset needs two taps: the settings screen's Reiniciar opens the confirm panel, and
		// SiReinicio there wipes the save.
		GameRun.Play("click Config BotonesMenu", "click Configuration/Reiniciar BotonReinicio", "click ReiniciarMenu/SiReinicio BotonReinicio");
		Assert.False(PlayerPrefs.HasKey(Configuration.KeyUserPets));
		Assert.False(PlayerPrefs.HasKey("TutorialLeido"));
		Assert.Equal(1207, HistoriaManager.InicioGlobal);
		GameRun.NuevaPartida(1);
		Assert.StartsWith("17,", PlayerPrefs.GetString(Configuration.KeyUserPets));
		Assert.Equal(77, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		GameRun.Play("click CapturarPantalla CapturarPantalla", "frames 60", "click PublicarFB/AlertaFB/FBSi BtnPublicar");
		Assert.True(GameObject.Find("ComenzarConFB(Clone)") != null);	// the connect prompt draws the new game's look
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void TutorialPagesAdvanceSkipAndEndReadOnce() { GameRun.Run(typeof(GameMenuTests), nameof(Tutorial)); }
	static void Tutorial()
	{
		// Passing false leaves TutorialLeido unset, so the tutorial starts with LeerTutorial true.
		SavedGame(false);
		GameRun.Start();
		BotonesTutorial t = GameObject.Find("DTutorial/DialogoTutorial").GetComponent<BotonesTutorial>();
		Assert.True(t.LeerTutorial);
		// The two Next taps leave TutorialNum at 2, and the title must be the text for page 2.
		GameRun.Play("click DTutorial/DialogoTutorial/CuadroTextos/BtnNext Button BtnTutorial", "click DTutorial/DialogoTutorial/CuadroTextos/BtnNext Button BtnTutorial");
		Assert.Equal(2, t.TutorialNum);
		Assert.Equal(IdiomaManager.GetText("TituloTuto_2"), GameRun.Text("DTutorial/DialogoTutorial/CuadroTextos/TituloTutorial_Black2"));
		// The first Skip jumps to page 9. A second Skip ends the tutorial and saves TutorialLeido
		// as 1, so it is read only once.
		GameRun.Play("click DTutorial/DialogoTutorial/CuadroTextos/BtnSkip Button SkipTuto");
		Assert.Equal(9, t.TutorialNum);
		GameRun.Play("click DTutorial/DialogoTutorial/CuadroTextos/BtnSkip Button SkipTuto");
		Assert.False(t.LeerTutorial);
		Assert.Equal(1, PlayerPrefs.GetInt("TutorialLeido"));
		Assert.Empty(Engine.Exceptions);
	}

	/// <summary>
	/// The order matters. The second start calls no NewSave and runs on the save written when the
	/// first run quits.
	/// </summary>
	[Fact] public void DailyGiftOnceADay() { GameRun.Run(typeof(GameMenuTests), nameof(GiftFirstStart)); GameRun.Run(typeof(GameMenuTests), nameof(GiftSecondStart)); }
	static void GiftFirstStart()
	{
		SavedGame();
		GameRun.Start();
		GameRun.Play("frames 300");
		Assert.Equal("Ganado", RegaloDiarioShow.Estado);
		// The gift's type and id are read before the tap. Here id is an item id for items, or the
		// amount for diamonds and money: a 5-diamond gift must leave 56 + 5 = 61.
		string tipo = Button.TypeObjInUse;
		int id = Button.ObjInUse;
		GameRun.Play("click AlertRegaloDiario/AlertRect/BtnUsar BotonesRegaloDiario");
		string bolsa = PlayerPrefs.GetString(Configuration.KeyUserObjetos);
		// A '#' is put before the bag and around the id so that only a whole entry matches. For
		// example, id 3 finds "#3," but not the "#13," entry already in the bag.
		if (tipo == "Item") Assert.True(bolsa != "341,1#13,4" && ("#" + bolsa).Contains("#" + id + ","));
		else if (tipo == "Pet") Assert.Equal(3, PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#').Length);
		else if (tipo == "Diamantes") Assert.Equal(56 + id, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		else Assert.Equal(1234 + id, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		Assert.Empty(Engine.Exceptions);
		Engine.Quit();	// the host stops: the save is written
	}
	static void GiftSecondStart()
	{
		GameRun.Start();
		GameRun.Play("frames 20");
		Assert.True(GameObject.Find("AlertRegaloDiario") == null);
		// The streak count stays at 1 and no gift panel opens on a second start within the same
		// day.
		Assert.Equal(1, RegaloDiarioManager.CantidadRegaloDiario);
	}

	[Fact] public void ExternalLinksOpenTheirUrls() { GameRun.Run(typeof(GameMenuTests), nameof(Links)); }
	static void Links()
	{
		SavedGame();
		GameRun.Start();
		// Console output is captured to collect the OpenURL lines. The finally block puts the
		// console back even when a tap throws.
		TextWriter consola = Console.Out;
		StringWriter salida = new StringWriter();
		Console.SetOut(salida);
		try
		{
			GameRun.Play("click Facebook BotonesMenu", "click Twitter BotonesMenu", "click Mail BotonesMenu", "click MoreGames BotonesMenu",
				"click Forum BotonesMenu");
			foreach (string tag in new[] { "Facebook", "Twitter", "Mail", "MoreGames", "Foro" })
				GameRun.Play("click AlertDescarga/Boton" + tag + " Button " + tag);
		}
		finally { Console.SetOut(consola); }
		foreach (string url in new[] { Configuration.UrlFacebookBelmeRio, Configuration.UrlTwitterBelmeRio, Configuration.UrlMailBelmeRio,
			Configuration.UrlTopAndroidGames, Configuration.UrlForum, "http://www.pets.example/forum/?lang=" + IdiomaManager.IdIdioma })
			Assert.Contains("OpenURL: " + url + Environment.NewLine, salida.ToString());
		// There are five menu taps and five panel taps, so ten OpenURL lines are expected in all.
		// The Contains checks above only prove that each address appears at least once.
		Assert.Equal(10, salida.ToString().Split("OpenURL: ").Length - 1);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void QuitEndsTheRunAndSavesTheStatistics() { GameRun.Run(typeof(GameMenuTests), nameof(Quit)); }
	static void Quit()
	{
		SavedGame();
		// The stored session date is old, so the later check can pass only if quitting wrote
		// today's date.
		PlayerPrefs.SetString("FechaUltimaSesion", new DateTime(2020, 1, 1).ToBinary().ToString());
		GameRun.Start();
		GameRun.Play("click JugarAventura BotonesMenu", "click MenuAventura/IrAlCerrar VolverMenu");
		Assert.True(Engine.QuitRequested);
		Engine.Quit();	// what the host does once Application.Quit has stopped it
		// The prefs are read back after the quit, so the checks see what the quit wrote.
		PlayerPrefs.Reload();
		Assert.Equal(DateTime.Now.Date, DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("FechaUltimaSesion"))).Date);
		Assert.Equal(1234, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		Assert.Empty(Engine.Exceptions);
	}

	// A gift the next day carries the streak on; two days missed start it again at day 1.
	[Fact] public void DailyGiftStreakNextDayOrRestart() { GameRun.Run(typeof(GameMenuTests), nameof(GiftNextDay)); GameRun.Run(typeof(GameMenuTests), nameof(GiftAfterTwoDays)); }
	static void GiftAfter(int horas, int dia)
	{
		SavedGame();
		// The last gift time is set that many hours back, with a streak of 2, in the encrypted
		// prefs the gift logic reads.
		EncryptedPlayerPrefs.SetString("UltimaFechaRegaloDiarioKEY", DateTime.Now.AddHours(-horas).ToBinary().ToString());
		EncryptedPlayerPrefs.SetInt("CantidadRegaloDiarioKEY", 2);
		GameRun.Start();
		// After 30 hours the streak goes on from 2 to 3. After 50 hours it starts again at 1, and
		// the panel's "Hoy" label ends with that day number.
		Assert.Equal(dia, RegaloDiarioManager.CantidadRegaloDiario);
		Assert.EndsWith(" " + dia, GameRun.Text("AlertRegaloDiario/AlertRect/Hoy"));
		Assert.Empty(Engine.Exceptions);
	}
	static void GiftNextDay() { GiftAfter(30, 3); }
	static void GiftAfterTwoDays() { GiftAfter(50, 1); }
}
