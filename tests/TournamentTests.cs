// Google Play Games sign-in and the online tournament (J32). Two runs of the program, each with its own save
// and player, enter the Starter cup, meet through the server stand-in's relay and play the match to its end.
using System;
using UnityEngine;
using Xunit;

public class TournamentTests
{
	static readonly Type T = typeof(TournamentTests);

	// A saved game whose one pet is `id` with `ps` life points and ten diamonds, started; the menu is open.
	static void SavedGame(int id, int ps)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, id + ",5,Pet," + ps + ",12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,-1");
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, 10);
		GameRun.Start();
		GameRun.Play("frames 30");
	}

	// Menu, multiplayer, the Starter cup paid with diamonds: the first tap signs the player in, the second makes a room.
	static void EnterStarterCup()
	{
		string cup = "click FondoMenuMultiPlayer/ModosJuegoMultijugador/Torneo1Base/BotonDiamantes BotonesMenu Parametro1=2";
		GameRun.Play("click JugarMultiPlayer BotonesMenu", cup);
		Assert.True(PlayGameServices.isSignedIn());
		GameRun.Play(cup);
		Assert.Equal(Configuration.IntEsperandoBatalla, JuegoManager.Pantalla);
	}

	static void Frames() { GameRun.Play("frames 5"); }
	static bool InBattle() { return JuegoManager.Pantalla == Configuration.IntBatalla; }
	static bool Won() { return UsersManager.Player.VictoriasMultiJugador == 1; }
	static bool Lost() { return BattleManager.estado == "finalizado"; }

	// The first pet of a team (id and life points): the game's own, and its rival's as the other game sent it.
	static string Team() { return UsersManager.Player.Pets[0].id_pet + "," + UsersManager.Player.Pets[0].PS; }
	static string RivalTeam() { return BattleManager.Player2.Pets[0].id_pet + "," + BattleManager.Player2.Pets[0].PS; }
	static int Diamonds() { return UsersManager.Player.Fichas; }

	static void Attack() { GameRun.Play("frames 120", "click Batalla/viewbattlescene.boton1 BotonesBatalla"); }

	// The game stops (its save is written) and its save file is read back.
	static void Saved(int victorias)
	{
		Assert.Empty(Engine.Exceptions);
		Engine.Quit();
		PlayerPrefs.Reload();
		Assert.Equal(victorias, PlayerPrefs.GetInt(Configuration.KeyUserVictoriasMultiJugador));
	}

	// Both games step their frames until each meets its condition.
	static void Until(GameRun.Juego a, string condicionA, GameRun.Juego b, string condicionB)
	{
		for (int i = 0; i < 200; i++)
		{
			if ((bool)a.Run(T, condicionA) && (bool)b.Run(T, condicionB)) return;
			a.Run(T, nameof(Frames));
			b.Run(T, nameof(Frames));
		}
		Assert.Fail("the games did not reach " + condicionA + " / " + condicionB);
	}

	[Fact] public void TwoGamesMeetInTheStarterCupAndPlayTheMatchToItsEnd()
	{
		using (GameRun.Juego a = new GameRun.Juego("101"), b = new GameRun.Juego("202"))
		{
			a.Run(T, nameof(SavedGame), 17, 20);
			b.Run(T, nameof(SavedGame), 20, 3);			// a few life points left
			a.Run(T, nameof(EnterStarterCup));
			b.Run(T, nameof(EnterStarterCup));
			Until(a, nameof(InBattle), b, nameof(InBattle));
			Assert.Equal(b.Run(T, nameof(Team)), a.Run(T, nameof(RivalTeam)));
			Assert.Equal(a.Run(T, nameof(Team)), b.Run(T, nameof(RivalTeam)));
			Assert.Equal(9, a.Run(T, nameof(Diamonds)));	// the entry, charged as the match goes ahead
			a.Run(T, nameof(Attack));
			b.Run(T, nameof(Attack));
			Until(a, nameof(Won), b, nameof(Lost));		// the faster pet strikes first
			a.Run(T, nameof(Saved), 1);
			b.Run(T, nameof(Saved), 0);
		}
	}
}
