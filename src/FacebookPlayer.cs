/// <summary>
/// A Facebook friend; BattleManager.CargaFotosFacebook only names the type.
/// </summary>
public class FacebookPlayer {
}
