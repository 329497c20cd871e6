/// <summary>
/// Sets Configuration.NumeroStats and fills Configuration.Stats with five Stat entries.
/// </summary>
public class ConfigurationStats
{
    public ConfigurationStats()
    {
    }

    public static void Inicializar()
    {
        Configuration.NumeroStats = 5;
        // The array is sized one past NumeroStats so that each Stat sits at the index equal to its
        // first argument, 1 to 5. Index 0 stays null.
        Configuration.Stats = new Stat[Configuration.NumeroStats + 1];
        Configuration.Stats[1] = new Stat(1, "Frozen", 0, 0, 20, 0, 0.7f);
        Configuration.Stats[2] = new Stat(2, "Asleep", 0, 0, 15, 0, 0.7f);
        Configuration.Stats[3] = new Stat(3, "Poisoned", 12, 100, 0, 100, 0.95f);
        Configuration.Stats[4] = new Stat(4, "Paralyzed", 0, 0, 25, 12, 0.8f);
        Configuration.Stats[5] = new Stat(5, "Burned", 12, 100, 0, 100, 0.9f);
    }
}
