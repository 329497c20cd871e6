// Capture, progression, hospital: J12-J15 from the start, through the host's commands - the map's joystick,
// taps on the battle's buttons, panels and notes, and the animation events the missing clips would fire.
using UnityEngine;
using Xunit;

public class CaptureTests
{
	// Saved pets: id,level,name,PS,AT,DF,VE,AT_EXP,DF_EXP,exp,6 genes,TOTAL_PS,victorias,combates,sex,object,attacks,
	// affinity,colour (the load works the stats out again from the level).
	const string Young = "17,5,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0";
	const string Weak = "17,2,Flamy,2,12,10,11,9,9,8,1,1,1,1,1,1,13,0,0,0,-1,2@229,0,0";
	// Two hurt pets (PS 5 of 20, PS 9 of 20).
	const string HurtPets = "17,5,Flamy,5,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0#20,5,Leafy,9,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0";
	const string AllOcarinas = "341,1#342,1#343,1#344,1";	// the capture object and the lanes A, S, D, F

	// A saved game; from the menu to map 1, to its grass (x 2-4, y 2-4, from 7,7) and back and forth on it until a
	// wild pet comes out; its intro panel (a clip makes it tappable, the tap's exit clip moves to the battle).
	static void WildBattle(string pets, string objects, int diamonds)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, pets);
		if (objects != null) PlayerPrefs.SetString(Configuration.KeyUserObjetos, objects);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, diamonds);
		GameRun.Start();
		GameRun.Play("click JugarAventura BotonesMenu");
		for (int i = 0; i < 40 && JuegoManager.Pantalla != Configuration.IntBatalla; i++)
		{
			Character me = AventuraManager.PersonajePlayer;
			int way = me.Ytile > 3 ? 0 : me.Xtile > 3 ? 3 : i % 2 == 0 ? 1 : 3;	// 0 up, 1 right, 3 left
			GameRun.Play("hold BotonJoystick" + way + " BoxCollider 2", "frames 5");
		}
		GameRun.Play("click AlertComienzaPartidoNew/Player2Explore AnimacionVacia", "event AlertComienzaPartidoNew/Player2Explore ActivarPulsado",
			"click AlertComienzaPartidoNew Button PulsarAlertaBatalla", "event AlertComienzaPartidoNew/Player2Explore IrABatalla", "frames 10");
		Assert.Equal("luchando", BattleManager.estado);
	}

	static void Capture(string how)
	{
		GameRun.Play("click Batalla/viewbattlescene.boton6 BotonesBatalla");
		Assert.Equal(Configuration.IntCaptura, JuegoManager.Pantalla);
		GameRun.Play("click AlertChooseCapture(Clone)/AlertRectCoins/" + how);
	}

	// The player's pet attacks, and the turns play, until the battle reaches that state.
	static void FightUntil(string estado)
	{
		for (int i = 0; i < 100 && BattleManager.estado != estado; i++)
			GameRun.Play(BattleManager.estado == "luchando" ? "click viewbattlescene.boton1 BotonesBatalla" : "frames 10");
	}

	// The lost battle: the player's pet attacks until the wild one has knocked it out.
	static void LoseBattle()
	{
		FightUntil("finalizado");
		GameRun.Play("click AlertAfterCombatLose/PadreYouWin/yOUwIN AnimacionVacia", "event AlertAfterCombatLose/PadreYouWin/yOUwIN ActivarPulsado");
	}

	static void AllHealedAndSaved()
	{
		foreach (pet p in UsersManager.Player.Pets)
			Assert.Equal(p.TOTAL_PS, p.PS);
		foreach (string saved in PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#'))
			Assert.Equal(saved.Split(',')[16], saved.Split(',')[3]);
	}

	[Fact] public void CapturingByTheRhythmGameAddsTheWildPetToTeamAndLibraryAndSaves() { GameRun.Run(typeof(CaptureTests), nameof(RhythmCapture)); }
	static void RhythmCapture()
	{
		WildBattle(Young, AllOcarinas, 0);
		int wild = BattleManager.Player2.getCurrentPet().id_pet;
		Capture("Ocarina Button CaptureNormal");
		// Each falling note is tapped when it is in the Perfect band (y -3.2 to -3.6; the tap lands a frame later).
		for (int f = 0; f < 3000 && GameObject.Find("AlertNewPetCaptured") == null; f++)
		{
			GameObject low = null;
			foreach (string lane in new[] { "BolaA", "BolaS", "BolaD", "BolaF" })
			{
				GameObject note = GameObject.Find(lane);
				if (note != null && (low == null || note.transform.position.y < low.transform.position.y)) low = note;
			}
			bool due = low != null && low.transform.position.y < -3.2f && low.transform.position.y > -3.5f;
			GameRun.Play(due ? "click " + low.name + " CapturaBolas" : "frames 1");
		}
		Assert.True(GameObject.Find("AlertNewPetCaptured") != null);
		Assert.Equal(wild, UsersManager.Player.Pets[1].id_pet);
		Assert.Equal(UsersManager.Player.Pets[1].TOTAL_PS, UsersManager.Player.Pets[1].PS);
		Assert.Equal(wild + ",", PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#')[1].Substring(0, wild.ToString().Length + 1));
		Assert.Equal('1', PlayerPrefs.GetString(Configuration.KeyUserBiblioteca)[wild]);
		Assert.Equal("2 Dragons Caught", GameRun.Text("AlertasDesafio_Nuevo(Clone)/AlertRectDesafio/TituloDesafio"));	// the table's achievement for 2 species
		// "No share" on the captured pet's panel; its exit clip goes back to the map.
		GameRun.Play("click AlertNewPetCaptured/FBNo BtnPublicar", "click AlertNewPetCaptured AnimacionVacia", "event AlertNewPetCaptured CerrarNewPet");
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void WinningLevelsUpLearnsAnAttackIntoTheChosenSlotEvolvesAndSaves() { GameRun.Run(typeof(CaptureTests), nameof(Progression)); }
	static void Progression()
	{
		// Level 30, a few points short of level 32 (32^3 = 32768): the wild pet's 10 points give levels 31 (attack 8)
		// and 32 (evolution to 18).
		WildBattle("17,30,Flamy,70,12,10,11,9,9,32760,1,1,1,1,1,1,70,0,0,0,-1,2@229@230@384,0,0", null, 0);
		GameRun.Play("click viewbattlescene.boton1 BotonesBatalla");
		for (int i = 0; i < 60 && BattleManager.estado != "getexperience"; i++) GameRun.Play("frames 10");
		// The wild pet's death clip ends; the experience panels run by themselves, the level panels go on a "no share"
		// tap and their exit clip removes them, the attack panel's third slot is chosen.
		GameRun.Play("click Batalla/PetPlayer2/viewbattlescene.enemyimagen InjuredEffects", "event Batalla/PetPlayer2/viewbattlescene.enemyimagen CalcularMuertePet",
			"frames 90", "click AlertNewLevel/AlertRect/FBNo BtnPublicar", "click AlertNewLevel AnimacionVacia", "event AlertNewLevel DestruirGameObject", "frames 30",
			"click NewAttack(Clone)2/Alert/Ataque3 Button Alert AlertsNumber=3", "frames 200",
			"click AlertNewLevel/AlertRect/FBNo BtnPublicar", "click AlertNewLevel AnimacionVacia", "event AlertNewLevel DestruirGameObject", "frames 30",
			// Accept the evolution (its clip moves the panels on), then the last panel.
			"click NewEvolutionNueva(Clone)/Alert/Aceptar Button Alert AlertsNumber=5", "event NewEvolutionNueva(Clone)/Alert/Aceptar PasarAlertExpEvo", "frames 30",
			"click NewLastAlert(Clone)/LastAlert Button", "event NewLastAlert(Clone)/LastAlert PasarAlertExp", "frames 20");
		pet mine = UsersManager.Player.Pets[0];
		Assert.Equal(32, mine.level);
		Assert.Equal(18, mine.id_pet);
		Assert.Equal(8, mine.attacks[2].id);	// the third slot, as chosen
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		string[] saved = PlayerPrefs.GetString(Configuration.KeyUserPets).Split(',');
		Assert.Equal(new[] { "18", "32" }, new[] { saved[0], saved[1] });
		Assert.Equal("2@229@8@384", saved[21]);
		Assert.Empty(Engine.Exceptions);
	}

	// A wild pet one point short of its evolution's level knocks out the first pet: it levels up and evolves one step.
	[Fact] public void AWildPetThatWinsLevelsUpAndEvolvesOnce() { GameRun.Run(typeof(CaptureTests), nameof(WildEvolves)); }
	static void WildEvolves()
	{
		WildBattle(Weak + "#" + Young, null, 0);
		pet wild = BattleManager.Player2.getCurrentPet();
		int next = wild.evolution_to;
		wild.SetLevel(wild.evolution_level - 1);
		wild.exp = wild.getExpLevel(wild.evolution_level) - 1;
		FightUntil("getexperienceenemy");
		// The first pet's death clip ends; the experience panel runs by itself, the level panel's clip passes it on.
		GameRun.Play("click Batalla/PetPlayer1/viewbattlescene.currentpetimagen InjuredEffects", "event Batalla/PetPlayer1/viewbattlescene.currentpetimagen CalcularMuertePet",
			"frames 90", "click NewLevelNueva(Clone)/AlertNivel Button", "event NewLevelNueva(Clone)/AlertNivel ExitPanelLevel", "frames 60");
		Assert.Equal(next, wild.id_pet);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void AfterALossThePlayerGoesToTheHospital() { GameRun.Run(typeof(CaptureTests), nameof(LossToHospital)); }
	static void LossToHospital()
	{
		WildBattle(Weak, null, 0);
		LoseBattle();
		GameRun.Play("click AlertAfterCombatLose/BotonIrHospital Button AlertaLoseIrHospital", "event AlertAfterCombatLose/PadreYouWin/yOUwIN IrAHospitalAhora", "frames 60");
		Assert.Equal(Configuration.IntHospital, JuegoManager.Pantalla);
		Assert.Equal("0/" + UsersManager.Player.Pets[0].TOTAL_PS, GameRun.Text("PS_Pet1"));
		Assert.Equal(1, PlayerPrefs.GetInt(Configuration.KeyUserCombates));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void CaptureForDiamondsOrTheDiamondOffer()
	{
		GameRun.Run(typeof(CaptureTests), nameof(CaptureTooFewDiamonds));
		GameRun.Run(typeof(CaptureTests), nameof(CaptureForDiamonds));
	}
	static void CaptureTooFewDiamonds()
	{
		WildBattle(Young, "341,1", 3);
		Capture("Diamantes Button CaptureInmediate");
		Assert.True(int.Parse(GameRun.Text("AlertChooseCapture(Clone)/AlertRectCoins/Precio1")) > 3);	// the price shown
		Assert.True(GameObject.Find("AlertComprarTeraCoinNew") != null);
		Assert.Equal(3, UsersManager.Player.Fichas);
		Assert.Equal(1, UsersManager.Player.getnumberTotalPets());
		Assert.Empty(Engine.Exceptions);
	}
	static void CaptureForDiamonds()
	{
		WildBattle(Young, "341,1", 20);
		Capture("Diamantes Button CaptureInmediate");
		GameRun.Play("frames 60");
		Assert.Equal(BattleManager.Player2.getCurrentPet().id_pet, UsersManager.Player.Pets[1].id_pet);
		Assert.InRange(PlayerPrefs.GetInt(Configuration.KeyUserFichas), 0, 19);	// the price is drawn again (+-10%) on paying
		Assert.Equal(2, PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#').Length);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void CaptureNeedsItsObjectAndAFailedOneLetsTheEnemyAttack()
	{
		GameRun.Run(typeof(CaptureTests), nameof(CaptureWithoutTheObject));
		GameRun.Run(typeof(CaptureTests), nameof(CaptureFails));
	}
	static void CaptureWithoutTheObject()
	{
		WildBattle(Young, null, 20);
		GameRun.Play("click Batalla/viewbattlescene.boton6 BotonesBatalla");
		Assert.Equal(Configuration.IntBatalla, JuegoManager.Pantalla);
		Assert.True(GameObject.Find("AlertasPulsar(Clone)") != null);
		Assert.Empty(Engine.Exceptions);
	}
	static void CaptureFails()
	{
		WildBattle(Young, AllOcarinas, 0);
		pet wild = BattleManager.Player2.getCurrentPet();
		GameRun.Play("click viewbattlescene.boton1 BotonesBatalla");
		for (int i = 0; i < 60 && BattleManager.estado != "luchando"; i++) GameRun.Play("frames 10");
		Assert.InRange(wild.PS, 1, wild.TOTAL_PS - 1);
		Capture("Ocarina Button CaptureNormal");
		// A hurt pet needs more than half of all the song's points, and less than all of them.
		int all = (int)Field("MaximoAciertos"), needed = (int)Field("MinimoAciertos");
		Assert.InRange(needed, all / 2 + 1, all - 1);
		pet mine = BattleManager.usuario.getCurrentPet();
		int ps = mine.PS;
		GameRun.Play("frames 1300");	// no note tapped: the song ends, the pet escapes, the battle goes on
		Assert.Equal(Configuration.IntBatalla, JuegoManager.Pantalla);
		Assert.True(mine.PS < ps);
		Assert.Equal("luchando", BattleManager.estado);
		Assert.Equal(1, UsersManager.Player.getnumberTotalPets());
		Assert.Empty(Engine.Exceptions);
	}

	static object Field(string name)
	{
		return typeof(CaptureManager).GetField(name, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null);
	}

	[Fact] public void HealingNowAfterALossTakesDiamondsOrOffersThem()
	{
		GameRun.Run(typeof(CaptureTests), nameof(HealNow));
		GameRun.Run(typeof(CaptureTests), nameof(HealNowTooFewDiamonds));
	}
	static void HealNow()
	{
		WildBattle(Weak, null, 7);
		LoseBattle();
		GameRun.Play("click AlertAfterCombatLose/BotonCurarAhora Button AlertaLoseCurarAhora", "event AlertAfterCombatLose/PadreYouWin/yOUwIN IrAAventuraAhora");
		AllHealedAndSaved();
		Assert.Equal(2, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal(1, PlayerPrefs.GetInt("FlechasCurarYa"));
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.Empty(Engine.Exceptions);
	}
	static void HealNowTooFewDiamonds()
	{
		WildBattle(Weak, null, 3);
		LoseBattle();
		GameRun.Play("click AlertAfterCombatLose/BotonCurarAhora Button AlertaLoseCurarAhora");
		Assert.True(GameObject.Find("AlertasObtenTeraCoins(Clone)") != null);
		Assert.Equal(0, UsersManager.Player.Pets[0].PS);
		Assert.Equal(3, UsersManager.Player.Fichas);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void HospitalHealsForFreeAfterTheTimerThatBubblesShorten() { GameRun.Run(typeof(CaptureTests), nameof(FreeHeal)); }
	static void FreeHeal()
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, HurtPets);
		PlayerPrefs.SetString(Configuration.KeyUserObjetos, Configuration.VictoriasEsfercaCura + ",1");	// the object that brings the bubbles
		GameRun.Start();
		GameRun.Play("click Hospital BotonesMenu", "frames 60", "click PantallaHospital HospitalManager");
		Assert.True(JuegoManager.IsHealing);
		Assert.Equal(60f, JuegoManager.TotalPS_mayor * Configuration.MultiplicadorTiempoCurarPets);	// 20 PS x 3 s
		GameRun.Play("click BtnTipe2(Clone) RandomBtnHospital EffectExplosion=particulas/Explosion", "frames 1740");	// 58 s in all: under the 60 s of the timer
		Assert.False(JuegoManager.IsHealing);
		AllHealedAndSaved();
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void HospitalHealsAtOnceForDiamondsOrOffersThem()
	{
		GameRun.Run(typeof(CaptureTests), nameof(PaidHeal));
		GameRun.Run(typeof(CaptureTests), nameof(PaidHealTooFewDiamonds));
	}
	static void HurtAtTheHospital(int diamonds)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, HurtPets);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, diamonds);
		GameRun.Start();
		GameRun.Play("click Hospital BotonesMenu", "frames 60", "click PantallaHospital/BotonCurar Button BtnCurarPetsXteracoins");
	}
	static void PaidHeal()
	{
		HurtAtTheHospital(7);
		GameRun.Play("click AlertasCurarTeraCoins(Clone)/AlertRect/BotonPagar Button PagarConTeraCoins");
		AllHealedAndSaved();
		Assert.Equal(2, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal("2", GameRun.Text("HubDiamDats"));
		Assert.Empty(Engine.Exceptions);
	}
	static void PaidHealTooFewDiamonds()
	{
		HurtAtTheHospital(3);
		Assert.True(GameObject.Find("AlertasObtenTeraCoins(Clone)") != null);
		Assert.True(GameObject.Find("AlertasCurarTeraCoins(Clone)") == null);
		Assert.Equal(3, UsersManager.Player.Fichas);
		Assert.Equal(5, UsersManager.Player.Pets[0].PS);
		Assert.Empty(Engine.Exceptions);
	}
}
