// Stand-in for the Google Play game services plug-in (sign-in and real-time multiplayer rooms, Android).
// No network: nobody is signed in, a room can never connect and no message is delivered. Room answers come on the
// next frame, as the service's do.
using System;

public class PlayGameServices
{
	public static bool isSignedIn()
	{
		return false;
	}

	public static GPGPlayerInfo getLocalPlayerInfo()
	{
		GPGPlayerInfo info = new GPGPlayerInfo();
		info.playerId = string.Empty;
		return info;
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
