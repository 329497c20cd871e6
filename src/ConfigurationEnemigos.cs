/// <summary>
/// Boss table on Configuration: the same table as UsersManager.EnemigosFinales (filled by
/// UsersManager.LoadUsersManager, which CargarCadenaEnemigoFinal and CreatePlayer2 read), not a copy.
/// </summary>
public class ConfigurationEnemigos
{
    public ConfigurationEnemigos()
    {
    }

    public static void Inicializar()
    {
        Configuration.EnemigosFinales = UsersManager.EnemigosFinales;
    }
}
