// Team, pet sheet, backpack, library: J18, J19, J20 and J25 of shared/JOBS.md, played from Main through
// the host's commands.
using UnityEngine;
using Xunit;

public class TeamTests
{
	// Three pets (Flamy holds nothing, Leafy holds object 52) and a bag; the save opens the menu.
	static void SavedTeam(string objetos)
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets,
			"17,8,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0" +
			"#20,6,Leafy,22,12,10,11,9,9,0,1,1,1,1,1,1,22,0,0,0,52,1@2,0,0" +
			"#35,7,Wavy,24,12,10,11,9,9,0,1,1,1,1,1,1,24,0,0,0,-1,1@2,0,0");
		PlayerPrefs.SetString(Configuration.KeyUserObjetos, objetos);
		GameRun.Start();
		GameRun.Play("frames 30");
	}

	static string SavedIds()
	{
		string ids = "";
		// Each '#'-separated pet record starts with its species id, so a saved team of 17, 20 and
		// 35 comes out as "17 20 35".
		foreach (string p in PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#')) ids += p.Split(',')[0] + " ";
		return ids.Trim();
	}

	[Fact] public void DraggingReordersTheTeamSaveKeepsItCancelDiscardsIt() { GameRun.Run(typeof(TeamTests), nameof(ReorderTeam)); }
	static void ReorderTeam()
	{
		SavedTeam("17,1");
		// The drag moves the first slot onto the third, and Cancel then leaves the menu, the save
		// and the in-memory team unchanged.
		GameRun.Play("click EquipoBotonMenu BotonesMenu", "drag 0 BoxCollider 3 2", "click TinfoCancel BoxCollider", "frames 40");
		Assert.Equal(Configuration.IntMenu, JuegoManager.Pantalla);
		Assert.Equal("17 20 35", SavedIds());
		Assert.Equal(17, UsersManager.Player.Pets[0].id_pet);

		// The same drag confirmed with Save swaps the ends of the team, so Flamy (17) moves into
		// the third place in both the save and UsersManager.Player.Pets.
		GameRun.Play("click EquipoBotonMenu BotonesMenu", "drag 0 BoxCollider 3 2", "click TinfoSave BoxCollider", "frames 40");
		Assert.Equal(Configuration.IntMenu, JuegoManager.Pantalla);
		Assert.Equal("35 20 17", SavedIds());
		Assert.Equal("Flamy", UsersManager.Player.Pets[2].Name);
		GameRun.Play("attach NombrePet3 GetNamePet PosPet=3");	// a label of the third slot follows the team
		Assert.Equal("Flamy", GameRun.Text("NombrePet3"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void PetSheetGivesAnObjectAndTakesTheHeldOneBack() { GameRun.Run(typeof(TeamTests), nameof(GiveAndTakeBack)); }
	static void GiveAndTakeBack()
	{
		SavedTeam("42,1");
		GameRun.Play("click EquipoBotonMenu BotonesMenu",
			"click Equipo/BaseInfoPet/InfoPet1 InfoVerFicha PosPet=0",
			"click Biblioteca2PetSoloMio(Clone)/Item Button EquipMochila Buttons=2",
			"click ScrollBag/Usar PulsoObjBag",
			"click AlertUsar/AlertRect/BtnUsar Button BotonUsarObjeto");
		// Giving object 42 from the bag puts it on the first pet, and TieneObjetoDameID then
		// returns -1 because the bag no longer lists it.
		Assert.Equal(42, UsersManager.Player.Pets[0].ObjetoPet.Id);
		Assert.Equal(-1, UsersManager.Player.TieneObjetoDameID(42));

		// The second sheet is Leafy's, which holds 52; BtnQuitar takes the object off the pet and
		// back into the bag.
		GameRun.Play("click Equipo/BaseInfoPet/InfoPet2 InfoVerFicha PosPet=1",
			"click Biblioteca2PetSoloMio(Clone)/Item Button EquipMochila Buttons=2",
			"click AlertChangeObj/AlertRect/BtnQuitar CambiarObjeto");
		string[] pets = PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#');
		// Field 20 of a saved pet record is its held object: Flamy now has 42, and Leafy's 52 has
		// been replaced by 0.
		Assert.Equal("42", pets[0].Split(',')[20]);
		Assert.Equal("0", pets[1].Split(',')[20]);
		// The bag string is now only "52,1", since 42 left it and 52 came back with a count of
		// one.
		Assert.Equal("52,1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void BackpackBrowsesTabsAndAStatObjectIsSpentOnAPet() { GameRun.Run(typeof(TeamTests), nameof(UseObject)); }
	static void UseObject()
	{
		// The bag holds object 17 twice, 42 once and 7 three times, written as '#'-separated
		// id,count pairs.
		SavedTeam("17,2#42,1#7,3");
		GameRun.Play("click MenuBag Button Bag", "frames 60", "click TabInGame Button InGame");
		Assert.Equal(Configuration.IntMochila, JuegoManager.Pantalla);
		// The InGame tab puts object 7 first in MochilaManager.ObjetosGuardados.
		Assert.Equal(7, MochilaManager.ObjetosGuardados[0].Id);
		GameRun.Play("click TabEquipar Button Equipar", "click ScrollBag/Usar PulsoObjBag",
			"click AlertUsar/AlertRect/BtnUsar Button BotonUsarObjeto");
		// The Equipar tab lists only object 42 of the three, so the count is 1.
		Assert.Equal(1, MochilaManager.NumeroObjetos);
		Assert.Equal(42, MochilaManager.ObjetosGuardados[0].Id);
		Assert.Equal(0, UsersManager.Player.Pets[0].ObjetoPet.Id);	// from the plain bag the use button does nothing

		int at = UsersManager.Player.Pets[0].AT;
		GameRun.Play("click EquipoBotonMenu BotonesMenu",
			"click Equipo/BaseInfoPet/InfoPet1 InfoVerFicha PosPet=0",
			"click Biblioteca2PetSoloMio(Clone)/Mochila Button EquipMochila Buttons=1",
			"click ScrollBag/Usar PulsoObjBag",
			"click AlertUsar/AlertRect/BtnUsar Button BotonUsarObjeto");
		// Using the bag from the pet sheet spends one of object 17: its count drops from 2 to 1
		// and the first pet's AT rises by one.
		Assert.Equal(at + 1, UsersManager.Player.Pets[0].AT);
		Assert.Equal("17,1#42,1#7,3", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		// Field 4 of the first saved record holds AT, so the raised value is written back to the
		// save.
		Assert.Equal((at + 1).ToString(), PlayerPrefs.GetString(Configuration.KeyUserPets).Split(',')[4]);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void MushroomRaisesTheLevelAndTeachesTheNewAttackInTheChosenSlot() { GameRun.Run(typeof(TeamTests), nameof(LevelUpAndAttack)); }
	static void LevelUpAndAttack()
	{
		SavedTeam("23,1");
		GameRun.Play("click EquipoBotonMenu BotonesMenu",
			"click Equipo/BaseInfoPet/InfoPet1 InfoVerFicha PosPet=0",
			"click Biblioteca2PetSoloMio(Clone)/Mochila Button EquipMochila Buttons=1",
			"click ScrollBag/Usar PulsoObjBag",
			"click AlertUsar/AlertRect/BtnUsar Button BotonUsarObjeto",
			"click NewAttack(Clone)1/Alert/Ataque3 Button Alert AlertsNumber=3");
		// Flamy was saved at level 8 (field 1), and the mushroom, object 23, takes it to 9.
		string[] flamy = PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#')[0].Split(',');
		Assert.Equal("9", flamy[1]);
		// Field 21 lists the attacks joined by '@'; picking Ataque3 in the new-attack alert
		// appends 384 after the existing 1 and 2.
		Assert.Equal("1@2@384", flamy[21]);	// species 17 learns attack 384 at level 9 (ConfigurationPets)
		Assert.Equal(-1, UsersManager.Player.TieneObjetoDameID(23));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void LibraryPagesHideUnseenPetsAndOpensSpeciesAndZoneSheets() { GameRun.Run(typeof(TeamTests), nameof(Library)); }
	static void Library()
	{
		SavedTeam("17,1");
		PlayerPrefs.SetString(Configuration.KeyUserBiblioteca, new string('0', 17) + "1" + new string('0', 143));
		// The save was already loaded by Start, so the player reloads it to pick up the new
		// library string.
		UsersManager.Player.LoadDataGamePrefs();
		GameRun.Play("click Libreria BotonesMenu",
			"click Biblioteca2(Clone)/BiblioBotonPets BotonesBiblioteca2",
			"click Biblioteca2Pets(Clone)/MasPets BotonesBiblioteca2");
		Assert.Equal(Configuration.IntBiblioteca, JuegoManager.Pantalla);
		Assert.Equal("2/14", GameRun.Text("Biblioteca2Pets(Clone)/Pagina/Texto"));
		Assert.Equal("1/161", GameRun.Text("Biblioteca2Pets(Clone)/CuantosPets/Texto"));
		// On the second page Pet6 is unseen and its face is drawn black, while Pet5, species 17,
		// keeps its colour.
		Assert.Equal(Color.black, GameObject.Find("Biblioteca2Pets(Clone)/Pet6/Cara").renderer.material.color);
		Assert.NotEqual(Color.black, GameObject.Find("Biblioteca2Pets(Clone)/Pet5/Cara").renderer.material.color);

		GameRun.Play("click Biblioteca2Pets(Clone)/Pet5 BotonesBiblioteca2");
		pet especie = PetsManager.DameMascota(17);
		Assert.Equal(especie.AT_def.ToString(), GameRun.Text("Biblioteca2PetSolo(Clone)/Stats/TxtAT"));
		Assert.Equal(JuegoManager.LimitarTexto(IdiomaManager.GetText("ATTACK" + especie.attackstotales[0].id), 12),
			GameRun.Text("Biblioteca2PetSolo(Clone)/Ataques/Ataque1/Nombre"));
		GameRun.Play("click Biblioteca2PetSolo(Clone)/VolverBiblioteca2PetSolo BotonesBiblioteca2",
			"click Biblioteca2Pets(Clone)/Pet6 BotonesBiblioteca2");
		// An unseen pet's sheet shows "-" in place of its stats.
		Assert.Equal("-", GameRun.Text("Biblioteca2PetSolo(Clone)/Stats/TxtAT"));

		GameRun.Play("click Biblioteca2PetSolo(Clone)/VolverBiblioteca2PetSolo BotonesBiblioteca2",
			"click Biblioteca2Pets(Clone)/VolverBibliotecaPets2 BotonesBiblioteca2",
			"click Biblioteca2(Clone)/BiblioBotonZonas BotonesBiblioteca2",
			"click Biblioteca2Zonas(Clone)/MasZonas BotonesBiblioteca2",
			"click Biblioteca2Zonas(Clone)/Zona2 BotonesBiblioteca2");
		// Zona2 on the second zone page opens zone 8, whose sheet shows owned pets over the zone's
		// total.
		Zona zona = ZonesManager.getZonaWithID(8);
		Assert.Equal(IdiomaManager.GetText("ZONA8"), GameRun.Text("Biblioteca2ZonaSolo(Clone)/Nombre"));
		Assert.Equal(zona.GetNumberPetsZoneTengo() + "/" + zona.GetNumberPetsZone(), GameRun.Text("Biblioteca2ZonaSolo(Clone)/Puntuacion"));

		GameRun.Play("click Biblioteca2ZonaSolo(Clone)/VolverBiblioteca2ZonaSolo BotonesBiblioteca2",
			"click Biblioteca2Zonas(Clone)/VolverBiblioteca2 BotonesBiblioteca2", "frames 30",
			"click Libreria BotonesMenu",
			"click Biblioteca2(Clone)/BiblioBotonItems BotonesBiblioteca2",
			"click Biblioteca2Items(Clone)/BiblioBotonItemInGame BotonesBiblioteca2");
		// The in-game item list fits on one page and runs from object 7 in Item1 to 16 in Item10.
		Assert.Equal("1/1", GameRun.Text("Biblioteca2ItemsListado(Clone)/Pagina/Texto"));
		Assert.Equal(7, GameObject.Find("Biblioteca2ItemsListado(Clone)/Item1").GetComponent<BotonesBiblioteca2>().IdQue);
		Assert.Equal(16, GameObject.Find("Biblioteca2ItemsListado(Clone)/Item10").GetComponent<BotonesBiblioteca2>().IdQue);

		GameRun.Play("click Biblioteca2ItemsListado(Clone)/VolverItemsListado BotonesBiblioteca2",
			"click Biblioteca2(Clone)/BiblioBotonTipos BotonesBiblioteca2");
		// Opening the types screen destroys the Biblioteca2 menu instead of stacking on top of it.
		Assert.True(GameObject.Find("BiblioTipos(Clone)") != null && GameObject.Find("Biblioteca2(Clone)") == null);
		Assert.Empty(Engine.Exceptions);
	}
}
