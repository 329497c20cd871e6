using System.Collections;
using UnityEngine;

public class DesafiosManager : MonoBehaviour
{
	public static Hashtable ArrayArchievement = new Hashtable();

	private static DesafiosManager desafiosmanager = null;

	private static Desafio[] Desafios = new Desafio[100];

	public static void LoadDesafiosManager()
	{
		for (int i = 0; i < Desafios.Length; i++)
		{
			Desafios[i] = new Desafio();
		}
	}

	public static DesafiosManager getDesafiosManager()
	{
		if (desafiosmanager == null)
		{
			ArrayArchievement = LoadXml.LeerXML2("Desafios");
			desafiosmanager = new DesafiosManager();
		}
		return desafiosmanager;
	}

	public static void LoadDesafios()
	{
		LoadDesafiosManager();
		// Slots 1 to NumeroDesafios take the game's table (ConfigurationDesafios, filled by
		// Configuration.Inicializar). More than 99 entries would overflow the array.
		for (int i = 1; i <= Configuration.NumeroDesafios; i++)
		{
			Desafio desafio = Configuration.Desafios[i];
			Desafios[i] = desafio;
		}
	}

	/// <summary>
	/// Only the first challenge whose amount equals the count exactly is announced.
	/// </summary>
	public static void CheckCapture(int Distpets)
	{
		for (int i = 0; i < Desafios.Length; i++)
		{
			if (Desafios[i].Id != 0 && Desafios[i].Tipo == "Capturar" && Distpets == Desafios[i].Cantidad)
			{
				Alert.showAlertDesafio(IdiomaManager.GetText("terapetscatched"), Desafios[i].Titulo, " +" + Desafios[i].Puntos, IdiomaManager.GetText("Puntos"));
				break;
			}
		}
	}

	public static void CheckVictorias(int victorias)
	{
		for (int i = 0; i < Desafios.Length; i++)
		{
			if (Desafios[i].Id != 0 && Desafios[i].Tipo == "Victoria" && victorias == Desafios[i].Cantidad)
			{
				// The victory alert reuses the capture title key and adds the points label.
				Alert.showAlertDesafio(IdiomaManager.GetText("terapetscatched"), Desafios[i].Titulo, " +" + Desafios[i].Puntos, IdiomaManager.GetText("Puntos"));
				break;
			}
		}
	}

	// Google Play Games: with MostrarLogin a player who is not signed in is asked to sign in (the plug-in's
	// sign-in screen); the achievement and leaderboard screens are the plug-in's, shown once signed in.
	public static void Inicializar(bool MostrarLogin)
	{
		Debug.Log("DesafiosManager.Inicializar MostrarLogin:" + MostrarLogin + " isSignedIn:" + PlayGameServices.isSignedIn());
		if (MostrarLogin && !PlayGameServices.isSignedIn()) PlayGameServices.authenticate();
	}

	public static void ShowAllAchievements()
	{
		if (PlayGameServices.isSignedIn()) PlayGameServices.showAchievements(); else Inicializar(true);
	}

	public static void ShowAllLeaderboard()
	{
		if (PlayGameServices.isSignedIn()) PlayGameServices.showLeaderboards(); else Inicializar(true);
	}

	public static void ShowLeaderboard(string IdGameCenter, string IdAndroid)
	{
		if (PlayGameServices.isSignedIn()) PlayGameServices.showLeaderboard(IdAndroid); else Inicializar(true);
	}
}
