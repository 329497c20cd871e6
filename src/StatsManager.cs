/*
 * Keeps a static table of the five status effects and looks them up by id. getStatsManager reads
 * the StatsPlistUnity XML into ArrayStatsXml once, and loadstats fills the table that Damestat
 * reads.
 */
using System.Collections;

public class StatsManager
{
	private static StatsManager statsmanager = null;

	private static Hashtable ArrayStatsXml = new Hashtable();

	private static Stat[] Stats = new Stat[100];

	private StatsManager()
	{
	}

	public static void getStatsManager()
	{
		if (statsmanager == null)
		{
			ArrayStatsXml = LoadXml.LeerXML2("StatsPlistUnity");
			statsmanager = new StatsManager();
		}
	}

	public static void loadstats()
	{
		// Size 6 leaves index 0 empty so that ids 1 to 5 index directly. Damestat(0) returns null,
		// ids above 5 throw IndexOutOfRangeException, and before loadstats every slot is null.
		Stats = new Stat[6];
		Stats[1] = new Stat(1, "Frozen", 0, 0, 20, 0);
		Stats[2] = new Stat(2, "Asleep", 0, 0, 15, 0);
		Stats[3] = new Stat(3, "Poisoned", 12, 100, 0, 100);
		Stats[4] = new Stat(4, "Paralyzed", 0, 0, 25, 12);
		Stats[5] = new Stat(5, "Burned", 12, 100, 0, 100);
	}

	public static Stat Damestat(int id_stat)
	{
		return Stats[id_stat];
	}
}
