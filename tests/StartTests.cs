// The start (Main, JuegoManager.InicializarJuego and the host): a new player and a saved game.
using UnityEngine;
using Xunit;

/// <summary>
/// Checks how the program starts: with an empty save it opens on the intro story, and with a seeded
/// save it opens the menu showing that save's money, diamonds and victories. Each test is a fresh
/// run through GameRun.Run; values are set after NewSave, and Start writes them before the program
/// comes up.
/// </summary>
public class StartTests
{
	[Fact] public void NewPlayerGetsTheIntroStory() { GameRun.Run(typeof(StartTests), nameof(NewPlayer)); }
	static void NewPlayer()
	{
		GameRun.NewSave();
		GameRun.Start();
		GameRun.Play("frames 60");
		Assert.Equal(Configuration.IntHistoria, JuegoManager.Pantalla);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void SavedGameOpensTheMenuWithItsWallet() { GameRun.Run(typeof(StartTests), nameof(SavedGame)); }
	static void SavedGame()
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, "17,5,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0");
		PlayerPrefs.SetInt(Configuration.KeyUserDinero, 1234);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, 56);
		PlayerPrefs.SetInt(Configuration.KeyUserVictorias, 7);
		GameRun.Start();
		GameRun.Play("frames 60");
		Assert.Equal(Configuration.IntMenu, JuegoManager.Pantalla);
		Assert.Equal(1234, UsersManager.Player.dinero);
		// Contains rather than Equal, since the HUD text may hold more than the bare number.
		Assert.Contains("1234", GameRun.Text("HubTerDats"));
		Assert.Contains("56", GameRun.Text("HubDiamDats"));
		Assert.Contains("7", GameRun.Text("HubVicDats"));
		Assert.Empty(Engine.Exceptions);
	}
}
