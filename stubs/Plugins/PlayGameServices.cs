// Stand-in for the Google Play game services plug-in (sign-in, achievement and leaderboard screens, real-time
// multiplayer rooms, Android). Sign-in succeeds, on the next frame, for the local player whose number the setting
// GPG_PLAYER_ID gives (the environment variable; id "G:<number>"); unset, the device has no account and sign-in
// fails. The achievement and leaderboard screens print what they show. Real-time rooms: see GPGMultiplayer. Answers
// come on a later frame, as the service's do.
using System;
using System.Collections.Generic;
using System.Threading;
using UnityEngine;

public class PlayGameServices
{
	static string jugador;

	public static bool isSignedIn()
	{
		return jugador != null;
	}

	public static GPGPlayerInfo getLocalPlayerInfo()
	{
		GPGPlayerInfo info = new GPGPlayerInfo();
		info.playerId = jugador ?? string.Empty;
		return info;
	}

	public static void authenticate()
	{
		Prime31.AbstractManager.getThreadingCallbackHelper().addActionToQueue(() =>
		{
			string numero = Environment.GetEnvironmentVariable("GPG_PLAYER_ID");
			if (string.IsNullOrEmpty(numero))
			{
				Debug.Log("Google Play Games: sign-in failed, no account (GPG_PLAYER_ID is not set)");
				return;
			}
			jugador = "G:" + numero;
			Debug.Log("Google Play Games: signed in as " + jugador);
		});
	}

	// The game reports no achievement and no score to the service, so its screens list none.
	public static void showAchievements()
	{
		Debug.Log("Google Play Games: achievements of " + jugador + ": none unlocked");
	}

	public static void showLeaderboards()
	{
		Debug.Log("Google Play Games: leaderboards of " + jugador + ": no scores");
	}

	public static void showLeaderboard(string leaderboardId)
	{
		Debug.Log("Google Play Games: leaderboard " + leaderboardId + " of " + jugador + ": no scores");
	}
}

// A room goes through the relay of the server stand-in (stubs/Server, `sala`), reached over HTTP as the game's other
// requests are (http_proxy points the address at it); the rival is the other running game. Each request answers
// what came for the player; GPGMultiplayerManager polls the relay each frame while the player is in a room.
public class GPGMultiplayer
{
	public static void createRoomProgrammatically(int minAutoMatchPlayers, int maxAutoMatchPlayers, long exclusiveBitmask)
	{
		GPGMultiplayerManager.EnSala = GPGMultiplayerManager.Pedir("crear", "&mascara=" + exclusiveBitmask);
		GPGMultiplayerManager.Responder(GPGMultiplayerManager.EnSala ? "creada" : "error");
	}

	// The waiting room shows until the room connects; a room that could not be made is left at once.
	public static void showWaitingRoom(int minParticipantsToStart)
	{
		if (!GPGMultiplayerManager.EnSala)
			leaveRoom();
	}

	public static void leaveRoom()
	{
		if (GPGMultiplayerManager.EnSala)
			GPGMultiplayerManager.Pedir("salir", string.Empty);
		GPGMultiplayerManager.Salir("dejada");
	}

	// The selector cannot list anyone; it closes with nobody picked.
	public static void showPlayerSelector(int minPlayersToPick, int maxPlayersToPick)
	{
	}

	// To the connected peer; with none (the room not connected yet, or the peer gone) the message goes nowhere.
	public static void sendReliableRealtimeMessageToAll(byte[] message)
	{
		if (GPGMultiplayerManager.Rival != null)
			GPGMultiplayerManager.Pedir("enviar", "&mensaje=" + Uri.EscapeDataString(Convert.ToBase64String(message)));
	}
}

// Raises the room's events on the main thread, one answer a frame, as the plug-in's manager object does.
public class GPGMultiplayerManager : MonoBehaviour
{
	const string Relay = "http://play-games-relay/sala";

	public static event Action<GPGRoom, GPGRoomUpdateStatus> onRoomConnectedEvent;
	public static event Action<GPGRoom, GPGRoomUpdateStatus> onRoomCreatedEvent;
	public static event Action<string, byte[]> onRealTimeMessageReceivedEvent;
	public static event Action onDisconnectedFromRoomEvent;
	public static event Action onLeftRoomEvent;
	public static event Action<string> onPeerConnectedEvent;
	public static event Action<string> onPeerDisconnectedEvent;
	public static event Action<string> onPeerDeclinedEvent;

	internal static bool EnSala;	// a room made and not left: the relay is polled
	internal static string Rival;	// the connected peer
	static readonly Queue<string> respuestas = new Queue<string>();
	static GPGMultiplayerManager manager;

	// Asks the relay and queues its answer; false when it cannot be reached.
	internal static bool Pedir(string accion, string parametros)
	{
		WWW w = new WWW(Relay + "?accion=" + accion + "&jugador=" + Uri.EscapeDataString(PlayGameServices.getLocalPlayerInfo().playerId) + parametros);
		while (!w.isDone)
			Thread.Sleep(1);
		if (w.error != null)
			return false;
		foreach (string linea in w.text.Split('\n'))
			if (linea != string.Empty)
				Responder(linea);
		return true;
	}

	internal static void Responder(string linea)
	{
		if (manager == null)
		{
			GameObject go = new GameObject("GPGMultiplayerManager");
			DontDestroyOnLoad(go);
			manager = go.AddComponent<GPGMultiplayerManager>();
		}
		respuestas.Enqueue(linea);
	}

	// Out of the room: nothing more comes from it but `linea`.
	internal static void Salir(string linea)
	{
		EnSala = false;
		Rival = null;
		respuestas.Clear();
		Responder(linea);
	}

	void Update()
	{
		if (EnSala && !Pedir("recibir", string.Empty))
			Salir("desconectada");
		if (respuestas.Count == 0)
			return;
		string[] r = respuestas.Dequeue().Split(new[] { '|' }, 2);
		if (r[0] == "creada" && onRoomCreatedEvent != null)
			onRoomCreatedEvent(new GPGRoom(), GPGRoomUpdateStatus.Ok);
		else if (r[0] == "error" && onRoomCreatedEvent != null)
			onRoomCreatedEvent(new GPGRoom(), GPGRoomUpdateStatus.NetworkError);
		else if (r[0] == "conectada")
		{
			Rival = r[1];
			if (onPeerConnectedEvent != null)
				onPeerConnectedEvent(Rival);
			if (onRoomConnectedEvent != null)
				onRoomConnectedEvent(new GPGRoom(), GPGRoomUpdateStatus.Ok);
		}
		else if (r[0] == "mensaje" && onRealTimeMessageReceivedEvent != null)
			onRealTimeMessageReceivedEvent(Rival, Convert.FromBase64String(r[1]));
		else if (r[0] == "salio")
		{
			Rival = null;
			if (onPeerDisconnectedEvent != null)
				onPeerDisconnectedEvent(r[1]);
		}
		else if (r[0] == "dejada" && onLeftRoomEvent != null)
			onLeftRoomEvent();
		else if (r[0] == "desconectada" && onDisconnectedFromRoomEvent != null)
			onDisconnectedFromRoomEvent();
	}
}

public class GPGRoom
{
}

public enum GPGRoomUpdateStatus
{
	Ok,
	NetworkError
}

public class GPGPlayerInfo
{
	public string playerId { get; set; }
}
