// Diamond purchases, the weekly event, multiplayer, achievements, sharing, the social offer, gift codes,
// server popups and ads (J24, J31, J32, J33, J35, J38, J40, J41, J42), from the start through the host's commands.
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ServicesTests
{
	const string Pets = "17,5,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,-1";	// an uncoloured pet (ColorCazado -1)
	const string Rival = "SoyTuEnemigo|G:2|20,7,Rival,30,30,12,10,11,9,9,0,1,1,1,-1,-1,1@2@0@0@0|3,5,100,7,12,,Rival";

	// A saved game (the player made a character), started; the menu is open.
	static void SavedGame(int fichas, int dinero = 0)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, Pets);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, fichas);
		PlayerPrefs.SetInt(Configuration.KeyUserDinero, dinero);
		PersonajesManager.GuardarPersonaje(PersonajesManager.CreateCadenaRandomPersonaje());
		GameRun.Start();
		GameRun.Play("frames 30");
	}

	// A new game from the start: the intro story tapped along, the second starter pet chosen, the story to its end on
	// the menu. The player has made no character: the start gave a random one.
	static void NewGame()
	{
		GameRun.NewSave();
		GameRun.Start();
		GameRun.NuevaPartida(2);
		Assert.Equal(Configuration.IntMenu, JuegoManager.Pantalla);
		Assert.Equal(string.Empty, PersonajesManager.CargarPersonaje());
	}

	// What the game and the stand-ins logged meanwhile.
	static string Log(Action a)
	{
		TextWriter before = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		try { a(); }
		finally { Console.SetOut(before); }
		return log.ToString();
	}

	static string Log(params string[] commands) { return Log(() => GameRun.Play(commands)); }

	// The simple alert's text; then it closes, as its clip's event (DeleteAlertss on AlertRect) does.
	static string AlertText()
	{
		string text = GameRun.Text("Alertas(Clone)/AlertRect/AlertText");
		GameRun.Play("click Alertas(Clone)/AlertRect DeleteAlertss", "event Alertas(Clone)/AlertRect DeleteAlerts", "frames 1");
		return text;
	}

	// A plug-in stand-in raises one of its events, as the service would (the test's own call).
	static void Raise(Type t, string evento, params object[] args)
	{
		((Delegate)t.GetField(evento, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null)).DynamicInvoke(args);
	}

	// A message of the rival's, as Google Play Games delivers it.
	static void Receive(string mensaje)
	{
		Raise(typeof(GPGMultiplayerManager), "onRealTimeMessageReceivedEvent", "p2", System.Text.Encoding.UTF8.GetBytes(mensaje));
		GameRun.Play("frames 5");
	}

	// Run with no Google Play Games account, so a room never connects: the test does what the signed-in branch of
	// MultiPlayerManager.EntrarMultiPlayer does (the player's id, IniciaBatallaMultijugador), then the rival's
	// messages start the battle.
	static void RoomConnected()
	{
		UsersManager.Player.identificador_mutiplayer = "G:1";
		BattleManager.IniciaBatallaMultijugador(12, "multiplayer", "G:999999999", -1);
		GameRun.Play("frames 5");
		Receive(Rival);
		Receive("SetFondo|G:2|3");
	}

	// The player leaves the battle (a defeat).
	static string Escape()
	{
		return Log("frames 120", "click Batalla/EscaparMultiPlayer Button EscaparMultiplayer", "frames 10");
	}

	[Fact] public void BuyingDiamondsAddsThePackOncePaid() { GameRun.Run(typeof(ServicesTests), nameof(BuyDiamonds)); }
	static void BuyDiamonds()
	{
		TapjoyAndroid.AddTapPointsForTest(15);			// earned on the offer wall before this session
		SavedGame(10);
		Assert.Equal(25, UsersManager.Player.Fichas);	// the offer wall reports its points at the start
		Assert.EndsWith("15", AlertText());
		string log = Log("click HubBotFon1 Button ObternerTeraCoinsMenu", "click AlertComprarTeraCoinNew/AlertRectCoins/Pack3 Button TipoPago CantidadPago=3", "frames 10");
		Assert.Contains("Purchase of " + Configuration.PagoTeraCoins3 + " cancelled", log);	// Google Play's stand-in, unpaid
		Assert.Equal(IdiomaManager.GetText("PurchaseCancel"), AlertText());
		Assert.Equal(25, UsersManager.Player.Fichas);
		GoogleIABManager.RaisePurchaseSucceeded(Configuration.PagoTeraCoins3);	// the test marks it paid
		GameRun.Play("frames 30");
		Assert.Equal(25 + 127, UsersManager.Player.Fichas);
		Assert.EndsWith("127", AlertText());
		Assert.Equal(25 + 127, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal(1, Estadisticas.NumeroVecesComprado);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void WeeklyEventGivesItsPrizeAfterTenWinsInARow() { GameRun.Run(typeof(ServicesTests), nameof(WeeklyEvent)); }
	static void WeeklyEvent()
	{
		SavedGame(20, 50000);
		Configuration.DiaDeLaSemana = DateTime.UtcNow.AddDays(1).DayOfWeek;	// not its day
		GameRun.Play("frames 40", "click JugarExtreme BotonesMenu");
		Assert.False(GameObject.Find("Evento/Botones/BotonDiamantesEvento").collider.enabled);
		Configuration.DiaDeLaSemana = DateTime.UtcNow.DayOfWeek;				// its day
		GameRun.Play("frames 40", "click JugarExtreme BotonesMenu");
		Assert.True(GameObject.Find("Evento/Botones/BotonDiamantesEvento").collider.enabled);
		Assert.Equal("0/10", GameRun.Text("Evento/Desafio/DesafioCuantos"));
		GameRun.Play("click Evento/Botones/BotonDiamantesEvento BotonesMenu", "frames 5");
		RoomConnected();
		Receive("HasGanado|G:2|500");
		GameRun.Play("click JugarExtreme BotonesMenu", "click Evento/Botones/BotonGratisEvento BotonesMenu", "frames 5");
		RoomConnected();
		Assert.Contains("YOU LOSE", Escape());									// a defeat ends the streak
		GameRun.Play("click JugarExtreme BotonesMenu");
		Assert.Equal("0/10", GameRun.Text("Evento/Desafio/DesafioCuantos"));
		for (int i = 0; i < 10; i++)
		{
			if (i > 0) GameRun.Play("click JugarExtreme BotonesMenu");			// back to the event after each win
			if (i == 3)
			{
				Assert.Equal("3/10", GameRun.Text("Evento/Desafio/DesafioCuantos"));
				Assert.False(GameObject.Find("Evento/Botones/BotonDiamantesEvento").collider.enabled);
				Assert.Equal(3, EncryptedPlayerPrefs.GetInt("EventosVictoriasActuales", 0));	// kept for today
				Assert.Equal(DateTime.UtcNow.DayOfYear, EncryptedPlayerPrefs.GetInt("EventosDayOfYear", 0));
			}
			GameRun.Play("click Evento/Botones/" + (i == 0 ? "BotonDiamantesEvento" : "BotonGratisEvento") + " BotonesMenu", "frames 5");
			RoomConnected();
			Receive("HasGanado|G:2|500");
		}
		Assert.Equal(20 - 10 - 10 + 500, UsersManager.Player.Fichas);	// two entries by diamonds, the rest free; the prize
		Assert.Equal(1, EncryptedPlayerPrefs.GetInt("EventosConseguido", 0));
		Assert.False(EventosManager.DameEventoActual().EstaAbierto());	// won: closed for the rest of the day
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void EventProgressCountsForItsDayOnly()
	{
		GameRun.Run(typeof(ServicesTests), nameof(EventProgressOfToday));
		GameRun.Run(typeof(ServicesTests), nameof(EventProgressOfAnotherDay));
	}
	static void EventProgress(int dia)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, Pets);
		EncryptedPlayerPrefs.SetInt("EventosVictoriasActuales", 4);
		EncryptedPlayerPrefs.SetInt("EventosDayOfYear", dia);
		EncryptedPlayerPrefs.SetInt("EventosConseguido", 1);
		GameRun.Start();
		GameRun.Play("frames 30");
	}
	static void EventProgressOfToday()
	{
		EventProgress(DateTime.UtcNow.DayOfYear);
		Assert.Equal(4, EventosManager.VictoriasActuales);
		Assert.Equal(1, EventosManager.Conseguido);
	}
	static void EventProgressOfAnotherDay()
	{
		EventProgress(DateTime.UtcNow.DayOfYear % 365 + 1);
		Assert.Equal(0, EventosManager.VictoriasActuales);
		Assert.Equal(0, EventosManager.Conseguido);
		Assert.Equal(DateTime.UtcNow.DayOfYear, EncryptedPlayerPrefs.GetInt("EventosDayOfYear", 0));
		Assert.Equal(0, EncryptedPlayerPrefs.GetInt("EventosVictoriasActuales", -1));
	}

	[Fact] public void MultiplayerCupChecksWinsAndPrice() { GameRun.Run(typeof(ServicesTests), nameof(Multiplayer)); }
	static void Multiplayer()
	{
		SavedGame(0);
		GameRun.Play("click JugarMultiPlayer BotonesMenu",
			"click FondoMenuMultiPlayer/ModosJuegoMultijugador/Torneo2Base/BotonDiamantes BotonesMenu Parametro1=3");
		Assert.Contains("250", AlertText());									// Amateur Cup: 250 cups won needed
		GameRun.Play("click FondoMenuMultiPlayer/ModosJuegoMultijugador/Torneo1Base/BotonDiamantes BotonesMenu Parametro1=2");
		Assert.True(GameObject.Find("AlertComprarTeraCoinNew") != null);		// Starter Cup: 1 diamond, none held
		GoogleIABManager.RaisePurchaseSucceeded(Configuration.PagoTeraCoins1);	// the player buys 33 (the test marks it paid)
		GameRun.Play("frames 10");
		string log = Log("click FondoMenuMultiPlayer/ModosJuegoMultijugador/Torneo1Base/BotonDiamantes BotonesMenu Parametro1=2");
		Assert.Contains("isSignedIn:False", log);								// Google Play Games: no account to sign in with
		Assert.Equal(Configuration.IntMultiPlayer, JuegoManager.Pantalla);
		Assert.Equal(33, UsersManager.Player.Fichas);							// nothing charged (the match, tests/TournamentTests.cs)
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void AchievementsAndLeaderboardsAskGooglePlayGames() { GameRun.Run(typeof(ServicesTests), nameof(Achievements), "7"); }
	static void Achievements()
	{
		SavedGame(10);
		string log = Log("click SocialDesafios BotonesMenu");
		Assert.Contains("DesafiosManager.Inicializar MostrarLogin:True isSignedIn:False", log);	// sign-in first
		Assert.Contains("signed in as G:7", log);
		log = Log("click SocialDesafios BotonesMenu", "click SocialRanking BotonesMenu", "click SocialRankingMultiPlayer BotonesMenu", "click SocialRankingPets BotonesMenu");
		Assert.Contains("achievements of G:7", log);												// the plug-in's screens
		Assert.Contains("leaderboards of G:7", log);
		Assert.Contains("leaderboard " + Configuration.NombreLeaderboardGameCenterMultiPlayerAndroid + " of G:7", log);
		Assert.Contains("leaderboard " + Configuration.NombreLeaderboardGameCenterCazadoAndroid + " of G:7", log);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void AchievementsFollowTheGameTable() { GameRun.Run(typeof(ServicesTests), nameof(AchievementTable)); }
	static void AchievementTable()
	{
		SavedGame(10);
		DesafiosManager.CheckVictorias(3);
		Assert.True(GameObject.Find("AlertasDesafio_Nuevo(Clone)") == null);		// no achievement for 3 victories
		DesafiosManager.CheckVictorias(5);
		Assert.Equal("5 Victories", GameRun.Text("AlertasDesafio_Nuevo(Clone)/AlertRectDesafio/TituloDesafio"));
		Assert.Equal(" +5", GameRun.Text("AlertasDesafio_Nuevo(Clone)/AlertRectDesafio/PointsTxtDesafio"));
		UnityEngine.Object.DestroyImmediate(GameObject.Find("AlertasDesafio_Nuevo(Clone)"));
		DesafiosManager.CheckCapture(2);
		Assert.Equal("2 Dragons Caught", GameRun.Text("AlertasDesafio_Nuevo(Clone)/AlertRectDesafio/TituloDesafio"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void GiftCodeIsAppliedOnce() { GameRun.Run(typeof(ServicesTests), nameof(GiftCode)); }
	static void GiftCode()
	{
		SavedGame(10);
		GameRun.Play("click Config BotonesMenu", "click Configuration/Codigo ConfigBot", "type DIAMANTES50", "frames 30");
		Assert.Equal(60, UsersManager.Player.Fichas);
		Assert.Equal(60, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal("RECEIBED DIAMONDS: 50", AlertText());
		Assert.StartsWith("CODIGO-DIAMANTES50;", PlayerPrefs.GetString("BloqueosTIK"));
		GameRun.Play("click Configuration/Codigo ConfigBot", "type DIAMANTES50", "frames 30");	// blocked now: nothing for you
		GameRun.Play("click Configuration/Codigo ConfigBot", "type NOSUCHCODE", "frames 30");
		Assert.Equal(60, UsersManager.Player.Fichas);
		Assert.True(GameObject.Find("Alertas(Clone)") == null);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void SharePostsThroughTheSocialPlugInAndConnects() { GameRun.Run(typeof(ServicesTests), nameof(Share)); }
	static void Share()
	{
		NewGame();
		int dinero = UsersManager.Player.dinero;
		GameRun.Play("click Config BotonesMenu", "click Configuration/Codigo ConfigBot", "type POCION", "frames 30");
		Assert.Equal("+500", GameRun.Text("PublicarFB/AlertaFB/Money"));			// the share prompt after an object
		string log = Log("click PublicarFB/AlertaFB/FBSi BtnPublicar", "frames 10");	// AlertFbPublicar gave it its kind and id
		Assert.Contains("shareDialogFailedEvent", log);							// the social stand-in could not post
		Assert.Equal(dinero, UsersManager.Player.dinero);
		Raise(typeof(Prime31.FacebookManager), "shareDialogSucceededEvent", new System.Collections.Generic.Dictionary<string, object>());
		Assert.Equal(dinero + Configuration.DineroPorPublicar, UsersManager.Player.dinero);	// a post that succeeded
		Assert.Equal(dinero + Configuration.DineroPorPublicar, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		GameRun.Play("click PublicarFB/AlertaFB DeleteAlertss", "event PublicarFB/AlertaFB DeleteAlerts");
		log = Log("click CapturarPantalla CapturarPantalla", "frames 60", "click PublicarFB/AlertaFB/FBSi BtnPublicar");
		Assert.False(FacebookManager2.EstaFacebookActivo());
		Assert.Contains("CrearPersonaje : " + JuegoManager.Jugadores.Person.CadenaTexto, log);	// the connect prompt draws the player's character
		GameRun.Play("click ComenzarConFB(Clone)/AlertaFb/FBSi BtnFaceBook");		// never connected: connect
		Assert.True(FacebookManager2.EstaFacebookActivo());
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void SocialOfferRewardsLikeFollowInviteOnce()
	{
		GameRun.Run(typeof(ServicesTests), nameof(FirstVictory));
		GameRun.Run(typeof(ServicesTests), nameof(SocialOffer));
	}
	// A new game, then its first victory as a won battle leaves it on the player (BattleTests plays battles); the
	// host stops, which writes the save.
	static void FirstVictory()
	{
		NewGame();
		UsersManager.Player.victorias = 1;
		UsersManager.guardaPlayerGamePref();
		Engine.Quit();
	}
	// The next start offers it.
	static void SocialOffer()
	{
		GameRun.Start();
		GameRun.Play("frames 30");
		string log = Log("click AlertOfertas/AlertRect/Btn1 BotonesOferta", "click AlertOfertas/AlertRect/Btn2 BotonesOferta");
		Assert.Contains("OpenURL: " + OfertasManager.Ofertas[0].Url[0], log);
		Assert.Contains("OpenURL: " + OfertasManager.Ofertas[0].Url[1], log);
		Assert.Equal(1, UsersManager.Player.getnumberTotalPets());
		log = Log("click AlertOfertas/AlertRect/Btn3 BotonesOferta", "click InvitarConFB(Clone)/AlertaFb/IFBSi BtnFaceBook");
		Assert.Contains("CrearPersonaje : " + JuegoManager.Jugadores.Person.CadenaTexto, log);	// the invite prompt draws the player's character
		Assert.Contains("showInviteData", log);
		Assert.Equal(2, UsersManager.Player.getnumberTotalPets());
		Assert.Equal(80, UsersManager.Player.Pets[1].id_pet);
		Assert.Contains("#80,3,", PlayerPrefs.GetString(Configuration.KeyUserPets));
		OfertasManager.BuscarOferta();												// all done: offered no more
		Assert.Equal(2, UsersManager.Player.getnumberTotalPets());
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void ServerPopupIsAppliedAndBlocked() { GameRun.Run(typeof(ServicesTests), nameof(ServerPopup)); }
	static void ServerPopup()
	{
		SavedGame(10);
		GameRun.Play("click Tienda BotonesMenu", "frames 30");
		Assert.True(GameObject.Find("EstadisticasCross") != null);				// the gift popup, with its picture
		// The popup's clip enables its buttons (AnimacionFunciones.ActivarBotones); then the player accepts.
		GameRun.Play("click EstadisticasCross AnimacionFunciones", "event EstadisticasCross ActivarBotones",
			"click EstadisticasCross/Animator/BtnAddGame EstadisticasBtnAceptar", "frames 10");
		Assert.Equal(500, UsersManager.Player.dinero);
		Assert.Equal(500, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		string[] bloqueo = PlayerPrefs.GetString("BloqueosTIK").Split(';');
		Assert.Equal("REGALO-TIENDA-1", bloqueo[0]);
		Assert.InRange((DateTime.FromBinary(long.Parse(bloqueo[1])) - DateTime.Now).TotalHours, 23.9, 24);
		string log = Log("click Tienda BotonesMenu", "frames 30");
		Assert.Contains("Bloqueados=REGALO-TIENDA-1;", log);
		Assert.Contains("NADA PARA TI", log);										// blocked for a day
		Assert.Equal(500, UsersManager.Player.dinero);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void ServerAnswersOfEachKind() { GameRun.Run(typeof(ServicesTests), nameof(ServerAnswers)); }
	static void ServerAnswers()
	{
		SavedGame(10);
		GameRun.Play("click Config BotonesMenu", "click Configuration/Codigo ConfigBot", "type MONEDAS", "frames 30");
		Assert.Equal(300, UsersManager.Player.dinero);
		Assert.Equal("RECEIBED TERACOINS: 300", AlertText());
		GameRun.Play("click Configuration/Codigo ConfigBot", "type MAPA", "frames 30");
		Assert.Equal("SWITCH TO MAP 13", AlertText());
		GameRun.Play("click Configuration/Codigo ConfigBot", "type MASCOTA", "frames 30");
		Assert.Equal(80, UsersManager.Player.Pets[1].id_pet);
		Assert.Contains("#80,", PlayerPrefs.GetString(Configuration.KeyUserPets));
		// The shop's gift popup, closed: blocked for the hour its answer sets, nothing given.
		GameRun.Play("click Tienda BotonesMenu", "frames 30", "click EstadisticasCross AnimacionFunciones", "event EstadisticasCross ActivarBotones",
			"click EstadisticasCross/Animator/BtnClose EstadisticasBtnAceptar", "frames 5");
		string bloqueo = Array.Find(PlayerPrefs.GetString("BloqueosTIK").Split('!'), b => b.StartsWith("REGALO-TIENDA-1;"));
		Assert.InRange((DateTime.FromBinary(long.Parse(bloqueo.Split(';')[1])) - DateTime.Now).TotalMinutes, 59, 60);
		Assert.Equal(300, UsersManager.Player.dinero);
		// Closing the shop: a cross promotion, whose page opens when accepted.
		string log = Log("click BotonVolver ShopMenuButtons", "frames 30", "click EstadisticasCross AnimacionFunciones", "event EstadisticasCross ActivarBotones",
			"click EstadisticasCross/Animator/BtnAddGame EstadisticasBtnAceptar", "frames 5");
		Assert.Contains("OpenURL: http://www.studio.example/otro-juego", log);
		// Closing the diamond store: a price drop, bought on the store (unpaid).
		log = Log("click HubBotFon1 Button ObternerTeraCoinsMenu", "frames 10", "click AlertComprarTeraCoinNew/AlertRectCoins/CancelarObtenerCoins Button CancelarAlert", "frames 30",
			"click EstadisticasCross AnimacionFunciones", "event EstadisticasCross ActivarBotones",
			"click EstadisticasCross/Animator/BtnAddGame EstadisticasBtnAceptar", "frames 5");
		Assert.Contains("Purchase of example.diamonds.pricedrop cancelled", log);
		Assert.Equal(10, UsersManager.Player.Fichas);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void AdIsShownAfterALostBattleExceptToPayingPlayers() { GameRun.Run(typeof(ServicesTests), nameof(Ads)); }
	static void Ads()
	{
		SavedGame(10);
		GameRun.Play("click JugarMultiPlayer BotonesMenu", "click FondoMenuMultiPlayer/ModosJuegoMultijugador/Torneo1Base/BotonDiamantes BotonesMenu Parametro1=2");
		RoomConnected();
		string log = Escape();
		Assert.Contains("YOU LOSE", log);
		Assert.Contains("RECARGAMOS POR AQUI " + Configuration.NombreLocationChartBoost, log);	// shown by the ads stand-in, cached again
		GoogleIABManager.RaisePurchaseSucceeded(Configuration.PagoTeraCoins1);		// now a paying player
		GameRun.Play("frames 30");
		RoomConnected();
		log = Escape();
		Assert.Contains("YOU LOSE", log);
		Assert.DoesNotContain("RECARGAMOS POR AQUI", log);
		Assert.Empty(Engine.Exceptions);
	}
}
