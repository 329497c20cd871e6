// Stand-in for the iOS GameCenter multiplayer plug-in. No network and no match: the matchmaker finds nobody,
// messages go nowhere and disconnecting does nothing.
public class GameCenterMultiplayerBinding
{
	public static void showMatchmakerWithMinMaxPlayers(int minPlayers, int maxPlayers)
	{
	}

	public static void sendRawMessageToAllPeers(string gameObject, string callbackMethod, byte[] bytes, bool reliably)
	{
	}

	public static void disconnectFromMatch()
	{
	}
}
