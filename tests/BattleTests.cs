// Battles (J5-J11): from the start through the host's commands - the joystick on the map, taps on the
// battle's buttons and panels, and the animation events the missing clips would fire.
using UnityEngine;
using Xunit;

public class BattleTests
{
	// Saved pets: id,level,name,PS,AT,DF,VE,AT_EXP,DF_EXP,exp,6 genes,TOTAL_PS,victorias,combates,sex,object,attacks,
	// affinity,colour. The load works the stats out again from level and genes (SetLevel), PS keeping its loss.
	const string Strong = "17,20,Flamy,50,26,23,29,31,25,0,1,1,1,1,1,1,50,0,0,0,-1,1@2,0,-1";
	const string Young = "17,5,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@270,0,-1";	// Spark, Materia Oscura
	const string Weak = "17,1,Flamy,1,6,6,6,6,6,0,1,1,1,1,1,1,11,0,0,0,-1,1,0,-1";
	// A new game's starter as its story saves it (GameMenuTests NewGame plays that story), with objects 341 and 342.
	const string Starter = "20,3,Hojarelito,15,8,9,8,9,8,27,0,10,25,4,19,5,15,0,0,2,0,70@229,0,-1";

	static void Start(string pets, string objects = null)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, pets);
		if (objects != null) PlayerPrefs.SetString(Configuration.KeyUserObjetos, objects);
		GameRun.Start();
		GameRun.Play("frames 30", "click JugarAventura BotonesMenu", "frames 5");
	}

	// One cell a press on the map's joystick: 0 up, 1 right, 2 down, 3 left. The new game starts at 7,7 on map 1.
	static void Walk(int direction, int cells)
	{
		for (int i = 0; i < cells; i++) GameRun.Play("hold BotonJoystick" + direction + " BoxCollider 2", "frames 5");
	}

	// To the grass of map 1 (x 2-4, y 2-4), then back and forth on it until a wild pet comes out.
	static void WildBattle()
	{
		Walk(0, 3);
		Walk(3, 3);
		for (int i = 0; i < 30 && JuegoManager.Pantalla != Configuration.IntBatalla; i++) Walk(i % 2 == 0 ? 3 : 1, 1);
	}

	// The intro panel: a clip makes it tappable, the tap plays its exit, whose clip moves to the battle.
	static void Intro(string shown, string exit)
	{
		GameRun.Play("click AlertComienzaPartidoNew/" + shown + " AnimacionVacia", "event AlertComienzaPartidoNew/" + shown + " ActivarPulsado",
			"click AlertComienzaPartidoNew Button PulsarAlertaBatalla",
			"click AlertComienzaPartidoNew/" + exit + " AnimacionVacia", "event AlertComienzaPartidoNew/" + exit + " IrABatalla", "frames 10");
	}

	// A tap on the battle's buttons, then the turn plays until the player chooses again or someone faints.
	static void Tap(string command)
	{
		GameRun.Play(command);
		for (int i = 0; i < 80 && !Choosing(); i++) GameRun.Play("frames 10");
	}

	static bool Choosing()
	{
		string s = BattleManager.estado;
		return s == "luchando" || s == "getexperience" || s == "getexperienceenemy" || s == "finalizado";
	}

	static int PP(pet p)
	{
		int n = 0;
		foreach (Attack a in p.attacks) if (a != null) n += a.pp;
		return n;
	}

	// Attacks until the enemy faints, then its death clip ends and the panels pass: coins and the last one end on
	// clips calling their panel's Button, experience runs by itself.
	static void Win()
	{
		for (int i = 0; i < 10 && BattleManager.Player2.getPetNumberVivos() > 0; i++) Tap("click viewbattlescene.boton1 BotonesBatalla");
		GameRun.Play("frames 90", "click Batalla/PetPlayer2/viewbattlescene.enemyimagen InjuredEffects",
			"event Batalla/PetPlayer2/viewbattlescene.enemyimagen CalcularMuertePet", "frames 30",
			"click NewDineroNuevo(Clone)/AlertMoney Button", "event NewDineroNuevo(Clone)/AlertMoney ExitPanelMoney", "frames 90",
			"click NewLastAlert(Clone)/LastAlert Button", "event NewLastAlert(Clone)/LastAlert PasarAlertExp", "frames 20");
	}

	static void Story()
	{
		for (int i = 0; i < 20 && JuegoManager.Pantalla == Configuration.IntHistoria; i++) GameRun.Play("click HistoriaPrefb/HitHistoria BoxCollider");
	}

	[Fact] public void SteppingOnGrassStartsAWildBattle() { GameRun.Run(typeof(BattleTests), nameof(Wild)); }
	static void Wild()
	{
		Start(Young);
		WildBattle();
		Assert.Equal(Configuration.IntBatalla, JuegoManager.Pantalla);
		Assert.Equal("explore", BattleManager.tipozona);
		int wild = BattleManager.Player2.getCurrentPet().id_pet;
		Assert.Contains(ZonesManager.getZonaWithID(1).Pets, z => z != null && z.id != 0 && !z.OnlyFight && z.Pet.id_pet == wild);
		Intro("Player2Explore", "Player2Explore");
		Assert.Equal("luchando", BattleManager.estado);
		Assert.Equal("attacker", GameObject.Find("viewbattlescene.boton1").GetComponent<BotonesBatalla>().nextfunc);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void BeatingATrainerGivesAVictoryCoinsAndEndsTheTile() { GameRun.Run(typeof(BattleTests), nameof(Trainer)); }
	static void Trainer()
	{
		Start(Strong);
		Walk(0, 4);
		Walk(1, 2);		// 9,3: the trainer at 9,2 faces down
		Assert.Equal("fight", BattleManager.tipozona);
		Intro("Player1/Pet1", "Player2Fight");
		Win();
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.Equal(1, PlayerPrefs.GetInt(Configuration.KeyUserVictorias));
		Assert.Equal("First Victory", GameRun.Text("AlertasDesafio_Nuevo(Clone)/AlertRectDesafio/TituloDesafio"));	// the table's achievement for 1 victory
		Assert.Equal(1, PlayerPrefs.GetInt(Configuration.KeyUserCombates));
		Assert.Equal(JuegoManager.MinimoDinero + JuegoManager.DineroMultiplicator + JuegoManager.DineroMultiplicator2, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		Assert.False(AventuraManager.MiMapa.Tiles[9, 2].Activo);
		Assert.Empty(Engine.Exceptions);
	}

	// The loss counts one battle (the lost fight counted two) and the player steps back off the trainer's cell.
	[Fact] public void LosingToATrainerCountsOneBattleAndStepsBack() { GameRun.Run(typeof(BattleTests), nameof(Loss)); }
	static void Loss()
	{
		Start(Weak);
		Walk(0, 4);
		Walk(1, 2);
		Intro("Player1/Pet1", "Player2Fight");
		for (int i = 0; i < 5 && BattleManager.estado != "finalizado"; i++) Tap("click viewbattlescene.boton1 BotonesBatalla");
		Assert.Equal("finalizado", BattleManager.estado);
		Assert.Equal(1, UsersManager.Player.combates);
		Assert.Equal(1, PlayerPrefs.GetInt(Configuration.KeyUserCombates));
		Assert.Equal(0, PlayerPrefs.GetInt(Configuration.KeyUserVictorias));
		Assert.Equal(new[] { 8, 3 }, new[] { AventuraManager.PersonajePlayer.Xtile, AventuraManager.PersonajePlayer.Ytile });
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void BeatingTheBossOpensTheNextZoneAndPlaysItsStory() { GameRun.Run(typeof(BattleTests), nameof(Boss)); }
	static void Boss()
	{
		Start(Starter, "341,1#342,1");
		Walk(0, 3);
		Walk(1, 8);		// through the door at 14,4 to map 13
		Walk(1, 9);
		Walk(0, 2);		// the walls around the stairs at 10,2 stop it at 10,4
		Assert.Equal(new[] { 13, 10, 4 }, new[] { AventuraManager.MiMapa.Id, AventuraManager.PersonajePlayer.Xtile, AventuraManager.PersonajePlayer.Ytile });
		Walk(3, 3);
		Walk(0, 3);
		Walk(1, 2);		// 9,1: the boss at 10,1, above the stairs (EnemigosFinales[1]), tells its story first
		Assert.Equal(Configuration.IntHistoria, JuegoManager.Pantalla);
		Assert.Equal(1, HistoriaManager.InicioGlobal);	// its first story, lines 1-4: line 4 returns 2, the battle
		Story();
		Assert.False(HistoriaManager.HistoriaActiva);
		Assert.Equal(Configuration.IntBatalla, JuegoManager.Pantalla);
		Assert.Equal("fight", BattleManager.tipozona);
		Assert.Empty(Engine.Exceptions);
		Intro("Player1/Pet1", "Player2Fight");
		Win();
		Assert.Equal(1, ZonesManager.UltimaZonaActiva);
		Assert.Equal(0, AventuraManager.TileActivo(13, 10, 1));
		Assert.Equal(Configuration.IntHistoria, JuegoManager.Pantalla);	// the story after the win, lines 5-8
		Story();
		// Line 8 sets its mission: it stands in the way again, asking for the wrench (349; AdventureTests Trade).
		Assert.Equal(2, AventuraManager.TileActivo(13, 10, 1));
		Assert.False(AventuraManager.MiMapa.Tiles[10, 1].Caminable);
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void AnAttackDamagesSpendsPPGetsAnAnswerSetsAStateAndFaints() { GameRun.Run(typeof(BattleTests), nameof(Attack)); }
	static void Attack()
	{
		Start(Young);
		WildBattle();
		Intro("Player2Explore", "Player2Explore");
		pet mine = BattleManager.usuario.getCurrentPet(), wild = BattleManager.Player2.getCurrentPet();
		int myPP = mine.attacks[0].pp, wildPP = PP(wild);
		Tap("click viewbattlescene.boton1 BotonesBatalla");
		Assert.True(wild.PS < wild.TOTAL_PS);
		Assert.Equal(myPP - 1, mine.attacks[0].pp);
		Assert.Equal(wildPP - 1, PP(wild));		// the enemy answered
		Tap("click viewbattlescene.boton2 BotonesBatalla");	// Materia Oscura: paralyses for sure
		Assert.Equal(4, wild.stat);
		for (int i = 0; i < 10 && wild.PS > 0; i++) Tap("click viewbattlescene.boton1 BotonesBatalla");
		Assert.Equal(0, wild.PS);
		Assert.Equal(0, BattleManager.Player2.getPetNumberVivos());
		Assert.Equal("getexperience", BattleManager.estado);
		Assert.Empty(Engine.Exceptions);
	}

	// Megathunder (61) names an effect cell that its table leaves empty: the effect drawn at random stands.
	[Fact] public void AnAttackWithoutItsOwnEffectStillPlays() { GameRun.Run(typeof(BattleTests), nameof(Megathunder)); }
	static void Megathunder()
	{
		Start(Young.Replace("1@270", "61"));
		WildBattle();
		Intro("Player2Explore", "Player2Explore");
		pet wild = BattleManager.Player2.getCurrentPet();
		Tap("click viewbattlescene.boton1 BotonesBatalla");
		Assert.True(wild.PS < wild.TOTAL_PS);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void SwitchingPetGivesTheEnemyAFreeAttackAndAFaintedPetCantBeChosen() { GameRun.Run(typeof(BattleTests), nameof(Switch)); }
	static void Switch()
	{
		Start(Young + "#17,5,Sparky,20,1,1,1,1,1,0,1,1,1,1,1,1,20,0,0,0,-1,1,0,-1#17,5,Ashy,0,1,1,1,1,1,0,1,1,1,1,1,1,20,0,0,0,-1,1,0,-1");
		WildBattle();
		Intro("Player2Explore", "Player2Explore");
		pet wild = BattleManager.Player2.getCurrentPet();
		int wildPP = PP(wild);
		GameRun.Play("click Batalla/BtnChangePet Button BtnChangePet");	// the team panel: Pet1 Sparky, Pet2 Ashy (fainted)
		GameRun.Play("click ChangePetNuevo(Clone)/BaseChangePetBattle/Pet2/SelectPet Button Alert AlertsNumber=9");
		Assert.Equal(0, BattleManager.usuario.currentpet);
		Assert.Equal(IdiomaManager.GetText("MascotaMuerta"), GameRun.Text("Alertas(Clone)/AlertRect/AlertText"));
		Tap("click ChangePetNuevo(Clone)/BaseChangePetBattle/Pet1/SelectPet Button Alert AlertsNumber=9");
		Assert.Equal("Sparky", BattleManager.usuario.getCurrentPet().Name);
		Assert.Equal(wildPP - 1, PP(wild));		// the enemy's free attack
		Assert.Equal(35, BattleManager.usuario.getCurrentPet().attacks[0].pp);
		Assert.Equal("luchando", BattleManager.estado);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void AnObjectFromTheBagActsOnTheChosenPetAndIsSpent() { GameRun.Run(typeof(BattleTests), nameof(Bag)); }
	static void Bag()
	{
		Start(Young + "#17,5,Sparky,5,1,1,1,1,1,0,1,1,1,1,1,1,20,0,0,0,-1,1,0,-1", "13,2");	// two Cherries (+30 PS)
		WildBattle();
		Intro("Player2Explore", "Player2Explore");
		pet wild = BattleManager.Player2.getCurrentPet(), sparky = BattleManager.usuario.Pets[1];
		int wildPP = PP(wild);
		GameRun.Play("click viewbattlescene.boton7 BotonesBatalla", "click BagBattle/BaseObjectsBattle/MisPets/Pet2 Button Alert AlertsNumber=8 NumPet=2");
		Tap("click BagBattle/BaseObjectsBattle/MisObjetos/Objeto1 Button Alert AlertsNumber=8");
		Assert.Equal(sparky.TOTAL_PS, sparky.PS);
		Assert.Equal(1, BattleManager.usuario.Objetos[0].Quantity);
		Assert.Equal(wildPP - 1, PP(wild));		// the enemy attacks next
		Assert.Equal("luchando", BattleManager.estado);
		Assert.Empty(Engine.Exceptions);
	}

	// A wrong drum fails and the battle goes on (it was left stuck); the sequence repeated right flees.
	[Fact] public void RepeatingTheDrumsRightFleesAndAWrongDrumFails() { GameRun.Run(typeof(BattleTests), nameof(Flee)); }
	static void Flee()
	{
		Start(Young);
		WildBattle();
		Intro("Player2Explore", "Player2Explore");
		// The escape button holds the panel prefab; the panel carries EscaparManager with the glow it flashes.
		GameRun.Play("click Batalla/Escapar Escapar PantallaEscape=Batalla/PantallaEscape",
			"click Simon EscaparManager BotonBrillo=Batalla/BotonBrillo", "frames 200");	// the drums play the sequence
		GameRun.Play("click Simon/SimBot" + (EscaparManager.Cadena[0] - '0' + 1) % 5 + " BotonSimon");
		Assert.Equal(IdiomaManager.GetTextMulti("NoEscapar", 20), GameRun.Text("Alertas(Clone)/AlertRect/AlertText"));
		Assert.Equal(Configuration.IntBatalla, JuegoManager.Pantalla);
		Assert.Equal("luchando", BattleManager.estado);
		Tap("click viewbattlescene.boton1 BotonesBatalla");
		Assert.Equal(34, BattleManager.usuario.getCurrentPet().attacks[0].pp);
		GameRun.Play("click Batalla/Escapar Escapar", "click Simon EscaparManager BotonBrillo=Batalla/BotonBrillo", "frames 200");
		foreach (char drum in EscaparManager.Cadena) GameRun.Play("click Simon/SimBot" + drum + " BotonSimon");
		GameRun.Play("click Simon/SimBot0 BotonSimon", "frames 40");	// a tap in the second before it flees is not heard
		Assert.Equal(Configuration.IntZonaAventura, JuegoManager.Pantalla);
		Assert.Empty(Engine.Exceptions);
	}
}
