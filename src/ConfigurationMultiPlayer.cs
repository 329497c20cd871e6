/// <summary>
/// Fills the shared Configuration with five multiplayer cups, ordered Starter to Honor with rising
/// numeric arguments; Inicializar must run before anything reads Configuration.MultiPlayerLevels.
/// </summary>
public class ConfigurationMultiPlayer
{
    public static void Inicializar()
    {
        Configuration.NumeroCategoriasMultiPlayer = 5;
        // The array length comes from the count set just above; raising that count without adding
        // entries leaves null slots.
        Configuration.MultiPlayerLevels = new MultiPlayerLevel[Configuration.NumeroCategoriasMultiPlayer];

        // In every entry the two long arguments add up to 4294967295.
        Configuration.MultiPlayerLevels[0] = new MultiPlayerLevel(2, "Starter Cup",10, 0, 1, 500, false, ((long) 4294967280), ((long) 15), false) ;
        Configuration.MultiPlayerLevels[1] = new MultiPlayerLevel(3, "Amateur Cup",30, 250, 2, 2500, false, ((long) 4294967040), ((long) 255), false) ;
        Configuration.MultiPlayerLevels[2] = new MultiPlayerLevel(4, "Expert Cup", 50, 1000, 4, 10000, false, ((long) 4294963200), ((long) 4095), false) ;
        Configuration.MultiPlayerLevels[3] = new MultiPlayerLevel(5, "Master Cup", 75, 2500, 6, 25000, false, ((long) 4294901760), ((long) 65535), false) ;
        Configuration.MultiPlayerLevels[4] = new MultiPlayerLevel(6, "Honor Cup", -1, 5000, 8, 50000, false, ((long) 4293918720), ((long) 1048575), false) ;
    }


}
