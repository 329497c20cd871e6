/*
 * Keeps a static table of encounter strings, the current player and the first-run flow in which a
 * new player picks a starting pet. LoadUsersManager resets Player and fills EnemigosFinales by
 * index through CargarMalo. UserExist calls it first, then either reloads saved data from
 * PlayerPrefs or starts the story sequence with the fields of entry 1. Update watches for a click
 * on a pet object while the camera sits in a fixed x range, builds and saves the new player in
 * Savegamenewuser, and after a count of calls moves the camera to the menu. All state is static,
 * so every caller shares one Player, one table and one click counter.
 */
using UnityEngine;
using System;

public class UsersManager : MonoBehaviour {
	private static UsersManager usersmanager = null;
	/// <summary>
	/// pet1 to pet4 are filled by NuevoUserPets with catalogue ids 1, 5, 9 and 13; nothing in this
	/// class assigns pet5.
	/// </summary>
	public static pet pet1;
	public static pet pet2;
	public static pet pet3;
	public static pet pet4;
	public static pet pet5;
	/// <summary>
	/// Shared current player. LoadUsersManager replaces it with an empty User, and setPlayer and
	/// Savegamenewuser replace it again, so any reference taken earlier goes stale after either
	/// call.
	/// </summary>
	public static User Player = null;
	/// <summary>
	/// Set true only on the no-saved-data path of UserExist; nothing in this class sets it back to
	/// false.
	/// </summary>
	public static bool flytoUser = false;
	public static bool Usernew = false;
	/// <summary>
	/// Only written here, where Update clears it after a capture click.
	/// </summary>
	public static bool clickon = false;
	public static int UltimaZona=-1;
	/// <summary>
	/// Counts Update calls while Stm is true; once it passes 200 the camera moves to the menu and
	/// both values reset.
	/// </summary>
	private static int Stmc;
	private static bool Stm = false;
	/// <summary>
	/// Shared by every iteration of CreatePlayer2, so after a call it holds only the last pet
	/// built; earlier pets stay reachable through the User they were added to.
	/// </summary>
	private static pet newpetMalo;

	/// <summary>
	/// Sized 367, so indices 0 to 366 are valid. LoadUsersManager fills 1 to 366 except 146 and
	/// 260, so index 0 and those two stay null. Each entry is a comma list whose first field is
	/// either ALEATORIOS or a '#'-separated list of fighters as parsed by CreatePlayer2.
	/// </summary>
	public static string[] EnemigosFinales = new string[367];
	/// <summary>
	/// Replaces Player with a new empty User before loading the table, so calling it after a game
	/// has been loaded discards the loaded player. It makes 364 CargarMalo calls with no index
	/// repeated, so one call logs no overwrite warnings, but a second call logs one for each of
	/// those 364 slots.
	/// </summary>
	public static void LoadUsersManager()
	{
	Player = new User();


		// Entries without the trailing Normal field split into 8 parts instead of 9, so code
		// reading the ninth element returned by CargarCadenaEnemigoFinal has to check the length
		// first.
		CargarMalo (   1,"ALEATORIOS,001,2,1,4,5,8,0");
		CargarMalo (   2,"ALEATORIOS,002,2,12,14,15,17,0");
		CargarMalo (   3,"ALEATORIOS,001,3,18,18,19,19,0,Normal");
		CargarMalo (   4,"ALEATORIOS,002,2,20,20,21,21,0,Normal");
		CargarMalo (   5,"ALEATORIOS,003,1,22,22,23,23,0,Normal");
		CargarMalo (   6,"ALEATORIOS,004,2,24,24,25,25,0,Normal");
		CargarMalo (   7,"ALEATORIOS,005,3,26,26,27,27,0,Normal");
		CargarMalo (   8,"ALEATORIOS,006,3,28,28,29,29,0,Normal");
		CargarMalo (   9,"ALEATORIOS,007,0,30,31,32,33,0,Normal");
		CargarMalo (  10,"ALEATORIOS,008,2,34,34,35,35,0,Normal");
		CargarMalo (  11,"ALEATORIOS,009,2,36,36,37,37,0,Normal");
		CargarMalo (  12,"ALEATORIOS,010,0,38,38,39,39,0,Normal");
		CargarMalo (  13,"ALEATORIOS,011,1,40,40,41,42,0,Normal");
		CargarMalo (  14,"ALEATORIOS,003,2,43,46,47,50,0");
		CargarMalo (  15,"ALEATORIOS,012,1,51,51,52,52,0,Normal");
		CargarMalo (  16,"ALEATORIOS,013,3,53,54,55,55,0,Normal");
		CargarMalo (  17,"ALEATORIOS,014,3,56,56,57,57,0,Normal");
		CargarMalo (  18,"ALEATORIOS,015,2,58,59,60,60,0,Normal");
		CargarMalo (  19,"ALEATORIOS,016,0,61,61,62,62,0,Normal");
		CargarMalo (  20,"ALEATORIOS,017,3,63,63,64,64,0,Normal");
		CargarMalo (  21,"ALEATORIOS,018,1,65,65,66,68,0,Normal");
		CargarMalo (  22,"ALEATORIOS,019,1,69,69,70,70,0,Normal");
		CargarMalo (  23,"ALEATORIOS,020,0,71,71,72,72,0,Normal");
		CargarMalo (  24,"ALEATORIOS,021,3,73,73,74,75,0,Normal");
		CargarMalo (  25,"ALEATORIOS,022,3,76,76,77,77,0,Normal");
		CargarMalo (  26,"ALEATORIOS,004,3,78,81,82,84,0");
		CargarMalo (  27,"ALEATORIOS,006,2,88,90,91,93,0");
		CargarMalo (  28,"ALEATORIOS,023,2,94,94,95,95,0,Normal");
		CargarMalo (  29,"ALEATORIOS,024,2,96,96,97,97,0,Normal");
		CargarMalo (  30,"ALEATORIOS,025,2,98,98,99,99,0,Normal");
		CargarMalo (  31,"ALEATORIOS,026,2,100,100,101,102,0,Normal");
		CargarMalo (  32,"ALEATORIOS,035,1,103,103,104,104,0");
		CargarMalo (  33,"ALEATORIOS,027,3,105,105,106,106,0,Normal");
		CargarMalo (  34,"ALEATORIOS,028,1,107,108,109,112,0,Normal");
		CargarMalo (  35,"ALEATORIOS,001,0,113,114,115,116,0,Normal");
		CargarMalo (  36,"ALEATORIOS,030,1,117,117,118,119,0,Normal");
		CargarMalo (  37,"ALEATORIOS,031,3,120,120,121,121,0,Normal");
		CargarMalo (  38,"ALEATORIOS,032,3,122,122,123,123,0,Normal");
		CargarMalo (  39,"ALEATORIOS,005,1,124,124,125,127,0");
		CargarMalo (  40,"ALEATORIOS,007,3,128,131,132,133,0");
		CargarMalo (  41,"ALEATORIOS,003,2,134,134,135,138,0,Normal");
		CargarMalo (  42,"ALEATORIOS,034,1,142,143,144,144,0,Normal");
		CargarMalo (  43,"ALEATORIOS,035,2,145,145,146,146,0,Normal");
		CargarMalo (  44,"ALEATORIOS,036,3,147,147,148,148,0,Normal");
		CargarMalo (  45,"ALEATORIOS,002,1,149,150,151,153,0,Normal");
		CargarMalo (  46,"ALEATORIOS,038,3,154,154,155,155,0,Normal");
		CargarMalo (  47,"ALEATORIOS,039,2,156,156,157,157,0,Normal");
		CargarMalo (  48,"ALEATORIOS,040,2,158,159,160,161,0,Normal");
		CargarMalo (  49,"ALEATORIOS,041,3,162,162,163,163,0,Normal");
		CargarMalo (  50,"ALEATORIOS,042,1,164,165,166,167,0,Normal");
		CargarMalo (  51,"ALEATORIOS,043,1,168,168,169,170,0,Normal");
		CargarMalo (  52,"ALEATORIOS,044,0,171,171,172,172,0,Normal");
		CargarMalo (  53,"ALEATORIOS,012,2,173,176,177,179,0");
		CargarMalo (  54,"ALEATORIOS,004,3,180,180,181,181,0,Normal");
		CargarMalo (  55,"ALEATORIOS,046,2,182,183,184,185,0,Normal");
		CargarMalo (  56,"ALEATORIOS,047,1,186,187,188,190,0,Normal");
		CargarMalo (  57,"ALEATORIOS,048,2,191,191,192,193,0,Normal");
		CargarMalo (  58,"ALEATORIOS,049,1,194,195,196,197,0,Normal");
		CargarMalo (  59,"ALEATORIOS,010,2,198,199,200,200,0,Normal");
		CargarMalo (  60,"ALEATORIOS,012,1,201,205,206,208,0,Normal");
		CargarMalo (  61,"ALEATORIOS,002,3,209,209,210,211,0,Normal");
		CargarMalo (  62,"ALEATORIOS,003,0,212,212,213,214,0,Normal");
		CargarMalo (  63,"ALEATORIOS,004,1,215,216,217,217,0,Normal");
		CargarMalo (  64,"ALEATORIOS,005,2,218,219,220,221,0,Normal");
		CargarMalo (  65,"ALEATORIOS,001,2,222,225,226,229,0");
		CargarMalo (  66,"ALEATORIOS,011,1,230,230,231,233,0");
		CargarMalo (  67,"ALEATORIOS,006,2,234,234,235,235,0,Normal");
		CargarMalo (  68,"ALEATORIOS,007,1,236,236,237,237,0,Normal");
		CargarMalo (  69,"ALEATORIOS,008,2,238,238,239,239,0,Normal");
		CargarMalo (  70,"ALEATORIOS,035,1,240,240,241,241,0");
		CargarMalo (  71,"ALEATORIOS,009,1,242,243,244,244,0,Normal");
		CargarMalo (  72,"ALEATORIOS,010,1,245,246,247,247,0,Normal");
		CargarMalo (  73,"ALEATORIOS,011,2,248,248,249,249,0,Normal");
		CargarMalo (  74,"ALEATORIOS,012,1,250,250,251,251,0,Normal");
		CargarMalo (  75,"ALEATORIOS,013,1,252,252,253,254,0,Normal");
		CargarMalo (  76,"ALEATORIOS,009,3,255,257,258,266,0");
		CargarMalo (  77,"ALEATORIOS,015,3,267,268,269,269,0,Normal");
		CargarMalo (  78,"ALEATORIOS,016,2,270,270,271,271,0,Normal");
		CargarMalo (  79,"ALEATORIOS,017,0,272,273,274,275,0,Normal");
		CargarMalo (  80,"ALEATORIOS,014,3,276,276,277,278,0");
		CargarMalo (  81,"ALEATORIOS,014,0,279,279,280,280,0");
		CargarMalo (  82,"ALEATORIOS,014,0,281,281,282,283,0");
		CargarMalo (  83,"ALEATORIOS,014,2,284,284,285,285,0");
		CargarMalo (  84,"ALEATORIOS,014,2,286,286,287,287,0");
		CargarMalo (  85,"ALEATORIOS,014,2,288,289,290,290,0");
		CargarMalo (  86,"ALEATORIOS,014,3,291,292,293,293,0");
		CargarMalo (  87,"ALEATORIOS,008,2,294,294,295,296,0");
		CargarMalo (  88,"ALEATORIOS,006,0,297,299,300,301,0,Normal");
		CargarMalo (  89,"ALEATORIOS,014,3,307,310,311,319,0");
		CargarMalo (  90,"ALEATORIOS,018,3,320,321,322,322,0,Normal");
		CargarMalo (  91,"ALEATORIOS,019,0,323,324,325,326,0,Normal");
		CargarMalo (  92,"ALEATORIOS,020,2,327,327,328,328,0,Normal");
		CargarMalo (  93,"ALEATORIOS,021,3,329,329,330,330,0,Normal");
		CargarMalo (  94,"ALEATORIOS,022,2,331,331,332,332,0,Normal");
		CargarMalo (  95,"ALEATORIOS,023,0,333,333,334,334,0,Normal");
		CargarMalo (  96,"ALEATORIOS,024,1,335,335,336,336,0,Normal");
		CargarMalo (  97,"ALEATORIOS,051,1,337,337,338,339,0,Normal");
		CargarMalo (  98,"ALEATORIOS,026,0,340,341,342,342,0,Normal");
		CargarMalo (  99,"ALEATORIOS,027,1,343,343,344,347,0,Normal");
		CargarMalo ( 100,"ALEATORIOS,011,3,348,348,349,353,0,Normal");
		CargarMalo ( 101,"ALEATORIOS,016,2,354,356,357,358,0");
		CargarMalo ( 102,"ALEATORIOS,029,1,359,359,360,360,0,Normal");
		CargarMalo ( 103,"ALEATORIOS,030,0,361,362,363,363,0,Normal");
		CargarMalo ( 104,"ALEATORIOS,031,3,364,364,365,365,0,Normal");
		CargarMalo ( 105,"ALEATORIOS,032,3,366,368,369,369,0,Normal");
		CargarMalo ( 106,"ALEATORIOS,033,2,370,370,371,371,0,Normal");
		CargarMalo ( 107,"ALEATORIOS,034,2,372,375,376,376,0,Normal");
		CargarMalo ( 108,"ALEATORIOS,035,1,377,377,378,378,0,Normal");
		CargarMalo ( 109,"ALEATORIOS,036,0,379,379,380,380,0,Normal");
		CargarMalo ( 110,"ALEATORIOS,037,2,381,381,382,382,0,Normal");
		CargarMalo ( 111,"ALEATORIOS,038,2,383,384,385,385,0,Normal");
		CargarMalo ( 112,"ALEATORIOS,002,2,386,388,389,392,0");
		CargarMalo ( 113,"ALEATORIOS,039,0,393,393,394,395,0,Normal");
		CargarMalo ( 114,"ALEATORIOS,040,2,396,396,397,397,0,Normal");
		CargarMalo ( 115,"ALEATORIOS,041,3,398,398,399,399,0,Normal");
		CargarMalo ( 116,"ALEATORIOS,042,1,400,400,401,401,0,Normal");
		CargarMalo ( 117,"ALEATORIOS,043,3,402,403,404,404,0,Normal");
		CargarMalo ( 118,"ALEATORIOS,044,2,405,405,406,406,0,Normal");
		CargarMalo ( 119,"ALEATORIOS,045,0,407,408,409,409,0,Normal");
		CargarMalo ( 120,"ALEATORIOS,046,3,410,410,411,411,0,Normal");
		CargarMalo ( 121,"ALEATORIOS,047,3,412,413,414,414,0,Normal");
		CargarMalo ( 122,"ALEATORIOS,048,2,415,415,416,416,0,Normal");
		CargarMalo ( 123,"ALEATORIOS,014,2,417,417,418,418,0,Normal");
		CargarMalo ( 124,"ALEATORIOS,021,2,419,419,420,422,0");
		CargarMalo ( 125,"ALEATORIOS,018,3,425,427,428,429,0");
		CargarMalo ( 126,"ALEATORIOS,050,3,430,430,431,431,0,Normal");
		CargarMalo ( 127,"ALEATORIOS,001,3,432,433,434,435,0,Normal");
		CargarMalo ( 128,"ALEATORIOS,002,2,436,436,437,437,0,Normal");
		CargarMalo ( 129,"ALEATORIOS,003,1,438,438,439,439,0,Normal");
		CargarMalo ( 130,"ALEATORIOS,004,2,440,440,441,442,0,Normal");
		CargarMalo ( 131,"ALEATORIOS,005,0,443,443,444,444,0,Normal");
		CargarMalo ( 132,"ALEATORIOS,006,0,445,445,446,446,0,Normal");
		CargarMalo ( 133,"ALEATORIOS,007,2,447,447,448,448,0,Normal");
		CargarMalo ( 134,"ALEATORIOS,035,2,449,449,450,450,0");
		CargarMalo ( 135,"ALEATORIOS,008,2,451,452,453,453,0,Normal");
		CargarMalo ( 136,"ALEATORIOS,005,2,454,455,456,458,0");
		CargarMalo ( 137,"ALEATORIOS,009,2,459,460,461,461,0,Normal");
		CargarMalo ( 138,"ALEATORIOS,010,2,462,462,463,463,0,Normal");
		CargarMalo ( 139,"ALEATORIOS,011,2,464,465,466,466,0,Normal");
		CargarMalo ( 140,"ALEATORIOS,012,2,467,467,468,468,0,Normal");
		CargarMalo ( 141,"ALEATORIOS,013,2,469,470,471,471,0,Normal");
		CargarMalo ( 142,"ALEATORIOS,014,2,472,472,473,473,0,Normal");
		CargarMalo ( 143,"ALEATORIOS,028,2,474,474,475,478,0");
		CargarMalo ( 144,"ALEATORIOS,015,2,479,480,481,481,0,Normal");
		CargarMalo ( 145,"ALEATORIOS,016,2,482,483,484,484,0,Normal");
		// Index 146 is not loaded, so EnemigosFinales[146] stays null.
		CargarMalo ( 147,"ALEATORIOS,025,2,485,485,490,492,0");
		CargarMalo ( 148,"ALEATORIOS,017,2,493,493,494,494,0,Normal");
		CargarMalo ( 149,"ALEATORIOS,018,2,495,495,496,502,0,Normal");
		CargarMalo ( 150,"ALEATORIOS,019,2,503,504,505,506,0,Normal");
		CargarMalo ( 151,"ALEATORIOS,020,2,507,507,508,508,0,Normal");
		CargarMalo ( 152,"ALEATORIOS,021,2,509,509,510,510,0,Normal");
		CargarMalo ( 153,"ALEATORIOS,022,2,511,511,512,512,0,Normal");
		CargarMalo ( 154,"ALEATORIOS,023,2,513,513,514,514,0,Normal");
		CargarMalo ( 155,"ALEATORIOS,024,2,515,515,516,516,0,Normal");
		CargarMalo ( 156,"ALEATORIOS,025,2,517,517,518,518,0,Normal");
		CargarMalo ( 157,"ALEATORIOS,026,2,519,519,520,520,0,Normal");
		CargarMalo ( 158,"ALEATORIOS,027,2,521,521,522,522,0,Normal");
		CargarMalo ( 159,"ALEATORIOS,023,2,523,523,524,524,0");
		CargarMalo ( 160,"ALEATORIOS,001,2,528,529,530,535,0");
		CargarMalo ( 161,"ALEATORIOS,027,2,534,534,535,535,0");
		CargarMalo ( 162,"ALEATORIOS,027,2,536,536,537,537,0");
		CargarMalo ( 163,"ALEATORIOS,027,2,538,539,540,540,0");
		CargarMalo ( 164,"ALEATORIOS,027,2,541,541,542,544,0");
		CargarMalo ( 165,"ALEATORIOS,027,2,545,545,546,547,0");
		CargarMalo ( 166,"ALEATORIOS,027,2,548,548,549,549,0");
		CargarMalo ( 167,"ALEATORIOS,027,2,550,550,551,553,0");
		CargarMalo ( 168,"ALEATORIOS,027,2,554,554,555,555,0");
		CargarMalo ( 169,"ALEATORIOS,027,2,556,557,558,558,0");
		CargarMalo ( 170,"ALEATORIOS,027,2,559,559,560,561,0");
		CargarMalo ( 171,"ALEATORIOS,002,2,562,564,565,567,0");
		CargarMalo ( 172,"ALEATORIOS,015,2,568,568,569,569,0,Normal");
		CargarMalo ( 173,"ALEATORIOS,016,2,570,570,571,571,0,Normal");
		CargarMalo ( 174,"ALEATORIOS,017,2,572,572,573,573,0,Normal");
		CargarMalo ( 175,"ALEATORIOS,018,2,574,575,576,577,0,Normal");
		CargarMalo ( 176,"ALEATORIOS,019,2,578,578,579,579,0,Normal");
		CargarMalo ( 177,"ALEATORIOS,020,2,580,580,581,581,0,Normal");
		CargarMalo ( 178,"ALEATORIOS,021,2,582,583,584,585,0,Normal");
		CargarMalo ( 179,"ALEATORIOS,022,2,586,586,587,587,0,Normal");
		CargarMalo ( 180,"ALEATORIOS,024,2,588,588,589,589,0,Normal");
		CargarMalo ( 181,"ALEATORIOS,025,2,590,590,591,591,0,Normal");
		CargarMalo ( 182,"ALEATORIOS,023,2,592,595,596,597,0,Normal");
		CargarMalo ( 183,"ALEATORIOS,009,2,601,601,602,605,0,Normal");
		CargarMalo ( 184,"ALEATORIOS,004,2,606,606,607,607,0,Normal");
		CargarMalo ( 185,"ALEATORIOS,028,2,612,613,614,614,0,Normal");
		CargarMalo ( 186,"ALEATORIOS,029,2,615,615,616,616,0,Normal");
		CargarMalo ( 187,"ALEATORIOS,030,2,617,617,618,618,0,Normal");
		CargarMalo ( 188,"ALEATORIOS,031,2,619,619,620,620,0,Normal");
		CargarMalo ( 189,"ALEATORIOS,032,2,621,621,622,622,0,Normal");
		CargarMalo ( 190,"ALEATORIOS,033,2,623,623,624,624,0,Normal");
		CargarMalo ( 191,"ALEATORIOS,034,2,625,625,626,626,0,Normal");
		CargarMalo ( 192,"ALEATORIOS,035,2,627,627,628,628,0,Normal");
		CargarMalo ( 193,"ALEATORIOS,036,2,629,629,630,630,0,Normal");
		CargarMalo ( 194,"ALEATORIOS,037,2,631,631,632,634,0,Normal");
		CargarMalo ( 195,"ALEATORIOS,017,2,635,636,637,639,0");
		CargarMalo ( 196,"ALEATORIOS,036,2,640,640,641,644,0");
		CargarMalo ( 197,"ALEATORIOS,037,2,647,647,648,648,0,Normal");
		CargarMalo ( 198,"ALEATORIOS,038,2,649,650,651,652,0,Normal");
		CargarMalo ( 199,"ALEATORIOS,001,2,653,653,654,656,0,Normal");
		CargarMalo ( 200,"ALEATORIOS,040,2,657,657,658,658,0,Normal");
		CargarMalo ( 201,"ALEATORIOS,041,2,659,659,660,660,0,Normal");
		CargarMalo ( 202,"ALEATORIOS,045,2,661,661,662,662,0,Normal");
		CargarMalo ( 203,"ALEATORIOS,001,2,663,663,664,666,0,Normal");
		CargarMalo ( 204,"ALEATORIOS,002,2,667,667,668,668,0,Normal");
		CargarMalo ( 205,"ALEATORIOS,003,2,669,669,670,670,0,Normal");
		CargarMalo ( 206,"ALEATORIOS,004,2,671,671,672,672,0,Normal");
		CargarMalo ( 207,"ALEATORIOS,027,2,673,676,677,680,0");
		CargarMalo ( 208,"ALEATORIOS,005,2,681,682,683,685,0");
		CargarMalo ( 209,"ALEATORIOS,028,2,688,688,689,689,0");
		CargarMalo ( 210,"ALEATORIOS,028,2,690,691,692,692,0");
		CargarMalo ( 211,"ALEATORIOS,028,2,693,694,695,696,0");
		CargarMalo ( 212,"ALEATORIOS,028,2,697,697,698,698,0");
		CargarMalo ( 213,"ALEATORIOS,028,2,699,699,700,700,0");
		CargarMalo ( 214,"ALEATORIOS,028,2,701,701,702,703,0");
		CargarMalo ( 215,"ALEATORIOS,028,2,704,704,705,705,0");
		CargarMalo ( 216,"ALEATORIOS,028,2,706,706,707,708,0");
		CargarMalo ( 217,"ALEATORIOS,028,2,709,709,710,711,0");
		// Entries whose later numeric fields are 0 are stored as written; CargarMalo checks
		// nothing but whether the slot is already filled.
		CargarMalo ( 218,"ALEATORIOS,028,2,712,712,0,0,0");
		CargarMalo ( 219,"ALEATORIOS,028,2,713,715,716,718,0");
		CargarMalo ( 220,"ALEATORIOS,009,2,719,719,720,720,0");
		CargarMalo ( 221,"ALEATORIOS,003,2,725,725,726,726,0,Normal");
		CargarMalo ( 222,"ALEATORIOS,004,2,727,727,728,728,0,Normal");
		CargarMalo ( 223,"ALEATORIOS,005,2,729,731,732,732,0,Normal");
		CargarMalo ( 224,"ALEATORIOS,006,2,733,733,734,734,0,Normal");
		CargarMalo ( 225,"ALEATORIOS,007,2,735,735,736,736,0,Normal");
		CargarMalo ( 226,"ALEATORIOS,008,2,737,737,738,739,0,Normal");
		CargarMalo ( 227,"ALEATORIOS,009,2,740,740,741,743,0,Normal");
		CargarMalo ( 228,"ALEATORIOS,010,2,744,744,745,745,0,Normal");
		CargarMalo ( 229,"ALEATORIOS,011,2,746,746,747,747,0,Normal");
		CargarMalo ( 230,"ALEATORIOS,012,2,748,748,749,749,0,Normal");
		CargarMalo ( 231,"ALEATORIOS,001,2,750,750,751,753,0");
		CargarMalo ( 232,"ALEATORIOS,013,2,754,754,755,755,0,Normal");
		CargarMalo ( 233,"ALEATORIOS,014,2,758,758,759,759,0,Normal");
		CargarMalo ( 234,"ALEATORIOS,015,2,760,760,761,761,0,Normal");
		CargarMalo ( 235,"ALEATORIOS,016,2,762,762,763,763,0,Normal");
		CargarMalo ( 236,"ALEATORIOS,017,2,764,764,765,765,0,Normal");
		CargarMalo ( 237,"ALEATORIOS,018,2,766,766,767,767,0,Normal");
		CargarMalo ( 238,"ALEATORIOS,019,2,768,768,769,770,0,Normal");
		CargarMalo ( 239,"ALEATORIOS,020,2,771,771,772,772,0,Normal");
		CargarMalo ( 240,"ALEATORIOS,021,2,773,773,774,775,0,Normal");
		CargarMalo ( 241,"ALEATORIOS,022,2,776,776,777,778,0,Normal");
		CargarMalo ( 242,"ALEATORIOS,023,2,779,779,780,780,0,Normal");
		CargarMalo ( 243,"ALEATORIOS,031,2,781,783,784,785,0");
		CargarMalo ( 244,"ALEATORIOS,028,2,786,788,789,792,0");
		CargarMalo ( 245,"ALEATORIOS,028,2,795,795,796,797,0");
		CargarMalo ( 246,"ALEATORIOS,028,2,798,798,799,799,0");
		CargarMalo ( 247,"ALEATORIOS,028,2,800,800,801,801,0");
		CargarMalo ( 248,"ALEATORIOS,028,2,802,802,803,803,0");
		CargarMalo ( 249,"ALEATORIOS,028,2,804,804,805,805,0");
		CargarMalo ( 250,"ALEATORIOS,028,2,806,806,807,808,0");
		CargarMalo ( 251,"ALEATORIOS,028,2,809,809,810,810,0");
		CargarMalo ( 252,"ALEATORIOS,028,2,811,811,812,812,0");
		CargarMalo ( 253,"ALEATORIOS,028,2,813,813,814,814,0");
		CargarMalo ( 254,"ALEATORIOS,028,2,815,816,817,817,0");
		CargarMalo ( 255,"ALEATORIOS,002,2,818,821,822,824,0");
		CargarMalo ( 256,"ALEATORIOS,024,2,825,825,826,826,0,Normal");
		CargarMalo ( 257,"ALEATORIOS,025,2,827,827,828,828,0,Normal");
		CargarMalo ( 258,"ALEATORIOS,026,2,829,830,831,831,0,Normal");
		CargarMalo ( 259,"ALEATORIOS,027,2,832,832,833,833,0,Normal");
		// Index 260 is not loaded, so EnemigosFinales[260] stays null.
		CargarMalo ( 261,"ALEATORIOS,028,2,834,834,837,837,0,Normal");
		CargarMalo ( 262,"ALEATORIOS,029,2,838,840,841,841,0,Normal");
		CargarMalo ( 263,"ALEATORIOS,030,2,842,843,844,844,0,Normal");
		CargarMalo ( 264,"ALEATORIOS,031,2,845,845,846,846,0,Normal");
		CargarMalo ( 265,"ALEATORIOS,032,2,847,847,848,848,0,Normal");
		CargarMalo ( 266,"ALEATORIOS,037,2,849,852,853,858,0");
		CargarMalo ( 267,"ALEATORIOS,009,2,859,859,860,861,0");
		CargarMalo ( 268,"ALEATORIOS,009,2,862,862,863,863,0");
		CargarMalo ( 269,"ALEATORIOS,009,2,864,865,866,866,0");
		CargarMalo ( 270,"ALEATORIOS,009,2,867,867,868,869,0");
		CargarMalo ( 271,"ALEATORIOS,009,2,870,870,871,872,0");
		CargarMalo ( 272,"ALEATORIOS,009,2,873,873,874,874,0");
		CargarMalo ( 273,"ALEATORIOS,009,2,875,876,877,877,0");
		CargarMalo ( 274,"ALEATORIOS,009,2,878,879,880,880,0");
		CargarMalo ( 275,"ALEATORIOS,009,2,881,881,882,882,0");
		CargarMalo ( 276,"ALEATORIOS,009,2,883,884,885,887,0");
		CargarMalo ( 277,"ALEATORIOS,023,2,888,889,890,895,0,Normal");
		CargarMalo ( 278,"ALEATORIOS,028,2,898,900,0,0,0");
		CargarMalo ( 279,"ALEATORIOS,028,2,901,903,0,0,0");
		CargarMalo ( 280,"ALEATORIOS,028,2,904,904,905,905,0");
		CargarMalo ( 281,"ALEATORIOS,028,2,906,907,908,908,0");
		CargarMalo ( 282,"ALEATORIOS,028,2,909,909,910,911,0");
		CargarMalo ( 283,"ALEATORIOS,028,2,912,912,913,913,0");
		CargarMalo ( 284,"ALEATORIOS,028,2,914,915,916,917,0");
		CargarMalo ( 285,"ALEATORIOS,028,2,918,918,0,0,0");
		CargarMalo ( 286,"ALEATORIOS,028,2,920,920,921,921,0");
		CargarMalo ( 287,"ALEATORIOS,033,2,922,922,923,923,0");
		CargarMalo ( 288,"ALEATORIOS,033,2,924,925,927,928,0");
		CargarMalo ( 289,"ALEATORIOS,033,2,929,929,930,930,0");
		CargarMalo ( 290,"ALEATORIOS,033,2,931,931,932,933,0");
		CargarMalo ( 291,"ALEATORIOS,001,2,937,937,938,939,0");
		CargarMalo ( 292,"ALEATORIOS,040,2,940,943,944,948,0");
		CargarMalo ( 293,"ALEATORIOS,005,2,949,954,955,960,0,Normal");
		CargarMalo ( 294,"ALEATORIOS,051,2,961,961,962,964,0,Normal");
		CargarMalo ( 295,"ALEATORIOS,003,2,967,967,968,968,0,Normal");
		CargarMalo ( 296,"ALEATORIOS,004,2,969,969,970,970,0,Normal");
		CargarMalo ( 297,"ALEATORIOS,005,2,971,971,972,972,0,Normal");
		CargarMalo ( 298,"ALEATORIOS,006,2,973,973,974,974,0,Normal");
		CargarMalo ( 299,"ALEATORIOS,007,2,975,976,977,978,0,Normal");
		CargarMalo ( 300,"ALEATORIOS,008,2,979,980,981,981,0,Normal");
		CargarMalo ( 301,"ALEATORIOS,009,2,982,982,983,983,0,Normal");
		CargarMalo ( 302,"ALEATORIOS,010,2,984,984,985,985,0,Normal");
		CargarMalo ( 303,"ALEATORIOS,011,2,986,986,987,987,0,Normal");
		CargarMalo ( 304,"ALEATORIOS,012,2,988,989,990,990,0,Normal");
		CargarMalo ( 305,"ALEATORIOS,022,2,991,994,995,997,0");
		CargarMalo ( 306,"ALEATORIOS,012,2,998,999,1000,1001,0,Normal");
		CargarMalo ( 307,"ALEATORIOS,018,2,1002,1004,1005,1005,0,Normal");
		CargarMalo ( 308,"ALEATORIOS,015,2,1010,1010,1011,1011,0,Normal");
		CargarMalo ( 309,"ALEATORIOS,016,2,1011,1011,1012,1012,0,Normal");
		CargarMalo ( 310,"ALEATORIOS,017,2,1013,1013,1014,1014,0,Normal");
		CargarMalo ( 311,"ALEATORIOS,018,2,1015,1015,1016,1018,0,Normal");
		CargarMalo ( 312,"ALEATORIOS,019,2,1019,1019,1020,1020,0,Normal");
		CargarMalo ( 313,"ALEATORIOS,020,2,1021,1021,1022,1022,0,Normal");
		CargarMalo ( 314,"ALEATORIOS,021,2,1023,1023,1024,1024,0,Normal");
		CargarMalo ( 315,"ALEATORIOS,022,2,1025,1026,1027,1028,0,Normal");
		CargarMalo ( 316,"ALEATORIOS,023,2,1029,1029,1030,1030,0,Normal");
		CargarMalo ( 317,"ALEATORIOS,024,2,1031,1031,1032,1032,0,Normal");
		CargarMalo ( 318,"ALEATORIOS,033,2,1033,1035,1037,1039,0");
		CargarMalo ( 319,"ALEATORIOS,025,2,1040,1040,1041,1046,0,Normal");
		CargarMalo ( 320,"ALEATORIOS,034,2,1049,1050,1051,1051,0");
		CargarMalo ( 321,"ALEATORIOS,026,2,1052,1052,0,0,0,Normal");
		CargarMalo ( 322,"ALEATORIOS,027,2,1054,1054,1055,1057,0,Normal");
		CargarMalo ( 323,"ALEATORIOS,028,2,1058,1058,1059,1059,0,Normal");
		CargarMalo ( 324,"ALEATORIOS,029,2,1060,1060,1061,1062,0,Normal");
		CargarMalo ( 325,"ALEATORIOS,030,2,1063,1063,1064,1065,0,Normal");
		CargarMalo ( 326,"ALEATORIOS,031,2,1066,1066,1067,1069,0,Normal");
		CargarMalo ( 327,"ALEATORIOS,032,2,1070,1070,1071,1071,0,Normal");
		CargarMalo ( 328,"ALEATORIOS,033,2,1072,1072,1073,1073,0,Normal");
		CargarMalo ( 329,"ALEATORIOS,034,2,1074,1075,1076,1078,0,Normal");
		CargarMalo ( 330,"ALEATORIOS,009,2,1079,1081,1082,1086,0");
		CargarMalo ( 331,"ALEATORIOS,003,2,1087,1087,1088,1091,0,Normal");
		CargarMalo ( 332,"ALEATORIOS,036,2,1094,1094,1095,1095,0,Normal");
		CargarMalo ( 333,"ALEATORIOS,037,2,1096,1097,1098,1098,0,Normal");
		CargarMalo ( 334,"ALEATORIOS,038,2,1099,1099,1100,1100,0,Normal");
		CargarMalo ( 335,"ALEATORIOS,039,2,1101,1101,1102,1102,0,Normal");
		CargarMalo ( 336,"ALEATORIOS,040,2,1103,1103,1104,1104,0,Normal");
		CargarMalo ( 337,"ALEATORIOS,041,2,1105,1105,1106,1106,0,Normal");
		CargarMalo ( 338,"ALEATORIOS,042,2,1107,1107,1108,1108,0,Normal");
		CargarMalo ( 339,"ALEATORIOS,043,2,1109,1110,1111,1111,0,Normal");
		CargarMalo ( 340,"ALEATORIOS,044,2,1112,1112,1113,1113,0,Normal");
		CargarMalo ( 341,"ALEATORIOS,045,2,1114,1114,1115,1116,0,Normal");
		CargarMalo ( 342,"ALEATORIOS,036,2,1117,1119,1120,1122,0");
		CargarMalo ( 343,"ALEATORIOS,046,2,1123,1123,1124,1124,0,Normal");
		CargarMalo ( 344,"ALEATORIOS,047,2,1125,1125,1126,1126,0,Normal");
		CargarMalo ( 345,"ALEATORIOS,048,2,1127,1127,1128,1128,0,Normal");
		CargarMalo ( 346,"ALEATORIOS,049,2,1129,1129,1130,1130,0,Normal");
		CargarMalo ( 347,"ALEATORIOS,050,2,1131,1131,1132,1132,0,Normal");
		CargarMalo ( 348,"ALEATORIOS,001,2,1133,1133,1134,1134,0,Normal");
		CargarMalo ( 349,"ALEATORIOS,002,2,1135,1135,1136,1136,0,Normal");
		CargarMalo ( 350,"ALEATORIOS,003,2,1137,1138,1139,1139,0,Normal");
		CargarMalo ( 351,"ALEATORIOS,004,2,1140,1140,1141,1142,0,Normal");
		CargarMalo ( 352,"ALEATORIOS,005,2,1143,1143,1144,1146,0,Normal");
		CargarMalo ( 353,"ALEATORIOS,003,2,1147,1147,1148,1152,0");
		CargarMalo ( 354,"ALEATORIOS,038,2,1157,1161,1162,1165,0");
		CargarMalo ( 355,"ALEATORIOS,041,2,1166,1166,1167,1167,0");
		CargarMalo ( 356,"ALEATORIOS,041,2,1168,1168,1169,1169,0");
		CargarMalo ( 357,"ALEATORIOS,041,2,1170,1170,1171,1171,0");
		CargarMalo ( 358,"ALEATORIOS,041,2,1172,1172,1173,1174,0");
		CargarMalo ( 359,"ALEATORIOS,035,2,1175,1175,1176,1176,0");
		CargarMalo ( 360,"ALEATORIOS,042,2,1177,1177,1178,1178,0");
		CargarMalo ( 361,"ALEATORIOS,042,2,1179,1179,1180,1180,0");
		CargarMalo ( 362,"ALEATORIOS,032,2,1181,1181,1182,1184,0");
		CargarMalo ( 363,"ALEATORIOS,032,2,1185,1185,1186,1187,0");
		CargarMalo ( 364,"ALEATORIOS,032,2,1188,1188,1189,1189,0");
		CargarMalo ( 365,"ALEATORIOS,002,2,1190,1194,1195,1200,0");
		CargarMalo ( 366,"ALEATORIOS,039,2,1201,1203,0,0,0");

	}

	/// <summary>
	/// Stores StringMalos in the slot at IdArrayEnemigos; an index outside 0 to 366 throws
	/// IndexOutOfRangeException. If the slot already holds a non-empty string, it logs the old
	/// value with the index and still overwrites it, so the last write wins. For example, a second
	/// LoadUsersManager call logs once per loaded slot and writes the same strings back.
	/// </summary>
	private static void CargarMalo (int IdArrayEnemigos, string StringMalos){
		if(!String.IsNullOrEmpty(EnemigosFinales[IdArrayEnemigos])){
			Debug.Log(EnemigosFinales[IdArrayEnemigos] + "CUIDADO ESTAMOS SOBREESCRIBIENDO ALGO" + IdArrayEnemigos);
		}
		EnemigosFinales[IdArrayEnemigos]=StringMalos;
	}

/// <summary>
/// Builds a User from the encounter at IdZona. Only the first comma field is read: it is split on
/// '#' into fighters, each "id:level" or "id:level:objectId". For "12:5:3#7:4", fighter one is
/// catalogue pet 12 at level 5 holding object 3, and fighter two is pet 7 at level 4 with a new
/// empty Objeto. When the first field is ALEATORIOS, as in every entry LoadUsersManager loads, the
/// loop is skipped and the User is returned without pets added here. A null slot (0, 146, 260)
/// throws on Split, and a non-numeric part makes int.Parse throw FormatException.
/// </summary>
public static User CreatePlayer2(int IdZona){
	User Playernew = new User();	
	string MyStringn = EnemigosFinales[IdZona];
	int chn = 0;
	int xpongo=0;
	int xpnivel=0;
	int xpnivelbase=0;
	string[] MyStringMalo = MyStringn.Split (',');
	string CadenaEnemigosaCrear = MyStringMalo [0];
	// With no '#' in the field, Split returns a one-element array holding the whole field, so a
	// single fighter needs no separator.
	string[] TrozosCadena = CadenaEnemigosaCrear.Split ('#');
	
	if (CadenaEnemigosaCrear!="ALEATORIOS"){
	for (int j = 0; j < TrozosCadena.Length; j++) {
		string CadenaPeleado = TrozosCadena[j];
		string[] PeleadorAcrear = CadenaPeleado.Split(':');
			
		newpetMalo= new pet();
			
		// The pet returned by DameMascota replaces the one built on the line above, and the level,
		// attacks and object are then set on that returned instance.
		newpetMalo = PetsManager.DameMascota(int.Parse(PeleadorAcrear [0]));

		// Both this call and setAttacksPetLevel take the same level, parsed from the second part
		// of the fighter.
		newpetMalo.SetLevelAndExpWild(int.Parse(PeleadorAcrear[1]),true);
		
		newpetMalo.setAttacksPetLevel(int.Parse(PeleadorAcrear[1]));
	
			// A third part picks the held object by id; without it the pet gets a new Objeto and
			// loses whatever object DameMascota returned.
			if(PeleadorAcrear.Length>2){
			newpetMalo.ObjetoPet =ObjectsManager.GetObject(int.Parse(PeleadorAcrear[2]));
			}else{
			newpetMalo.ObjetoPet=new Objeto();
			}
	// Running totals over all fighters. Pets with exp_base 10 at level 5 and exp_base 20 at level
	// 3 give xpnivel 50 + 60 = 110, xpnivelbase 30 and xpongo 8.
	xpnivel=xpnivel+(newpetMalo.exp_base * newpetMalo.level); //(the exp_base)*the level
	xpnivelbase=xpnivelbase+newpetMalo.exp_base;	
	xpongo=xpongo+newpetMalo.level;
	// Pets are added in the order they appear in the string, so the first fighter listed is the
	// first pet in the User.
	Playernew.addPet(newpetMalo);
	chn++;
		}

	}
	return Playernew;
}

/// <summary>
/// Returns every comma field of the entry at IdZona, with ALEATORIOS as element 0. Loaded entries
/// give 8 or 9 elements; entry 1 yields "ALEATORIOS","001","2","1","4","5","8","0". A null slot
/// throws NullReferenceException on Split.
/// </summary>
public static string[] CargarCadenaEnemigoFinal(int IdZona){
	string MyStringn = EnemigosFinales[IdZona];

	string[] MyStringMalo = MyStringn.Split (',');


	return MyStringMalo;
}
	private static void AnadirDatos(){
	}
	/// <summary>
	/// Creates the cached instance only while the reference is null, so later calls do nothing.
	/// </summary>
	private static void getUsersManager(){
		if (usersmanager == null){
			usersmanager = new UsersManager(); 
		}
	}

	public static User getPlayer(){
		return Player;
	}

	/// <summary>
	/// Replaces the shared player and at once calls DebugUser on it, so a null argument throws
	/// here.
	/// </summary>
	public static void setPlayer(User newPlayer){
		Player= newPlayer;
		Player.DebugUser();
	}
	/// <summary>
	/// Persists whatever Player currently holds, so Player must already be set.
	/// </summary>
	public static void guardaPlayerGamePref(){
		Player.SaveDataGamePrefs();
	}
	/// <summary>
	/// Returns exactly the bool from LoadDataGamePrefs, which fills the existing Player; Player
	/// must be non-null.
	/// </summary>
	public static bool cargaPlayerGamePref(){

		if (Player.LoadDataGamePrefs()){
			return true;
		}else{
			return false;
		}
	}

	/// <summary>
	/// Always rebuilds the table and resets Player first. A non-empty "MascotasTerapets" key counts
	/// as saved data and leads to Loadgameuser; a missing or empty key starts the first-run story.
	/// </summary>
	public static void UserExist()
	{
	LoadUsersManager();
		if(PlayerPrefs.HasKey("MascotasTerapets") && PlayerPrefs.GetString("MascotasTerapets")!=string.Empty)
		{
			Loadgameuser();
		}
		else
		{
		Vector3 posop=new Vector3(-70,0,15.600f);

		Debug.Log ("||||||||||||Usuario No existe");
		
			Debug.Log ("VAMOS POR AQUI");
		// Stores 1 under this key before the story is set up, so the first-run marker is saved
		// even if a later call throws.
		PlayerPrefs.SetInt ("AdventuresOfTerapetsPrimeraVez", 1);
		// ParametrosHistoria runs before SetHistoria. SetHistoria receives the split fields of
		// entry 1, which exist only because LoadUsersManager ran at the top of this method.
		HistoriaManager.ParametrosHistoria ();
		JuegoManager.MoveCamera (Configuration.Historia_Position,0);
		string[] CadenadelEne= CargarCadenaEnemigoFinal(1);
		//now we do the HistoriaManager setHistoria for this mission
		HistoriaManager.SetHistoria (1207, 1220, CadenadelEne, -1, string.Empty, null, -1, -1, -1, -1, -1);
		// Only this branch raises flytoUser; the saved-data branch leaves it unchanged.
		flytoUser=true;
		
		}
	}
	/// <summary>
	/// Fetches catalogue pets 1, 5, 9 and 13 into pet1 to pet4 and draws each with its own fixed
	/// placement values. Each new pet() is replaced by the DameMascota result before use.
	/// </summary>
	public static void NuevoUserPets()
	{
		pet1=new pet();
		pet1=PetsManager.DameMascota(1);
		pet1.DrawSpriteFirstPet(4.216824f,1.26612f,2.2f,73.4f,270,90,0.4067f,0.53668f);
		
		pet2=new pet();
		pet2=PetsManager.DameMascota(5);
		pet2.DrawSpriteFirstPet(-3.91279f,1.57079f,2.4f,76.712f,90,270,0.41059f,0.5476f);
		
		pet3=new pet();
		pet3=PetsManager.DameMascota(9);
		pet3.DrawSpriteFirstPet(-6.0054f,-1.1451f,2,72.12211f,90,270,0.383199f,0.5183f);
		
		pet4=new pet();
		pet4=PetsManager.DameMascota(13);
		pet4.DrawSpriteFirstPet(.34563f,2.07806f,2.3f,90,180,0,0.405f,0.52f);
	
	}
	/// <summary>
	/// All work needs JuegoManager.Move false and a camera x strictly between 20 and 25. Otherwise
	/// the call does nothing, the Stmc counter included, so the delay pauses while the camera is
	/// outside that range.
	/// </summary>
	public static void Update()	{
			//La zona de introduir la primera capturaaaaaaaaaaa
	
	
		if (!JuegoManager.Move){

						if (Camera.main.transform.position.x>20){
							if (Camera.main.transform.position.x<25){

								// Only the call on which the left button goes down counts, so
								// holding the button does not fire again.
								if(Input.GetMouseButtonDown(0)){

									RaycastHit hit;
									Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);

									// Casts a ray from the main camera through the mouse position
									// out to 100 units; only the first collider hit is checked.
									if(Physics.Raycast (ray, out hit, 100)){
											// Hits on objects with these three names are ignored.
											// Any other hit object's name must parse as an int pet
											// id, or int.Parse throws FormatException.
											if(hit.collider.gameObject.name==string.Empty  || hit.collider.gameObject.name=="NuevoUsuarion" || hit.collider.gameObject.name=="Idiomas"){
										}else{
											// The new player is built and saved before
											// CheckCapture reads the distinct pet count, so the
											// count comes from the new Player.
											Savegamenewuser(int.Parse(hit.collider.gameObject.name));
											DesafiosManager.CheckCapture(Player.getnumberDistincPets());
											// Starts the delay but leaves Stmc as it is, so a
											// second click during the delay rebuilds the player
											// and the count carries on from its current value.
											Stm = true;
											clickon=false;
									}
								}
							}
								
								// Trace: on the click call Stm turns true and Stmc becomes 1 in
								// the same call. At 201 qualifying calls, including the click
								// call, the camera moves to the menu with 5 and Stmc returns to 0.
								if (Stm){
									Stmc++;
									if (Stmc>200){
										
										JuegoManager.MoveCamera (Configuration.Menu_Position,5);
										Stmc = 0;
										Stm = false;
										
									}
								}
							}
						}
		}	
	
	
	}
	/// <summary>
	/// id_masc picks the catalogue pet; both experience and attacks use
	/// Configuration.level_in_start.
	/// </summary>
	public static void Savegamenewuser(int id_masc)
	{
		int level_nuevo = Configuration.level_in_start;
		pet newpet = new pet ();
		newpet=PetsManager.DameMascota (id_masc);
		newpet.SetLevelAndExp(level_nuevo);
		newpet.setAttacksPetLevel(level_nuevo);
		//jUGAMOS CON LOS SEXOS DE LA MASCOTA QUE YA TE DA ESA
		int randomomins = UnityEngine.Random.Range(0,10000);
		if(randomomins<5000){
			newpet.Sexo=1;
		}else{
			newpet.Sexo=2;
		}
		// A fresh User with zero wins and fights and only this pet replaces Player through
		// setPlayer, which discards any earlier player.
		User userpa = new User ();
		userpa.victorias = 0;
		userpa.combates = 0;
		userpa.addPet (newpet);
		setPlayer (userpa);
		//DCheck de newbie reinit
		if(JuegoManager.DiamReinit!=-1){
			Player.Fichas=JuegoManager.DiamReinit;
		}else{
			Player.Fichas = Configuration.FichasAlEmpezar;
		}
		// Saved before the HUD is touched, so a HUD object missing from the scene (GameObject.Find
		// returns null and GetComponent then throws) fails only after the data is stored.
		Player.SaveDataGamePrefs ();
		//ESTO VA PAL MENU
		GameObject LoadObjectVic1;
		// Four HUD TextMesh objects are looked up by name. Concatenating with "" turns each number
		// into text; dinero is not set in this method, so it shows the User's own default.
		LoadObjectVic1 = GameObject.Find("HubVicDats");
		LoadObjectVic1.GetComponent<TextMesh>().text = "" + Player.victorias;
		
		GameObject LoadObjectVic2;
		LoadObjectVic2 = GameObject.Find("HubComDats");
		LoadObjectVic2.GetComponent<TextMesh>().text = "" + Player.combates;
		
		GameObject LoadObjectDiners;
		LoadObjectDiners = GameObject.Find("HubTerDats");
		LoadObjectDiners.GetComponent<TextMesh>().text = "" + Player.dinero;
		
		GameObject LoadObjectDiamantes;
		LoadObjectDiamantes = GameObject.Find("HubDiamDats");
		LoadObjectDiamantes.GetComponent<TextMesh>().text = "" + Player.Fichas;

	}

	/// <summary>
	/// Loads the language before the player data. The camera moves to the menu whatever
	/// cargaPlayerGamePref returns, because its result is not checked.
	/// </summary>
	private static void Loadgameuser()
	{
		//ACA no hacemos nada mas que cargar los datos
		IdiomaManager.loadIdioma();
		
		cargaPlayerGamePref();
		JuegoManager.MoveCamera (Configuration.Menu_Position,5);
	}
}
