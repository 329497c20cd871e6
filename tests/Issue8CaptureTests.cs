// Issue 8 (capture, progression, hospital): J12-J15 from the start, through the host's commands.
using UnityEngine;
using Xunit;

public class Issue8CaptureTests
{
	// Two hurt pets (PS 5 of 20, PS 9 of 20): a saved game, so the start opens the menu.
	const string HurtPets = "17,5,Flamy,5,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0#20,5,Leafy,9,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0";

	static void AllHealedAndSaved()
	{
		foreach (pet p in UsersManager.Player.Pets)
			Assert.Equal(p.TOTAL_PS, p.PS);
		foreach (string saved in PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#'))
			Assert.Equal(saved.Split(',')[16], saved.Split(',')[3]);
	}

	[Fact] public void HospitalHealsForFreeAfterTheTimerThatBubblesShorten() { GameRun.Run(typeof(Issue8CaptureTests), nameof(FreeHeal)); }
	static void FreeHeal()
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, HurtPets);
		PlayerPrefs.SetString(Configuration.KeyUserObjetos, Configuration.VictoriasEsfercaCura + ",1");	// the object that brings the bubbles
		GameRun.Start();
		GameRun.Play("click Hospital BotonesMenu", "frames 60", "click PantallaHospital HospitalManager");
		Assert.True(JuegoManager.IsHealing);
		Assert.Equal(60f, JuegoManager.TotalPS_mayor * Configuration.MultiplicadorTiempoCurarPets);	// 20 PS x 3 s
		// The bubble prefab carries RandomBtnHospital and its explosion; the host gives no object-valued inspector fields.
		GameObject.Find("BtnTipe2(Clone)").AddComponent<RandomBtnHospital>().EffectExplosion = (GameObject)Resources.Load("particulas/Explosion");
		GameRun.Play("click BtnTipe2(Clone) RandomBtnHospital", "frames 1740");	// 58 s in all: under the 60 s of the timer
		Assert.False(JuegoManager.IsHealing);
		AllHealedAndSaved();
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void HospitalHealsAtOnceForDiamondsOrOffersDiamonds() { GameRun.Run(typeof(Issue8CaptureTests), nameof(PaidHeal)); }
	static void PaidHeal()
	{
		GameRun.NewSave();
		PlayerPrefs.SetString(Configuration.KeyUserPets, HurtPets);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, 7);
		GameRun.Start();
		GameRun.Play("click Hospital BotonesMenu", "frames 60",
			"click PantallaHospital/BotonCurar Button BtnCurarPetsXteracoins",
			"click AlertasCurarTeraCoins(Clone)/AlertRect/BotonPagar Button PagarConTeraCoins");
		AllHealedAndSaved();
		Assert.Equal(2, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal("2", GameRun.Text("HubDiamDats"));
		// Hurt again with 2 diamonds left: the diamond offer instead, nothing taken.
		UsersManager.Player.Pets[0].PS = 1;
		GameRun.Play("click PantallaHospital/BotonCurar Button BtnCurarPetsXteracoins");
		Assert.NotNull(GameObject.Find("AlertasObtenTeraCoins(Clone)"));
		Assert.Equal(2, UsersManager.Player.Fichas);
		Assert.Equal(1, UsersManager.Player.Pets[0].PS);
		Assert.Empty(Engine.Exceptions);
	}
}
