// Stand-in for the Google Play game services plug-in (sign-in, achievement and leaderboard screens, real-time
// multiplayer rooms, Android). Sign-in succeeds, on the next frame, for the local player whose number the setting
// GPG_PLAYER_ID gives (the environment variable; id "G:<number>"); unset, the device has no account and sign-in
// fails. The achievement and leaderboard screens print what they show. No room can connect and no message is
// delivered. Room answers come on the next frame, as the service's do.
using System;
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

public class GPGMultiplayer
{
	// The room is reported created with a network error; it never connects.
	public static void createRoomProgrammatically(int minAutoMatchPlayers, int maxAutoMatchPlayers, long exclusiveBitmask)
	{
		Prime31.AbstractManager.getThreadingCallbackHelper().addActionToQueue(() => GPGMultiplayerManager.Creada(new GPGRoom(), GPGRoomUpdateStatus.NetworkError));
	}

	// No participant can join, so the waiting room is left.
	public static void showWaitingRoom(int minParticipantsToStart)
	{
		leaveRoom();
	}

	public static void leaveRoom()
	{
		Prime31.AbstractManager.getThreadingCallbackHelper().addActionToQueue(GPGMultiplayerManager.Salida);
	}

	// The selector cannot list anyone; it closes with nobody picked.
	public static void showPlayerSelector(int minPlayersToPick, int maxPlayersToPick)
	{
	}

	// No peers: the message goes nowhere.
	public static void sendReliableRealtimeMessageToAll(byte[] message)
	{
	}
}

public class GPGMultiplayerManager
{
	public static event Action<GPGRoom, GPGRoomUpdateStatus> onRoomConnectedEvent;
	public static event Action<GPGRoom, GPGRoomUpdateStatus> onRoomCreatedEvent;
	public static event Action<string, byte[]> onRealTimeMessageReceivedEvent;
	public static event Action onDisconnectedFromRoomEvent;
	public static event Action onLeftRoomEvent;
	public static event Action<string> onPeerConnectedEvent;
	public static event Action<string> onPeerDisconnectedEvent;
	public static event Action<string> onPeerDeclinedEvent;

	internal static void Creada(GPGRoom room, GPGRoomUpdateStatus status)
	{
		if (onRoomCreatedEvent != null)
			onRoomCreatedEvent(room, status);
	}

	internal static void Salida()
	{
		if (onLeftRoomEvent != null)
			onLeftRoomEvent();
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
