/*
 * Builds static attack data and answers type matchups. Inicializar fills three Configuration
 * arrays in order: a grid of effect-name strings, an attack table indexed by id, and a short list
 * of types. It replaces each array on every call, so the data exists only after it has run.
 * effecttype is a pure lookup. It takes an attacking type and a receiving type, both numbered by
 * the type_ fields declared here, and returns a float factor from 0.25 to 2.5. The attack entries
 * and TiposAtaqueEspecial use the same numbering, so the type_ values must stay in step with them.
 */
using UnityEngine;

/// <summary>
/// Has only static members, so it is used without creating an instance. The type_ fields are shared
/// by both methods, and the literals written into the attack entries must match them.
/// </summary>
public class ConfigurationAttacks
{

	/// <summary>
	/// The type ids are mutable static ints, not const. That is why effecttype compares them in if
	/// chains: a switch could not use them as case labels. Reassigning one at run time would change
	/// effecttype's answers for that type, but not the hard-coded type literals inside the attack
	/// entries. A receiver of 0 counts as no type in effecttype's opening guard.
	/// </summary>
	public static int type_Nothing = 0;
	/// <summary>
	/// Bestia is the first real type. Valid ids run from 1 to 18, and effecttype treats 0 and any
	/// negative receiver as neutral.
	/// </summary>
	public static int type_Bestia = 1;
	public static int type_Fire = 2;
	public static int type_Water = 3;
	public static int type_Electric = 4;
	public static int type_Grass = 5;
	public static int type_Ice = 6;
	public static int type_Ground = 7;
	public static int type_Atomico = 8;
	public static int type_Air = 9;
	public static int type_Astral = 10;
	public static int type_Rock = 11;
	public static int type_Cosmico = 12;
	public static int type_Luz = 13;
	public static int type_Bionic = 14;
	public static int type_Robot = 15;
	public static int type_Metal = 16;
	public static int type_Sombra = 17;
	/// <summary>
	/// Sonar is the highest id. effecttype tests receivers 1 through 18 only, so a receiving id
	/// above 18 falls through. The result is then 1, or 0.5 when the attacker is Sombra or Sonar.
	/// </summary>
	public static int type_Sonar = 18;

	/// <summary>
	/// Rebuilds the tables from literals in a fixed order: the effect-name grid, then the attack
	/// table, then the special-type list. Each call allocates fresh arrays, so a reference to an
	/// earlier array keeps the old contents. It reads only the size fields it sets itself and the
	/// type_ fields, so repeated calls produce the same data.
	/// </summary>
	public static void Inicializar()
	{

		//ADDEFFECTS

		Configuration.NumeroAttacksEffects1 = 19;
		// Both sizes must be stored before the allocation below, because the array dimensions are
		// read back from these fields. Setting them afterwards would size the grid from whatever
		// values they held before.
		Configuration.NumeroAttacksEffects2 = 25;
		// Allocates a rectangular 19 by 25 grid with rows 0 to 18 and columns 0 to 24. Any cell
		// not assigned below stays null. That covers columns 12 to 24 in every row, the tail of
		// each shorter row, and all of row 18, so readers must expect null cells.
		Configuration.AttacksEffects = new string[
             Configuration.NumeroAttacksEffects1,Configuration.NumeroAttacksEffects2];
		// Row 0 gets a single entry and its other 24 cells stay null. Every string here joins a
		// name and a digit with one comma, so splitting this one on the comma gives "SkillsUp" and
		// "2".
		Configuration.AttacksEffects[0,0] = "SkillsUp,2";
		// Row 1 fills columns 0 to 9, ten entries, each ending in ",1". In every row filled here,
		// all strings in the row share the same trailing digit.
		Configuration.AttacksEffects[1,0] = "Normal1,1";
		Configuration.AttacksEffects[1,1] = "Normal2,1";
		Configuration.AttacksEffects[1,2] = "Normal3,1";
		Configuration.AttacksEffects[1,3] = "Normal4,1";
		Configuration.AttacksEffects[1,4] = "Normal5,1";
		Configuration.AttacksEffects[1,5] = "Normal6,1";
		Configuration.AttacksEffects[1,6] = "Normal7,1";
		Configuration.AttacksEffects[1,7] = "Normal8,1";
		Configuration.AttacksEffects[1,8] = "Normal9,1";
		Configuration.AttacksEffects[1,9] = "Normal10,1";
		// Row 2 has twelve entries in columns 0 to 11. Only rows 2, 12 and 17 reach column 11, the
		// highest column assigned anywhere, so columns 12 to 24 are never used.
		Configuration.AttacksEffects[2,0] = "Fuego1,2";
		Configuration.AttacksEffects[2,1] = "Fuego2,2";
		Configuration.AttacksEffects[2,2] = "Fuego3,2";
		Configuration.AttacksEffects[2,3] = "Fuego4,2";
		Configuration.AttacksEffects[2,4] = "Fuego5,2";
		Configuration.AttacksEffects[2,5] = "Fuego6,2";
		Configuration.AttacksEffects[2,6] = "Fuego7,2";
		Configuration.AttacksEffects[2,7] = "Fuego8,2";
		Configuration.AttacksEffects[2,8] = "Fuego9,2";
		Configuration.AttacksEffects[2,9] = "Fuego10,2";
		Configuration.AttacksEffects[2,10] = "Fuego11,2";
		Configuration.AttacksEffects[2,11] = "Fuego12,2";
		// The number inside each name counts from 1 while the column counts from 0. Column c
		// therefore holds the name ending in c + 1; for example, column 4 of row 3 holds
		// "Water5,2".
		Configuration.AttacksEffects[3,0] = "Water1,2";
		Configuration.AttacksEffects[3,1] = "Water2,2";
		Configuration.AttacksEffects[3,2] = "Water3,2";
		Configuration.AttacksEffects[3,3] = "Water4,2";
		Configuration.AttacksEffects[3,4] = "Water5,2";
		Configuration.AttacksEffects[3,5] = "Water6,2";
		Configuration.AttacksEffects[3,6] = "Water7,2";
		Configuration.AttacksEffects[3,7] = "Water8,2";
		Configuration.AttacksEffects[3,8] = "Water9,2";
		Configuration.AttacksEffects[3,9] = "Water10,2";
		Configuration.AttacksEffects[4,0] = "Rayo1,2";
		Configuration.AttacksEffects[4,1] = "Rayo2,2";
		Configuration.AttacksEffects[4,2] = "Rayo3,2";
		Configuration.AttacksEffects[4,3] = "Rayo4,2";
		Configuration.AttacksEffects[4,4] = "Rayo5,2";
		Configuration.AttacksEffects[4,5] = "Rayo6,2";
		Configuration.AttacksEffects[4,6] = "Rayo7,2";
		Configuration.AttacksEffects[4,7] = "Rayo8,2";
		Configuration.AttacksEffects[4,8] = "Rayo9,2";
		Configuration.AttacksEffects[4,9] = "Rayo10,2";
		Configuration.AttacksEffects[5,0] = "Grass1,2";
		Configuration.AttacksEffects[5,1] = "Grass2,2";
		Configuration.AttacksEffects[5,2] = "Grass3,2";
		Configuration.AttacksEffects[5,3] = "Grass4,2";
		Configuration.AttacksEffects[5,4] = "Grass5,2";
		Configuration.AttacksEffects[5,5] = "Grass6,2";
		Configuration.AttacksEffects[5,6] = "Grass7,2";
		Configuration.AttacksEffects[5,7] = "Grass8,2";
		Configuration.AttacksEffects[5,8] = "Grass9,2";
		Configuration.AttacksEffects[5,9] = "Grass10,2";
		Configuration.AttacksEffects[5,10] = "Grass11,2";
		Configuration.AttacksEffects[6,0] = "Ice1,2";
		Configuration.AttacksEffects[6,1] = "Ice2,2";
		Configuration.AttacksEffects[6,2] = "Ice3,2";
		Configuration.AttacksEffects[6,3] = "Ice4,2";
		Configuration.AttacksEffects[6,4] = "Ice5,2";
		Configuration.AttacksEffects[6,5] = "Ice6,2";
		Configuration.AttacksEffects[6,6] = "Ice7,2";
		Configuration.AttacksEffects[6,7] = "Ice8,2";
		Configuration.AttacksEffects[6,8] = "Ice9,2";
		Configuration.AttacksEffects[6,9] = "Ice10,2";
		Configuration.AttacksEffects[7,0] = "Tierra1,1";
		Configuration.AttacksEffects[7,1] = "Tierra2,1";
		Configuration.AttacksEffects[7,2] = "Tierra3,1";
		Configuration.AttacksEffects[7,3] = "Tierra4,1";
		Configuration.AttacksEffects[7,4] = "Tierra5,1";
		Configuration.AttacksEffects[7,5] = "Tierra6,1";
		Configuration.AttacksEffects[7,6] = "Tierra7,1";
		Configuration.AttacksEffects[7,7] = "Tierra8,1";
		Configuration.AttacksEffects[7,8] = "Tierra9,1";
		Configuration.AttacksEffects[7,9] = "Tierra10,1";
		Configuration.AttacksEffects[8,0] = "Lucha1,1";
		Configuration.AttacksEffects[8,1] = "Lucha2,1";
		Configuration.AttacksEffects[8,2] = "Lucha3,1";
		Configuration.AttacksEffects[8,3] = "Lucha4,1";
		Configuration.AttacksEffects[8,4] = "Lucha5,1";
		Configuration.AttacksEffects[8,5] = "Lucha6,1";
		Configuration.AttacksEffects[8,6] = "Lucha7,1";
		Configuration.AttacksEffects[8,7] = "Lucha8,1";
		Configuration.AttacksEffects[8,8] = "Lucha9,1";
		Configuration.AttacksEffects[8,9] = "Lucha10,1";
		Configuration.AttacksEffects[9,0] = "Aire1,1";
		Configuration.AttacksEffects[9,1] = "Aire2,1";
		Configuration.AttacksEffects[9,2] = "Aire3,1";
		Configuration.AttacksEffects[9,3] = "Aire4,1";
		Configuration.AttacksEffects[9,4] = "Aire5,1";
		Configuration.AttacksEffects[9,5] = "Aire6,1";
		Configuration.AttacksEffects[9,6] = "Aire7,1";
		Configuration.AttacksEffects[9,7] = "Aire8,1";
		Configuration.AttacksEffects[9,8] = "Aire9,1";
		// Row 10 is one of three rows (10, 15 and 16) with only seven entries, in columns 0 to 6.
		// The rest of each of those rows stays null.
		Configuration.AttacksEffects[10,0] = "Bicho1,1";
		Configuration.AttacksEffects[10,1] = "Bicho2,1";
		Configuration.AttacksEffects[10,2] = "Bicho3,1";
		Configuration.AttacksEffects[10,3] = "Bicho4,1";
		Configuration.AttacksEffects[10,4] = "Bicho5,1";
		Configuration.AttacksEffects[10,5] = "Bicho6,1";
		Configuration.AttacksEffects[10,6] = "Bicho7,1";
		Configuration.AttacksEffects[11,0] = "Rock1,2";
		Configuration.AttacksEffects[11,1] = "Rock2,2";
		Configuration.AttacksEffects[11,2] = "Rock3,2";
		Configuration.AttacksEffects[11,3] = "Rock4,2";
		Configuration.AttacksEffects[11,4] = "Rock5,2";
		Configuration.AttacksEffects[11,5] = "Rock6,2";
		Configuration.AttacksEffects[11,6] = "Rock7,2";
		Configuration.AttacksEffects[11,7] = "Rock8,2";
		Configuration.AttacksEffects[11,8] = "Rock9,2";
		Configuration.AttacksEffects[11,9] = "Rock10,2";
		Configuration.AttacksEffects[12,0] = "Psychic1,2";
		Configuration.AttacksEffects[12,1] = "Psychic2,2";
		Configuration.AttacksEffects[12,2] = "Psychic3,2";
		Configuration.AttacksEffects[12,3] = "Psychic4,2";
		Configuration.AttacksEffects[12,4] = "Psychic5,2";
		Configuration.AttacksEffects[12,5] = "Psychic6,2";
		Configuration.AttacksEffects[12,6] = "Psychic7,2";
		Configuration.AttacksEffects[12,7] = "Psychic8,2";
		Configuration.AttacksEffects[12,8] = "Psychic9,2";
		Configuration.AttacksEffects[12,9] = "Psychic10,2";
		Configuration.AttacksEffects[12,10] = "Psychic11,2";
		Configuration.AttacksEffects[12,11] = "Psychic12,2";
		Configuration.AttacksEffects[13,0] = "Veneno1,1";
		Configuration.AttacksEffects[13,1] = "Veneno2,1";
		Configuration.AttacksEffects[13,2] = "Veneno3,1";
		Configuration.AttacksEffects[13,3] = "Veneno4,1";
		Configuration.AttacksEffects[13,4] = "Veneno5,1";
		Configuration.AttacksEffects[13,5] = "Veneno6,1";
		Configuration.AttacksEffects[13,6] = "Veneno7,1";
		Configuration.AttacksEffects[13,7] = "Veneno8,1";
		Configuration.AttacksEffects[13,8] = "Veneno9,1";
		Configuration.AttacksEffects[13,9] = "Veneno10,1";
		Configuration.AttacksEffects[14,0] = "Bionico1,1";
		Configuration.AttacksEffects[14,1] = "Bionico2,1";
		Configuration.AttacksEffects[14,2] = "Bionico3,1";
		Configuration.AttacksEffects[14,3] = "Bionico4,1";
		Configuration.AttacksEffects[14,4] = "Bionico5,1";
		Configuration.AttacksEffects[14,5] = "Bionico6,1";
		Configuration.AttacksEffects[14,6] = "Bionico7,1";
		Configuration.AttacksEffects[14,7] = "Bionico8,1";
		Configuration.AttacksEffects[15,0] = "Robotico1,1";
		Configuration.AttacksEffects[15,1] = "Robotico2,1";
		Configuration.AttacksEffects[15,2] = "Robotico3,1";
		Configuration.AttacksEffects[15,3] = "Robotico4,1";
		Configuration.AttacksEffects[15,4] = "Robotico5,1";
		Configuration.AttacksEffects[15,5] = "Robotico6,1";
		Configuration.AttacksEffects[15,6] = "Robotico7,1";
		Configuration.AttacksEffects[16,0] = "Metalico1,1";
		Configuration.AttacksEffects[16,1] = "Metalico2,1";
		Configuration.AttacksEffects[16,2] = "Metalico3,1";
		Configuration.AttacksEffects[16,3] = "Metalico4,1";
		Configuration.AttacksEffects[16,4] = "Metalico5,1";
		Configuration.AttacksEffects[16,5] = "Metalico6,1";
		Configuration.AttacksEffects[16,6] = "Metalico7,1";
		Configuration.AttacksEffects[17,0] = "Dark1,2";
		Configuration.AttacksEffects[17,1] = "Dark2,2";
		Configuration.AttacksEffects[17,2] = "Dark3,2";
		Configuration.AttacksEffects[17,3] = "Dark4,2";
		Configuration.AttacksEffects[17,4] = "Dark5,2";
		Configuration.AttacksEffects[17,5] = "Dark6,2";
		Configuration.AttacksEffects[17,6] = "Dark7,2";
		Configuration.AttacksEffects[17,7] = "Dark8,2";
		Configuration.AttacksEffects[17,8] = "Dark9,2";
		Configuration.AttacksEffects[17,9] = "Dark10,2";
		Configuration.AttacksEffects[17,10] = "Dark11,2";
		// This is the last grid assignment. Row 18 is never filled, so every cell in it stays null
		// even though the grid was sized to include it.
		Configuration.AttacksEffects[17,11] = "Dark12,2";

		//ATTACKS

		Configuration.NumeroAtaques = 406;
		// Allocates NumeroAtaques + 1 slots, 407 in all. Valid indices run from 0 to 406, so the
		// highest attack id can be used directly as an index. Every slot from 0 to 406 is assigned
		// below, so none is left null.
		Configuration.Attacks = new Attack[Configuration.NumeroAtaques + 1];

			//0

		Configuration.Attacks[0] = new Attack ();

			//TYPE FIRE

		//REPOSICION

		Configuration.Attacks[1] = new Attack (1, "Spark", 2,10,100,25,35,
            0, 0, 0, 0, 0, 2,1);
		// Each entry passes its own slot number as the first argument, so Attacks[n] is built with
		// n. Nothing here checks that the two agree. After the name come twelve ints: five on the
		// first line, then a pair, a triple and a closing pair. Since all are ints, two swapped
		// values compile silently into the wrong parameters.
		Configuration.Attacks[2] = new Attack (2, "Spark Circle", 2,20,95,25,35,
            0, 0, 0, 0, 0, 2,2);
		Configuration.Attacks[3] = new Attack (3, "Jet Fire", 2,30,95,25,35,
            0, 0, 0, 0, 0, 2,0);
		// The third argument is 2 here and in every entry from 1 to 25, equal to type_Fire. It is
		// a literal, not the field, so renumbering type_Fire would not update these entries.
		Configuration.Attacks[4] = new Attack (4, "Flame Ray", 2,40,100,25,35,
            5, 25, 0, 0, 0, 2,7);
		Configuration.Attacks[5] = new Attack (5, "Fire Ray", 2,50,100,10,20,
            5, 25, 0, 0, 0, 2,8);
		Configuration.Attacks[6] = new Attack (6, "Solar Ray", 2,60,100,15,20,
            0, 0, 0, 0, 0, 2,10);
		Configuration.Attacks[7] = new Attack (7, "Flame Explosion", 2,70,80,20,40,
            5, 28, 0, 0, 0, 2,5);
		Configuration.Attacks[8] = new Attack (8, "Solar Explosion", 2,80,95,10,25,
            0, 0, 0, 0, 0, 2,2);
		Configuration.Attacks[9] = new Attack (9, "Volcanic Explosion", 2,80,90,20,35,
            5, 10, 0, 0, 0, 2,6);
		Configuration.Attacks[10] = new Attack (10, "Helios Soul", 2,100,100,20,35,
            5, 60, 0, 0, 0, 2,4);
		Configuration.Attacks[11] = new Attack (11, "Lava Ray", 2,110,85,30,40,
            0, 0, 0, 0, 0, 2,10);
		Configuration.Attacks[12] = new Attack (12, "Fire Stroke", 2,130,95,20,30,
            5, 90, 0, 0, 0, 2,0);
		Configuration.Attacks[13] = new Attack (13, "Fire Kick", 2,150,75,20,30,
            5, 5, 0, 0, 0, 2,3);
		Configuration.Attacks[14] = new Attack (14, "Incendiary", 2,170,60,15,20,
            5, 100, 0, 0, 0, 2,5);
		Configuration.Attacks[15] = new Attack (15, "Magma Cannon", 2,190,95,20,22,
            5, 80, 0, 0, 0, 2,11);
		// Entry 16 ends the first Fire run. From entry 17 on, the second int after the name is 0,
		// the first pair is 0,0 and the triple is nonzero.
		Configuration.Attacks[16] = new Attack (16, "Dragon Breath", 2,200,98,10,15,
            5, 100, 0, 0, 0, 2,9);

		//EFECTOS

		Configuration.Attacks[17] = new Attack (17, "Prewarming", 2,0,100,
            20,25, 0,0,1,2,10, 17,6);
		// The closing pair varies while the type stays at 2: entry 18 closes with 8,5 and entry 17
		// with 17,6. The closing pair is therefore not tied to the entry's own type.
		Configuration.Attacks[18] = new Attack (18, "Warming", 2,0,100,15,25, 
            0,0,1,2,15, 8,5);
		Configuration.Attacks[19] = new Attack (19, "Gasoline", 2,0,100,15,20,
            0,0,1,3,10, 14,0);
		Configuration.Attacks[20] = new Attack (20, "Greenhouse Effect", 2,0,100,
            20,25, 0,0,1,3,15, 8,4);
		Configuration.Attacks[21] = new Attack (21, "Desert sun", 2,0,100,25,30,
            0,0,1,4,10, 17,6);
		Configuration.Attacks[22] = new Attack (22, "Equatorial Sun", 2,0,100,20,30,
            0,0,1,4,15, 15,3);
		Configuration.Attacks[23] = new Attack (23, "Summer Heat", 2,0,100,15,20,
            0,0,1,1,10, 8,4);
		Configuration.Attacks[24] = new Attack (24, "Global Warming", 2,0,100,10,15,
            0,0,1,5,10, 14,1);
		// Entry 25 ends this section, but two more entries with type 2, ids 377 and 380, sit near
		// the end. A type's attacks do not occupy one contiguous id range.
		Configuration.Attacks[25] = new Attack (25, "Spontaneous Combustion", 2,0,100,10,15,
            0,0,1,6,20, 17,11);

		//Type Water

		//REPOSICION

		Configuration.Attacks[26] = new Attack (26, "Bubbles", 3,10,90,20,25,
            0, 0, 0, 0, 0, 3, 0);
		// Water entries 26 to 51 pass 3, equal to type_Water, as the third argument. Water entries
		// 361 and 362 appear again in the unlabelled block.
		Configuration.Attacks[27] = new Attack (27, "Splash", 3,20,100,25,35,
            0, 0, 0, 0, 0, 3, 1);
		Configuration.Attacks[28] = new Attack (28, "Flapping Fins", 3,30,95,25,35,
            0, 0, 0, 0, 0, 3, 9);
		Configuration.Attacks[29] = new Attack (29, "Sonar", 3,40,90,25,35,
            4, 5, 0, 0, 0, 3, 5);
		Configuration.Attacks[30] = new Attack (30, "Water Ray", 3,50,100,20,35,
            0, 0, 0, 0, 0, 3, 7);
		Configuration.Attacks[31] = new Attack (31, "Hail", 3,60,80,15,35,
            0, 0, 0, 0, 0, 3, 1);
		Configuration.Attacks[32] = new Attack (32, "Sponge attack", 3,70,100,20,30,
            2, 10, 0, 0, 0, 3, 8);
		Configuration.Attacks[33] = new Attack (33, "Hydropulse", 3, 80,90,10,20,
            0, 0, 0, 0, 0, 3, 0);
		Configuration.Attacks[34] = new Attack (34, "Water Jet", 3,90,100,15,25,
            0, 0, 0, 0, 0, 3, 6);
		Configuration.Attacks[35] = new Attack (35, "Ultrasound", 3,100,85,15,25,
            4, 20, 0, 0, 0, 3, 5);
		Configuration.Attacks[36] = new Attack (36, "Storm", 3,110,95,20,25,
            0, 0, 0, 0, 0, 3, 1);
		Configuration.Attacks[37] = new Attack (37, "HyperWater", 3,130,100,30,35,
            0, 0, 0, 0, 0, 3, 4);
		Configuration.Attacks[38] = new Attack (38, "Soul of Poseidon", 3,150,100,20,35,
            0, 0, 0, 0, 0, 3, 2);
		Configuration.Attacks[39] = new Attack (39, "Ultratrident", 3,170,90,15,20,
            4, 5, 0, 0, 0, 3, 8);
		Configuration.Attacks[40] = new Attack (40, "Typhoon", 3,185,100,20,30,
            1, 15, 0, 0, 0, 3, 6);
		Configuration.Attacks[41] = new Attack (41, "Seaquake", 3,195,100,20,30,
            4, 25, 0, 0, 0, 3, 7);
		// Entry 42 splits its ints differently across lines (10,30, then 2,25, then 0,0,0, then
		// 3,3). It still passes twelve of them in the same order, since line breaks carry no
		// meaning to the compiler.
		Configuration.Attacks[42] = new Attack (42, "Neptune implosion", 3,200,100,
            10,30, 2,25, 0,0,0, 3,3);
		// In entries 43 to 51 the second int after the name is 0, as in the Fire effects run.
		// Entries 47 to 51 start their triple with 2, where 43 to 46 start it with 1.
		Configuration.Attacks[43] = new Attack (43, "Immersion", 3,0,100,
			10,15, 0,0,1,4,10, 14,1);
		Configuration.Attacks[44] = new Attack (44, "Rain", 3,0,100,
			10,15, 0,0,1,1,10, 15,3);
		Configuration.Attacks[45] = new Attack (45, "Swim", 3,0,100,
			10,15, 0,0,1,2,15, 14,0);
		Configuration.Attacks[46] = new Attack (46, "Condensation", 3,0,100,
			10,15, 0,0,1,3,15, 16,3);
		Configuration.Attacks[47] = new Attack (47, "Hydrolysis", 3,0,100,
			10,15, 0,0,2,2,10, 3,0);
		Configuration.Attacks[48] = new Attack (48, "Wet", 3,0,100,
			10,15, 0,0,2,3,10, 3,6);
		Configuration.Attacks[49] = new Attack (49, "Humidify", 3,0,100,
			10,15, 0,0,2,4,10, 3,5);
		Configuration.Attacks[50] = new Attack (50, "Water Spin", 3,0,100,
			10,15, 0,0,2,5,10, 3,1);
		Configuration.Attacks[51] = new Attack (51, "Water Ground", 3,0,100,
			10,15, 0,0,2,6,8, 3,4);

		//Type Electric

		//REPOSICION

		Configuration.Attacks[52] = new Attack (52, "Electric Spark", 4,10,100,25,35,
            4, 1, 0, 0, 0, 4, 3);	
		Configuration.Attacks[53] = new Attack (53, "Electric punch", 4,25,95,25,35,
            0, 0, 0, 0, 0, 4, 4);
		Configuration.Attacks[54] = new Attack (54, "BioRay", 4,30,80,20,35,
            0, 0, 0, 0, 0, 4, 6);
		Configuration.Attacks[55] = new Attack (55, "Electric Wind", 4,42,75,25,35,
            0, 0, 0, 0, 0, 4, 1);
		Configuration.Attacks[56] = new Attack (56, "Electric kick", 4,50,89,20,30,
            0, 0, 0, 0, 0, 4, 2);
		Configuration.Attacks[57] = new Attack (57, "Spark Spin", 4,75,100,15,25,
            4, 4, 0, 0, 0, 4, 3);
		Configuration.Attacks[58] = new Attack (58, "Volt tackle", 4,90,100,20,30,
            4, 2, 0, 0, 0, 4, 5);
		Configuration.Attacks[59] = new Attack (59, "Electrovolt", 4,100,90,10,20,
            0, 0, 0, 0, 0, 4, 1);
		Configuration.Attacks[60] = new Attack (60, "Electrical Storm", 4,110,90,15,25,
            0, 0, 0, 0, 0, 4, 2);
		Configuration.Attacks[61] = new Attack (61, "Megathunder", 4,125,95,15,25,
			2, 10, 0, 0, 0, 4, 10);
		Configuration.Attacks[62] = new Attack (62, "Ray explosion", 4,150,85,20,30,
            2, 20, 0, 0, 0, 4, 6);
		Configuration.Attacks[63] = new Attack (63, "Zeus Thunderbolt", 4,175,100,20,30,
            0, 0, 0, 0, 0, 4, 0);
		Configuration.Attacks[64] = new Attack (64, "Thor Hammer", 4,200,80,10,20,
            4, 20, 0, 0, 0, 4, 8);
		// Entries 65 to 68 write the triple and closing pair without a space between them, for
		// example 1,2,10,10,2. They are still five separate arguments, and the total count matches
		// every other entry.
		Configuration.Attacks[65] = new Attack (65, "Electric Generator", 4,0,100,
            10,15, 0,0,1,2,10,10,2);
		Configuration.Attacks[66] = new Attack (66, "Alternating Current", 4,0,100,
            10,15, 0,0,2,4,10,4,1);
		Configuration.Attacks[67] = new Attack (67, "Recharge", 4,0,100,
            10,15, 0,0,1,1,10,8,5);
		Configuration.Attacks[68] = new Attack (68, "Conductivity", 4,0,100,
            10,15, 0,0,2,3,15,4,3);

		//Type Grass

		//REPOSICION

		Configuration.Attacks[69] = new Attack (69, "Petal Attack", 5,10,100,
            15,25, 0,0,0,0,0, 5,1);
		// Grass entries 69 to 88 pass 5, equal to type_Grass. Entries 79, 80 and 83 to 88 pass 0
		// as the second int after the name; the others pass a nonzero value.
		Configuration.Attacks[70] = new Attack (70, "Leaf Attack", 5,20,100,
            15,25, 0,0,0,0,0, 5,3);
		Configuration.Attacks[71] = new Attack (71, "Razor Leaf", 5,40,90,
            20,30, 4,5, 0,0,0, 5,0);
		Configuration.Attacks[72] = new Attack (72, "Seed Attack", 5,60,100,
            25,30, 0,0,0,0,0, 5,6);
		Configuration.Attacks[73] = new Attack (73, "Fast Spore", 5,80,90,
            20,30, 0,0,0,0,0, 5,4);
		Configuration.Attacks[74] = new Attack (74, "Ecoattack ", 5,100,85,
            15,25, 0,0,0,0,0, 5,1);
		Configuration.Attacks[75] = new Attack (75, "Seed plasma", 5,110,95,
            15,25, 3,10, 0,0,0, 5,2);
		Configuration.Attacks[76] = new Attack (76, "Leaf Ray", 5,130,95,
            15,25, 0,0,0,0,0, 5,9);
		Configuration.Attacks[77] = new Attack (77, "Green Storm", 5,150,90,
            10,15, 0,0,1,2,5, 5,10);
		Configuration.Attacks[78] = new Attack (78, "Fufluns Caos", 5,170,100,
            10,15, 0,0,2,3,5, 5,0);
		Configuration.Attacks[79] = new Attack (79, "Stun Spore", 5,0,100,
            15,25, 4,25, 0,0,0, 5,7);
		Configuration.Attacks[80] = new Attack (80, "Sleep Powder", 5,0,100,
            15,25, 2,25, 0,0,0, 5,5);
		Configuration.Attacks[81] = new Attack (81, "Green Soul", 5,180,90,
            20,30, 0,0,0,0,0, 5,2);
		// Entry 82 sets both the first pair (4,10) and the triple (1,2,5). Both groups can
		// therefore be nonzero in the same entry.
		Configuration.Attacks[82] = new Attack (82, "Wrath of gaia", 5,200,95,
            20,30, 4,10, 1,2,5, 5,8);
		Configuration.Attacks[83] = new Attack (83, "Mother Earth", 5,0,100,
            15,20, 0,0,1,3,10, 5,10);
		Configuration.Attacks[84] = new Attack (84, "Gaia", 5,0,100,
            15,20, 0,0,1,5,15, 5,10);
		Configuration.Attacks[85] = new Attack (85, "Deep root", 5,0,100,
            15,20, 0,0,1,1,10, 5,10);
		Configuration.Attacks[86] = new Attack (86, "Photosynthesis", 5,0,100,
            15,20, 0,0,1,4,15, 5,10);
		Configuration.Attacks[87] = new Attack (87, "Spore Dance", 5,0,100,
            15,20, 4,15, 2,4,15, 5,7);
		Configuration.Attacks[88] = new Attack (88, "Green Dance", 5,0,100,
            15,20, 0,0,2,6,15, 5,7);

		//Type Ice

		//REPOSICION

		Configuration.Attacks[89] = new Attack (89, "Ice cube", 6,10,100,
            25,30,   0,0,0,0,0, 6,4);
		Configuration.Attacks[90] = new Attack (90, "Ice Kick", 6,20,95,25,30,
            0,0,0,0,0, 6,9);
		// Ice entries 89 to 108 pass 6, equal to type_Ice. Here the first pair sits on the first
		// line and the triple starts the second, but the order of the twelve ints is unchanged.
		Configuration.Attacks[91] = new Attack (91, "Cooler", 6,30,95,20,30, 1,5,
            0,0,0, 6,6);
		Configuration.Attacks[92] = new Attack (92, "Ice Picks", 6,40,100,20,30, 
            0,0,0,0,0, 6,2);
		Configuration.Attacks[93] = new Attack (93, "Polar Attack", 6,50,90,15,25, 
            0,0,0,0,0, 6,1);
		Configuration.Attacks[94] = new Attack (94, "Cold Spike", 6,70,80,20,30, 
            0,0,0,0,0, 6,6);
		Configuration.Attacks[95] = new Attack (95, "cold Punch", 6,80,100,20,30,  
            0,0,0,0,0, 6,4);
		Configuration.Attacks[96] = new Attack (96, "Freezer", 6,100,100,15,30,
            1,10, 0,0,0, 6,3);
		Configuration.Attacks[97] = new Attack (97, "Ice beam", 6,120,90,20,30, 
            1,10, 0,0,0, 6,1);
		Configuration.Attacks[98] = new Attack (98, "Frozen Breath", 6,140,95,20,30, 
            1,10, 0,0,0, 6,2);
		// Entry 99 reuses the name "Freezer" from entry 96. Other names repeat too: "Storm" at 36
		// and 158, "Spin" at 162 and 231. Only the index identifies an attack uniquely; a lookup
		// by name would match more than one entry.
		Configuration.Attacks[99] = new Attack (99, "Freezer", 6,0,100,10,15, 
            1,35, 0,0,0, 6,3);
		Configuration.Attacks[100] = new Attack (100, "Ice storm", 6,160,90,15,25, 
            1,10, 2,3,5, 6,5);
		Configuration.Attacks[101] = new Attack (101, "Cold Fury", 6,180,95,15,25, 
            1,10, 1,5,10, 6,3);
		Configuration.Attacks[102] = new Attack (102, "Ultrafreezing", 6,200,95,10,20,
            1,35, 0,0,0 ,6,8);
		Configuration.Attacks[103] = new Attack (103, "Hibernate", 6,0,100,10,20,
            0,0,1,1,15, 6,7);
		Configuration.Attacks[104] = new Attack (104, "Cool", 6,0,100,10,20,
            0,0,1,4,10, 6,7);
		Configuration.Attacks[105] = new Attack (105, "Winter", 6,0,100,10,20,
            0,0,1,3,15, 6,7);
		Configuration.Attacks[106] = new Attack (106, "Glacier winter", 6,0,100,10,20,
            0,0,2,2,15, 6,8);
		Configuration.Attacks[107] = new Attack (107, "Polar Circle", 6,0,100,10,20,
            0,0,1,5,15, 6,7);
		Configuration.Attacks[108] = new Attack (108, "Nilfheim", 6,0,100,10,20,
            0,0,2,3,20, 6,8);

		//Type Ground

		//REPOSICION

		Configuration.Attacks[109] = new Attack (109, "Ground Punch", 7,10,100,25,30,
            0,0,0,0,0, 7,3);
		// Ground entries 109 to 123 pass 7, equal to type_Ground. Entries 110 and 111 share every
		// first-line value but differ in the first pair, which only 111 sets.
		Configuration.Attacks[110] = new Attack (110, "Bury", 7,20,100,25,30, 
            0,0,0,0,0, 7,0);
		Configuration.Attacks[111] = new Attack (111, "Sand Bomb", 7,20,100,25,30,
            4,5, 0,0,0, 7,2);
		Configuration.Attacks[112] = new Attack (112, "Ground Kick", 7,40,90,20,30,
            0,0,0,0,0, 7,1);
		Configuration.Attacks[113] = new Attack (113, "Sandstorm", 7,60,90,20,30,
            0,0,2,4,10, 7,9);
		Configuration.Attacks[114] = new Attack (114, "Cone Attack", 7,80,95,20,30, 
            0,0,0,0,0, 7,4);
		Configuration.Attacks[115] = new Attack (115, "Sand Ray", 7,90,95,15,25, 
            0,0,1,2,10, 7,7);
		Configuration.Attacks[116] = new Attack (116, "Mud Shot", 7,100,80,15,25, 
            0,0,0,0,0, 7,3);
		Configuration.Attacks[117] = new Attack (117, "Quicksand", 7,110,90,15,25,
            0,0,2,3,15, 7,5);
		Configuration.Attacks[118] = new Attack (118, "Sand Shot", 7,130,95,15,25,
            0,0,0,0,0, 7,1);
		Configuration.Attacks[119] = new Attack (119, "Ground Ray", 7,140,100,10,20,
            0,0,0,0,0, 7,6);
		Configuration.Attacks[120] = new Attack (120, "Ground Bomb", 7,150,90,15,20,
            0,0,1,4,10, 7,2);
		Configuration.Attacks[121] = new Attack (121, "Earthquake", 7,170,80,15,20,
            4,15, 0,0,0, 7,5);
		Configuration.Attacks[122] = new Attack (122, "Earth Glory", 7,185,100,15,20, 
            0,0,1,3,15, 7,8);
		// Entry 123 ends the Ground section. Like entry 82, it sets both the first pair (4,15) and
		// the triple (2,6,15).
		Configuration.Attacks[123] = new Attack (123, "Sand blast", 7,200,100,5,10, 
            4,15, 2,6,15, 7,0);

			//Type Atomico

		//REPOSICION

		Configuration.Attacks[124] = new Attack (124, "Golpe Atómico", 8,10,100,25,30,
            0,0,0,0,0, 8,9);
		// Entries 124 to 145 pass 8, equal to type_Atomico. Their names contain letters such as
		// "ó" and "ñ". These are plain string literals, so the file's text encoding must keep them
		// for the names to come out intact.
		Configuration.Attacks[125] = new Attack (125, "Puñetazo Atómico", 8,20,100,25,30,
            0,0,0,0,0, 8,1);
		Configuration.Attacks[126] = new Attack (126, "Patada Protónica", 8,30,90,20,30, 
            0,0,0,0,0, 8,6);
		Configuration.Attacks[127] = new Attack (127, "Finta Atómica", 8,40,95,15,25, 
            0,0,0,0,0, 8,3);
		Configuration.Attacks[128] = new Attack (128, "Embestida Atómica", 8,50,95,15,25,
            4,10, 0,0,0, 8,7);
		Configuration.Attacks[129] = new Attack (129, "Bola Nuclear", 8,60,90,15,25, 
            0,0,0,0,0, 8,2);
		Configuration.Attacks[130] = new Attack (130, "Zarpazo Nuclear", 8,70,90,15,25,
            0,0,1,3,15, 8,8);
		Configuration.Attacks[131] = new Attack (131, "Onda de Choque", 8,80,100,10,20,
            0,0,0,0,0, 8,0);
		Configuration.Attacks[132] = new Attack (132, "Colmillo Protónico", 8,90,95,15,20,
            0,0,1,6,15, 8,7);
		Configuration.Attacks[133] = new Attack (133, "Cuerno Atómico", 8,100,100,20,30,
            0,0,0,0,0, 8,3);
		Configuration.Attacks[134] = new Attack (134, "Púas Nucleares", 8,110,90,10,15,
            4,10, 1,2,10, 8,0);
		Configuration.Attacks[135] = new Attack (135, "Disparo de Protones", 8,130,95,15,20,
            0,0,0,0,0, 8,1);
		Configuration.Attacks[136] = new Attack (136, "Rayo Atómico", 8,150,100,15,20,
            0,0,0,0,0, 8,7);
		Configuration.Attacks[137] = new Attack (137, "Cañón de Protones", 8,170,100,15,20,
            4,15, 0,0,0, 8,2);
		Configuration.Attacks[138] = new Attack (138, "Explosión Atómica", 8,190,95,10,15,
            4,20, 1,2,10, 8,6);
		Configuration.Attacks[139] = new Attack (139, "Desatomizador", 8,210,95,10,15,
            4,3015, 1,3,15, 8,8);
		// Entry 140 passes 0 as the second int after the name yet still sets its first pair to
		// 4,20. A 0 in that slot does not imply an empty first pair.
		Configuration.Attacks[140] = new Attack (140, "Rayos X", 8,0,100,10,15,
            4,20, 0,0,0, 8,4);
		Configuration.Attacks[141] = new Attack (141, "Concentración Atómica", 8,0,100,10,15,
            0,0, 1,2,15, 8,5);
		Configuration.Attacks[142] = new Attack (142, "Foco Enérgico", 8,0,100,10,15,
            0,0, 1,4,15, 8,5);
		Configuration.Attacks[143] = new Attack (143, "Carga de Plutonio", 8,0,100,10,15,
            0,0,1,4,15, 8,4);
		Configuration.Attacks[144] = new Attack (144, "Potenciador", 8,0,100,10,15,
            0,0,1,5,15, 8,4);
		Configuration.Attacks[145] = new Attack (145, "Mega Átomo", 8,0,100,10,15,
            0,0,2,4,10, 8,7);

			//Type Air

		//REPOSICION

		Configuration.Attacks[146] = new Attack (146, "Breeze", 9,10,100,20,30,
            0,0,0,0,0, 9,3);
		// Air entries 146 to 164 pass 9, equal to type_Air. Entries 360, 362, 373 and 374 in the
		// unlabelled block also pass 9.
		Configuration.Attacks[147] = new Attack (147, "Cloud attack", 9,20,100,20,30,
            0,0,0,0,0, 9,2);
		Configuration.Attacks[148] = new Attack (148, "Snort", 9,30,100,15,25,
            0,0,0,0,0, 9,7);
		Configuration.Attacks[149] = new Attack (149, "Air", 9,40,100,20,35,
            0,0,0,0,0, 9,5);
		Configuration.Attacks[150] = new Attack (150, "Wind", 9,50,100,25,35,
            0,0,0,0,0, 9,4);
		Configuration.Attacks[151] = new Attack (151, "Wing attack", 9,60,100,25,35,
            0,0,0,0,0, 9,3);
		Configuration.Attacks[152] = new Attack (152, "Air attack", 9,70,100,20,25,
            0,0,0,0,0, 9,8);
		Configuration.Attacks[153] = new Attack (153, "Free fall", 9,80,80,20,25,
            4,10, 0,0,0, 9,1);
		Configuration.Attacks[154] = new Attack (154, "Blizzard", 9,90,90,20,25,
            0,0,0,0,0, 9,5);
		Configuration.Attacks[155] = new Attack (155, "Sharp wind", 9,100,85,20,25,
            0,0,0,0,0, 9,4);
		Configuration.Attacks[156] = new Attack (156, "Ultrawind", 9,120,95,20,25,
            4,10, 1,2,10, 9,2);
		Configuration.Attacks[157] = new Attack (157, "Vertical attack", 9,140,95,10,15,
            0,0, 2,3,10, 9,1);
		Configuration.Attacks[158] = new Attack (158, "Storm", 9,160,100,15,20,
            1,10, 0,0,0, 9,3);
		Configuration.Attacks[159] = new Attack (159, "Hurricane", 9,180,90,20,25,
            4,20, 0,0,0, 9,6);
		Configuration.Attacks[160] = new Attack (160, "Wrath of Eolo", 9,200,100,10,15,
            0,0, 2,6,15, 9,0);
		// Entries 161 to 164 keep type 9, but their closing pairs start with 16, 8, 8 and 14. As
		// elsewhere, the closing pair does not follow the entry's type.
		Configuration.Attacks[161] = new Attack (161, "Hawkeye", 9,0,100,10,15,
            0,0, 1,5,15, 16,3);
		Configuration.Attacks[162] = new Attack (162, "Spin", 9,0,100,10,15,
            0,0, 1,6,20, 8,4);	
		Configuration.Attacks[163] = new Attack (163, "Flap", 9,0,100,10,15,
            0,0, 2,4,10, 8,3);	
		Configuration.Attacks[164] = new Attack (164, "Glide", 9,0,100,10,15,
            0,0, 1,5,10, 14,1);

		//Type Astral

		//REPOSICION

		Configuration.Attacks[165] = new Attack (165, "Teletransporte", 10,15,100,15,20,
            0,0,0,0,0, 17,3);
		// Astral entries 165 to 177 pass 10, equal to type_Astral. Entries 165 to 175 close with
		// 17 and entries 176 and 177 close with 10, so the closing value again varies
		// independently of the type.
		Configuration.Attacks[166] = new Attack (166, "Levitación", 10,30,90,15,20,
            0,0,0,0,0, 17,9);
		Configuration.Attacks[167] = new Attack (167, "Golpe Espiritual", 10,45,95,20,25,
            4,5, 2,3,10, 17,4);
		Configuration.Attacks[168] = new Attack (168, "Sombra Astral", 10,60,95,20,25,
            0,0,  2,2,10, 17,1);
		Configuration.Attacks[169] = new Attack (169, "Espíritu Voraz", 10,75,85,25,35,  
            4,10, 2,4,10, 17,0);
		Configuration.Attacks[170] = new Attack (170, "Purificación", 10,90,95,25,35,
            0,0,0,0,0, 17,1);
		Configuration.Attacks[171] = new Attack (171, "Concentración", 10,105,90,25,35,
            0,0,0,0,0, 17,11);
		Configuration.Attacks[172] = new Attack (172, "Viaje Astral", 10,120,100,15,25,
            0,0,0,0,0, 17,10);
		Configuration.Attacks[173] = new Attack (173, "Ataque Místico", 10,150,90,15,25,
            0,0,0,0,0, 17,9);
		Configuration.Attacks[174] = new Attack (174, "Cañón de Chakra", 10,175,90,15,25,
            0,0,1,2,10, 17,8);
		Configuration.Attacks[175] = new Attack (175, "Finta Etérea", 10,200,100,10,15,
            2,10, 1,5,15, 17,7);
		Configuration.Attacks[176] = new Attack (176, "Pranayama", 10,0,100,10,17,
            0,0, 1,5,20, 10,2);
		Configuration.Attacks[177] = new Attack (177, "Aura Mortal", 10,0,100,10,17,
            0,0, 2,6,20, 10,6);

		//Type Rock

		//REPOSICION

		Configuration.Attacks[178] = new Attack (178, "Rock dust", 11,15,100,15,30,
            0,0,0,0,0, 11,7);
		// Rock entries 178 to 198 pass 11, equal to type_Rock. Entry 365 in the unlabelled block
		// also passes 11.
		Configuration.Attacks[179] = new Attack (179, "Stone Attack", 11,25,90,15,30,
            0,0,0,0,0, 11,0);
		Configuration.Attacks[180] = new Attack (180, "BiRock", 11,35,95,15,25,
            0,0,0,0,0, 11,1);
		Configuration.Attacks[181] = new Attack (181, "Rock Attack", 11,45,95,15,25,
            0,0, 2,4,5, 11,3);
		Configuration.Attacks[182] = new Attack (182, "Throws rocks", 11,55,100,20,30,
            0,0,0,0,0, 11,0);
		Configuration.Attacks[183] = new Attack (183, "Rock pump", 11,75,100,20,30,
            0,0,0,0,0, 11,6);
		Configuration.Attacks[184] = new Attack (184, "Turning Stone", 11,85,80,20,30,
            0,0,0,0,0, 11,4);
		Configuration.Attacks[185] = new Attack (185, "Stone Edge", 11,95,95,25,30,
            0,0,0,0,0, 11,5);
		Configuration.Attacks[186] = new Attack (186, "Rock explosion", 11,105,95,20,30,
            0,0,0,0,0, 11,2);
		Configuration.Attacks[187] = new Attack (187, "Ultrarock", 11,125,90,18,25,
            0,0,0,0,0, 11,3);
		Configuration.Attacks[188] = new Attack (188, "Rock slide", 11,145,95,20,30,
            0,0,0,0,0, 11,5);
		// Entry 189 ends its triple with -15. Negative values also end the triples of entries 270,
		// 275, 322, 341 and 344, so code reading that slot cannot assume it is positive.
		Configuration.Attacks[189] = new Attack (189, "Implosion", 11,165,95,20,30,
            0,0,1,1,-15, 11,2);
		Configuration.Attacks[190] = new Attack (190, "Rock God", 11,175,90,15,20,
            0,0,1,5,25, 11,1);
		Configuration.Attacks[191] = new Attack (191, "Diamond missile", 11,185,95,15,25,
            0,0,0,0,0, 11,9);
		Configuration.Attacks[192] = new Attack (192, "Stonehenge", 11,200,100,15,25,
            0,0,0,0,0, 11,4);
		Configuration.Attacks[193] = new Attack (193, "Fortress", 11,0,100,15,25,
            0,0,1,6,20, 14,0);
		Configuration.Attacks[194] = new Attack (194, "Shadow", 11,0,100,15,25,
            0,0,2,4,20, 11,4);
		Configuration.Attacks[195] = new Attack (195, "Quartz", 11,0,100,15,25,
            0,0,1,1,15, 15,3);
		Configuration.Attacks[196] = new Attack (196, "Diamond", 11,0,100,15,25,
            0,0,1,5,18, 14,1);
		Configuration.Attacks[197] = new Attack (197, "Granite", 11,0,100,15,25,
            0,0,2,3,15, 11,4);
		Configuration.Attacks[198] = new Attack (198, "Marble", 11,0,100,15,25,
            0,0,2,6,20, 11,4);

		//Type Cosmico

		//REPOSICION

		Configuration.Attacks[199] = new Attack (199, "Estrellado", 12,10,100,15,25,
            0,0,0,0,0, 12,1);
		// Cosmico entries 199 to 215 pass 12, equal to type_Cosmico. Most of them also close with
		// 12.
		Configuration.Attacks[200] = new Attack (200, "Golpe Sideral", 12,20,100,15,25,
            0,0,0,0,0, 12,11);
		// Entry 201 keeps type 12 but closes with 1,2. Its triple is 2,5,5 while its first pair is
		// empty.
		Configuration.Attacks[201] = new Attack (201, "Tirabuzón Boreal", 12,40,100,20,25,
            0,0, 2,5,5, 1,2);
		Configuration.Attacks[202] = new Attack (202, "Órbita Cruel", 12,55,100,20,25,
            2,5, 0,0,0, 12,7);
		Configuration.Attacks[203] = new Attack (203, "Ataque Estelar", 12,70,100,20,25,
            0,0, 1,5,10, 12,3);
		Configuration.Attacks[204] = new Attack (204, "Antimateria", 12,85,90,25,35,
            0,0,0,0,0, 12,1);
		Configuration.Attacks[205] = new Attack (205, "Movimiento Cósmico", 12,100,95,25,35,
            0,0,0,0,0, 12,5);
		Configuration.Attacks[206] = new Attack (206, "Mega Nebulosa", 12,115,85,20,25,
            0,0, 0,0,0, 12,2);
		Configuration.Attacks[207] = new Attack (207, "Ráfaga Cosmica", 12,130,99,10,15,
            4,15, 0,0,0, 12,3);
		Configuration.Attacks[208] = new Attack (208, "Colisión Total", 12,145,90,15,25,
            4,20, 0,0,0, 12,7);
		Configuration.Attacks[209] = new Attack (209, "Giro Galáctico", 12,160,100,15,25,
            0,0,0,0,0, 12,1);
		Configuration.Attacks[210] = new Attack (210, "Astro Golpe", 12,170,100,20,25,
            0,0,1,3,15, 12,6);
		Configuration.Attacks[211] = new Attack (211, "Asteroide", 12,185,100,20,25,
            0,0,1,2,20, 12,11);
		Configuration.Attacks[212] = new Attack (212, "Cañón Lunar", 12,200,95,20,25,
            2,10, 2,4,15, 12,10);
		Configuration.Attacks[213] = new Attack (213, "Introspeccion", 12,200,100,10,15,
            0,0,0,5,15, 12,9);
		Configuration.Attacks[214] = new Attack (214, "Meteora", 12,200,100,10,15,
            0,0,2,6,15, 12,8);
		Configuration.Attacks[215] = new Attack (215, "Agujero Negro", 12,200,100,10,15,
            1,10,1,6,15, 12,0);

		//Type Luz

		//REPOSICION

		Configuration.Attacks[216] = new Attack (216, "Claridad", 13,30,100,15,25,
            0,0,0,0,0, 4,8);
		// Luz entries 216 to 227 pass 13, equal to type_Luz, and close with 4. The later Luz
		// entries 366 to 369 close with 13 instead.
		Configuration.Attacks[217] = new Attack (217, "Fulgor", 13,50,100,15,25,
            0,0,0,0,0, 4,6);
		Configuration.Attacks[218] = new Attack (218, "Centella", 13,70,90,20,30,
            0,0,0,0,0, 4,5);
		Configuration.Attacks[219] = new Attack (219, "Puñetazo Reflector", 13,90,95,20,30,
            3,40, 0,0,0, 4,0);
		Configuration.Attacks[220] = new Attack (220, "Brillo Punzante", 13,110,90,15,25,
            3,20, 0,0,0, 4,2);
		Configuration.Attacks[221] = new Attack (221, "Resplandor Fugaz", 13,130,85,10,25,
            4,12, 0,0,0, 4,8);
		Configuration.Attacks[222] = new Attack (222, "Reflejo", 13,150,85,10,25,
            3,66, 0,0,0, 4,4);
		Configuration.Attacks[223] = new Attack (223, "Ataque Ultravioleta", 13,170,85,10,25,
            3,70, 2,6,15, 4,1);
		Configuration.Attacks[224] = new Attack (224, "Luminaria", 13,185,95,15,30,
            3,25, 0,0,0, 4,3);
		Configuration.Attacks[225] = new Attack (225, "Rayo Luminoso", 13,205,95,15,25,
            3,40, 0,0,0, 4,9);
		Configuration.Attacks[226] = new Attack (226, "Onda Solar", 13,0,100,15,25,
            0,0, 1,2,15, 4,4);
		Configuration.Attacks[227] = new Attack (227, "Haz Cegadora", 13,0,100,15,25,
            0,0, 2,3,20, 4,8);

		//Type Bestia(Normal)

		//REPOSICION

		Configuration.Attacks[228] = new Attack (228, "Cry", 1,10,100,18,25,
            0,0,0,0,0, 1,7);
		// Entries 228 to 261 all pass 1, equal to type_Bestia. The section label calls this type
		// Normal.
		Configuration.Attacks[229] = new Attack (229, "Shock", 1,20,100,15,25,
            0,0,0,0,0, 1,2);
		Configuration.Attacks[230] = new Attack (230, "First Attack", 1,30,95,15,25,
            0,0,0,0,0, 1,1);
		Configuration.Attacks[231] = new Attack (231, "Spin", 1,40,90,15,25,
            0,0,0,0,0, 1,4);
		Configuration.Attacks[232] = new Attack (232, "Punch", 1,50,90,25,30,
            0,0,0,0,0, 1,5);
		Configuration.Attacks[233] = new Attack (233, "Mixer", 1,60,95,20,30,
            0,0,0,0,0, 1,6);
		Configuration.Attacks[234] = new Attack (234, "Somersault", 1,70,90,25,30,
            0,0,0,0,0, 1,8);
		Configuration.Attacks[235] = new Attack (235, "Double Attack", 1,80,100,15,25,
            0,0,0,0,0, 1,9);
		Configuration.Attacks[236] = new Attack (236, "Dual Shock", 1,90,85,20,30,
            4,20, 0,0,0, 1,2);
		Configuration.Attacks[237] = new Attack (237, "Tail whip", 1,100,95,20,30,
            0,0,0,0,0, 1,1);
		Configuration.Attacks[238] = new Attack (238, "Catch enemy", 1,110,100,10,15,
            0,0,0,0,0, 1,4);
		Configuration.Attacks[239] = new Attack (239, "Knee", 1,120,100,10,15,
            0,0, 2,3,10, 1,8);
		Configuration.Attacks[240] = new Attack (240, "Head injury", 1,130,90,15,20,
            2,5, 0,0,0, 1,5);
		Configuration.Attacks[241] = new Attack (241, "Invisible Attack", 1,140,95,15,20,
            0,0,1,3,10, 1,4);
		Configuration.Attacks[242] = new Attack (242, "Military Attack", 1,145,100,15,20,
            0,0,0,0,0, 1,7);
		Configuration.Attacks[243] = new Attack (243, "Spit Up", 1,150,90,20,30,
            0,0,0,0,0, 1,1);
		Configuration.Attacks[244] = new Attack (244, "Head Attack", 1,155,95,20,30,
            0,0,0,0,0, 1,8);
		Configuration.Attacks[245] = new Attack (245, "Kick", 1,160,100,20,30,
            0,0,0,0,0, 1,3);
		Configuration.Attacks[246] = new Attack (246, "Fury", 1,165,95,15,20,
            0,0,1,2,15, 1,6);
		Configuration.Attacks[247] = new Attack (247, "Hyper Shock", 1,170,100,15,20,
            0,0,0,0,0, 1,2);
		Configuration.Attacks[248] = new Attack (248, "Elbow", 1,175,100,20,25,
            0,0,0,0,0, 1,9);
		Configuration.Attacks[249] = new Attack (249, "Ultrashock", 1,180,95,20,25,
            0,0,0,0,0, 1,5);
		Configuration.Attacks[250] = new Attack (250, "Serious Injury", 1,185,100,15,25,
            0,0,2,6,15, 1,1);
		Configuration.Attacks[251] = new Attack (251, "Destruction Punch", 1,190,95,15,25,
            2,10, 0,0,0, 1,8);
		Configuration.Attacks[252] = new Attack (252, "UltraSpin", 1,195,100,15,25,
            0,0, 1,4,25, 1,2);
		Configuration.Attacks[253] = new Attack (253, "Guillotine", 1,200,95,15,25,
            4,15, 2,3,15, 1,0);

		//ESTADO

		Configuration.Attacks[254] = new Attack (254, "Instinct", 1,0,100,15,25,
            0,0, 1,2,15, 10,2);
		// The ESTADO entries 254 to 261 pass 0 as the second int after the name and fill the
		// triple. This is the same shape as the effects entries 17 to 25.
		Configuration.Attacks[255] = new Attack (255, "Fervor", 1,0,100,15,25,
            0,0, 1,3,15, 15,3);
		Configuration.Attacks[256] = new Attack (256, "Honor", 1,0,100,15,25,
            0,0, 1,5,20, 14,1);
		Configuration.Attacks[257] = new Attack (257, "Enthusiasm", 1,0,100,10,15,
            0,0, 1,6,15, 14,0);
		Configuration.Attacks[258] = new Attack (258, "Camouflage", 1,0,100,10,15,
            0,0, 1,6,15, 8,4);
		Configuration.Attacks[259] = new Attack (259, "Lion Heart", 1,0,100,10,15,
            0,0, 2,3,15, 1,7);
		Configuration.Attacks[260] = new Attack (260, "Zig Zag", 1,0,100,10,15,
            0,0, 1,4,25, 10,2);
		Configuration.Attacks[261] = new Attack (261, "Tie", 1,0,100,10,15,
            0,0, 2,2,10, 1,8);

		//Type Robotico

		//REPOSICION

		Configuration.Attacks[262] = new Attack (262, "Cortocircuito", 15,10,100,15,20,
            0,0,0,0,0, 15,4);
		// This section interleaves two type values: 15, equal to type_Robot, and 17, equal to
		// type_Sombra, as in entry 265. A section label does not fix the type an entry carries.
		Configuration.Attacks[263] = new Attack (263, "Puño Pesado", 15,20,100,25,35,
            0,0,0,0,0, 16,6);
		Configuration.Attacks[264] = new Attack (264, "Patada Androide", 15,30,100,25,35,
            4,10, 2,5,5, 15,6);
		Configuration.Attacks[265] = new Attack (265, "Grito Desgarrador", 17,0,100,15,20,
            2,30, 0,0,0, 8,4);
		Configuration.Attacks[266] = new Attack (266, "Golpe Automata", 15,40,100,20,30,
            0,0,0,0,0, 15,5);
		Configuration.Attacks[267] = new Attack (267, "Oscuridad", 17,0,100,20,25,
            0,0, 2,2,10, 13,8);
		Configuration.Attacks[268] = new Attack (268, "Rafaga de Ganchos", 15,50,100,15,20,
            0,0,0,0,0, 16,6);
		Configuration.Attacks[269] = new Attack (269, "Placage Robotizado", 15,60,100,25,35,
            0,0, 2,6,15, 15,2);
		Configuration.Attacks[270] = new Attack (270, "Materia Oscura", 17,0,100,20,25,
            4,100, 2,1,-30, 8,4);
		Configuration.Attacks[271] = new Attack (271, "Mecanismo de Derribo ", 15,70,100,25,35,
            0,0,0,0,0, 15,2);
		Configuration.Attacks[272] = new Attack (272, "Golpe Sombra", 17,85,100,30,40,
            0,0, 2,3,10, 13,6);
		Configuration.Attacks[273] = new Attack (273, "Bomba Oscura", 17,25,100,30,40,
            0,0,0,0,0, 13,2);
		Configuration.Attacks[274] = new Attack (274, "Golpe Centralizado", 15,80,100,20,35,
            4,15 ,0,0,0, 15,1);
		Configuration.Attacks[275] = new Attack (275, "Cañon del Mal", 17,180,100,5,15,
            4,10, 1,5,-5, 13,0);
		Configuration.Attacks[276] = new Attack (276, "Sombra Maligna", 17,10,100,25,30,
            4,5, 0,0,0, 13,2);
		Configuration.Attacks[277] = new Attack (277, "Latigo Mecanico", 15,90,100,25,35,
            0,0,0,0,0, 15,1);
		Configuration.Attacks[278] = new Attack (278, "Presion Manual", 15,100,100,25,35,
            2,30 ,1,1,10, 15,5);
		Configuration.Attacks[279] = new Attack (279, "Silencio Sepulcral", 17,50,100,20,30,
            0,0,0,0,0, 13,4);
		Configuration.Attacks[280] = new Attack (280, "Rodilla Blindada", 15,110,100,25,35,
            0,0,0,0,0, 15,0);
		Configuration.Attacks[281] = new Attack (281, "Palmada Robotica", 15,130,100,25,35,
            0,0,0,0,0, 15,1);
		Configuration.Attacks[282] = new Attack (282, "Retrato Robot", 15,150,100,15,20,
            5,30 ,1,1,20, 15,4);
		Configuration.Attacks[283] = new Attack (283, "Tiniebla", 17,0,100,20,30,
            0,0,2,3,20, 13,8);
		Configuration.Attacks[284] = new Attack (284, "Escudo Penumbra", 17,40,100,25,35,
            0,0,0,0,0, 13,5);
		Configuration.Attacks[285] = new Attack (285, "Aparicion Siniestra", 17,0,100,20,30,
            4,15 ,0,0,0, 8,4);
		Configuration.Attacks[286] = new Attack (286, "Puñetazo Automatico", 15,170,100,25,35,
            0,0,2,5,10, 15,2);
		Configuration.Attacks[287] = new Attack (287, "Furia Sombria", 17,0,100,15,30,
            2,20, 0,0,0, 13,8);
		Configuration.Attacks[288] = new Attack (288, "Explosion Androide", 15,190,100,25,35,
            0,0,0,0,0, 15,0);
		Configuration.Attacks[289] = new Attack (289, "Golpe Intergalactico", 15,200,100,25,35,
            4,13, 1,2,20, 15,0);
		Configuration.Attacks[290] = new Attack (290, "Posesión Sombria", 17,130,100,15,25,
            0,0,0,0,0, 13,4);
		Configuration.Attacks[291] = new Attack (291, "Meditacion", 17,0,100,20,25,
            0,0,1,1,30, 8,4);
		Configuration.Attacks[292] = new Attack (292, "Sincronizacion", 15,0,100,15,20,
            0,0,1,2,20, 15,3);
		Configuration.Attacks[293] = new Attack (293, "Condena Eterna", 17,200,100,15,25,
            0,0, 2,3,15, 13,7);
		Configuration.Attacks[294] = new Attack (294, "Conexion", 15,0,100,15,20,
            2,20, 2,3,20, 17,1);
		Configuration.Attacks[295] = new Attack (295, "Nocturnidad", 17,30,100,30,40,
            0,0,0,0,0, 13,3);
		Configuration.Attacks[296] = new Attack (296, "Maldición Oscura", 17,45,100,30,35,
            0,0,0,0,0, 13,2);
		Configuration.Attacks[297] = new Attack (297, "Onda Crepuscular", 17,60,100,25,35,
            0,0,1,3,20, 13,1);
		Configuration.Attacks[298] = new Attack (298, "Recambio", 15,0,100,15,20,
            0,0,1,4,20, 15,3);
		Configuration.Attacks[299] = new Attack (299, "Poder Espectral", 17,90,100,25,30,
            0,0, 2,5,20, 13,8);
		Configuration.Attacks[300] = new Attack (300, "Garra Sombria", 17,100,100,20,35,
            0,0, 2,6,15, 13,7);
		Configuration.Attacks[301] = new Attack (301, "Silueta Espectral", 17,110,100,20,35,
            0,0,0,0,0, 13,6);
		Configuration.Attacks[302] = new Attack (302, "Escaner Fisico", 15,0,100,15,20,
            0,0, 2,3,25, 17,1);
		Configuration.Attacks[303] = new Attack (303, "Puñetazo Espeluznante", 17,120,100,15,25,
            0,0, 1,5,20, 13,5);
		Configuration.Attacks[304] = new Attack (304, "Aplastamiento", 15,0,100,15,20,
            4,20, 2,2,25, 15,0);
		Configuration.Attacks[305] = new Attack (305, "Danza Macabra", 17,130,100,20,25,
            0,0,   2,6,15, 13,4);
		Configuration.Attacks[306] = new Attack (306, "Conjuro Tenebroso", 17,160,100,10,15,
	        2,10 ,2,2,20, 13,5);
		Configuration.Attacks[307] = new Attack (307, "Prensar", 15,0,100,15,20,
            0,0, 2,4,20, 14,1);
		Configuration.Attacks[308] = new Attack (308, "Autopropulsion", 15,0,100,10,15,
            0,0, 1,1,25, 16,3);
		Configuration.Attacks[309] = new Attack (309, "Impulsor ", 15,0,100,15,20,
            4,15, 2,5,20, 16,3);
		Configuration.Attacks[310] = new Attack (310, "Generador Mecanico", 15,0,100,15,20,
            4,15, 1,3,20, 14,0);

		//Type Metalico

		//REPOSICION

		Configuration.Attacks[311] = new Attack (311, "Calibrar", 16,0,100,30,35,
            0,0, 1,2,10, 14,0);
		// The Metalico section opens with entries 311 to 317, which pass 0 as the second int after
		// the name. From entry 318 on, it interleaves 16 (type_Metal) with 14 (type_Bionic).
		Configuration.Attacks[312] = new Attack (312, "Tormenta de Oxido", 16,0,100,30,35,
            0,0, 2,6,10, 16,3);
		Configuration.Attacks[313] = new Attack (313, "Muro de Acero", 16,0,100,10,15,
            0,0, 1,3,25, 16,3);
		Configuration.Attacks[314] = new Attack (314, "Engrasar", 16,0,100,15,20,
            0,0, 1,4,20, 15,3);
		Configuration.Attacks[315] = new Attack (315, "Forjar", 16,0,100,20,30,
            0,0, 1,2,25, 17,6);
		Configuration.Attacks[316] = new Attack (316, "Resistencia", 16,0,100,25,30,
            0,0, 1,3,10, 14,1);
		Configuration.Attacks[317] = new Attack (317, "Centrifugar", 16,0,100,20,25,
            0,0, 2,2,20, 16,3);
		Configuration.Attacks[318] = new Attack (318, "Mutacion Genetica", 14,0,100,15,20,
            2,20, 1,2,15, 14,0);
		Configuration.Attacks[319] = new Attack (319, "Planchazo", 16,10,100,25,35,
            0,0,0,0,0, 16,2);
		Configuration.Attacks[320] = new Attack (320,  "Peso Plomo", 16,20,100,25,35,
            4,10, 0,0,0, 16,1);
		Configuration.Attacks[321] = new Attack (321,  "Regeneracion Mecanica", 14,0,100,15,20,
            0,0, 1,1,15, 16,4);
		Configuration.Attacks[322] = new Attack (322,  "Golpe Sonico", 16,30,100,20,30,
            4,15, 1,4,-5, 16,5);
		Configuration.Attacks[323] = new Attack (323,  "Puño Biotico", 14,10,100,20,30,
            0,0,0,0,0, 14,5);
		Configuration.Attacks[324] = new Attack (324,"Lluvia de Hierro" , 16,40,100,25,30,
            0,0, 2,3,5, 16,1);
		Configuration.Attacks[325] = new Attack (325,"Pincho Ferreo" , 16,50,100,25,35,
            0,0,0,0,0, 16,0);
		// Entry 326 ends its triple with 0 while the triple's first two values are nonzero;
		// entries 347 and 359 do the same. A 0 in the last triple slot does not mean the whole
		// triple is empty.
		Configuration.Attacks[326] = new Attack (326,"NanoMolecula" , 14,20,100,25,35,
            4,10, 2,5,0, 14,2);
		Configuration.Attacks[327] = new Attack (327,"Patada de Acero" , 16,60,100,20,30,
            0,0,0,0,0, 16,2);
		Configuration.Attacks[328] = new Attack (328,"Gancho Oxidado" , 16,70,100,25,30,
            0,0, 2,5,10, 16,6);
		Configuration.Attacks[329] = new Attack (329,"Lingotazo" , 16,80,100,25,30,
            0,0,0,0,0, 16,0);
		Configuration.Attacks[330] = new Attack (330,"Cuchilla Afilada" , 16,80,100,20,35,
            0,0,0,0,0, 16,4);
		Configuration.Attacks[331] = new Attack (331,"Reactor Molecular" , 14,30,100,20,30,
            0,0,0,0,0, 14,0);
		Configuration.Attacks[332] = new Attack (332,"Latigo de Hierro" , 16,90,100,20,25,
            4,15, 0,0,0, 16,2);
		Configuration.Attacks[333] = new Attack (333,"Golpe Biologico" , 14,40,100,25,30,
            0,0,0,0,0, 14,5);
		Configuration.Attacks[334] = new Attack (334,"Patada Organica" , 14,50,100,15,25,
            0,0,0,0,0, 14,4);
		Configuration.Attacks[335] = new Attack (335,"Piedras Metalilcas" , 16,95,100,10,15,
            2,15, 2,3,10, 16,0);
		Configuration.Attacks[336] = new Attack (336,"Conmutacion Molecular" , 14,60,100,25,35,
            4,20, 1,2,15, 14,6);
		Configuration.Attacks[337] = new Attack (337,"Aguja Oxidada" , 16,100,100,15,25,
            0,0, 2,2,5, 16,4);
		Configuration.Attacks[338] = new Attack (338,"Puas Metalicas" , 16,110,100,20,30,
            0,0,0,0,0, 16,1);
		Configuration.Attacks[339] = new Attack (339,"Genoma Oscuro" , 14,70,100,20,30,
            0,0,0,0,0, 14,4);
		Configuration.Attacks[340] = new Attack (340,"Implante Mecanico" , 14,80,100,10,15,
            0,0,0,0,0, 14,3);
		Configuration.Attacks[341] = new Attack (341,"Aplastar" , 16,130,100,20,30,
            0,0,1,1,-15, 16,0);
		Configuration.Attacks[342] = new Attack (342,"Plomo Fundido" , 16,150,100,20,25,
            0,0, 2,4,25, 16,1);
		Configuration.Attacks[343] = new Attack (343,"UltraChoque" , 14,90,100,20,30,
            2,15, 2,3,10, 14,2);
		Configuration.Attacks[344] = new Attack (344,"Choque Metalico" , 16,160,100,15,25,
            0,0, 1,2,-5, 16,6);
		Configuration.Attacks[345] = new Attack (345,"Division Celular" , 14,90,100,15,20,
            0,0,0,0,0, 14,0);
		Configuration.Attacks[346] = new Attack (346,"Garra de Acero" , 16,180,100,20,25,
            4,30, 0,0,0, 16,2);
		Configuration.Attacks[347] = new Attack (347,"Expresion Genetica" , 14,100,100,15,25,
            0,0, 2,2,0, 14,6);
		Configuration.Attacks[348] = new Attack (348,"BioEnergia" , 14,0,100,15,20,
            2,15, 1,4,20, 14,1);
		Configuration.Attacks[349] = new Attack (349,"Palmada de Titanio" , 16,200,100,10,20,
            4,10, 2,6,25, 16,6);
		Configuration.Attacks[350] = new Attack (350,"BrazoBionico" , 14,120,100,15,25,
            2,20, 0,0,0, 14,5);
		Configuration.Attacks[351] = new Attack (351,"Explosion Celular" , 14,140,100,20,30,
            0,0,0,0,0, 14,4);
		Configuration.Attacks[352] = new Attack (352,"Puñetazo Metabolico" , 14,160,100,15,25,
            4,15, 0,0,0, 14,7);
		Configuration.Attacks[353] = new Attack (353,"Puño Extra" , 14,190,100,25,35,
            2,20, 1,4,15, 14,3);
		Configuration.Attacks[354] = new Attack (354,"Implantacion Masiva" , 14,200,100,20,30,
            4,20, 2,2,20, 14,6);
		Configuration.Attacks[355] = new Attack (355,"HiperGolpe" , 14,200,100,15,25,
            5,30, 2,4,20, 14,7);
		Configuration.Attacks[356] = new Attack (356,"Mordisco Catalizador" , 14,0,100,25,35,
            5,15, 2,3,15, 14,5);
		Configuration.Attacks[357] = new Attack (357,"Enzimas Golpeadoras" , 14,0,100,20,30,
            4,20, 1,4,20, 14,1);
		Configuration.Attacks[358] = new Attack (358,"Tuerca Incendiaria" , 14,0,100,15,20,
            5,40, 2,2,20, 14,4);
		Configuration.Attacks[359] = new Attack (359,"Biomasa" , 14,0,100,15,20,
            0,0, 1,2,0, 14,0);

		// Entries 360 to 406 have no section label. Their types mix 9, 3, 5, 7, 11, 13, 10, 1 and
		// 2 before a run of 18, so each entry's type must be read from its own third argument.
		Configuration.Attacks[360] = new Attack (360,"Vuelo Alto", 9,110,100,25,30,
            0,0, 2,2,5, 9,4);
		Configuration.Attacks[361] = new Attack (361,"Onda Marina", 3,95,100,25,35,
            4,10, 0,0,0, 3,3);
		Configuration.Attacks[362] = new Attack (362,"Rafaga de Aire", 9,80,100,25,35,
            4,15, 2,3,15, 9,3);
		Configuration.Attacks[363] = new Attack (363,"Nube de Espinas", 5,110,100,20,25,
            0,0, 2,6,15, 5,2);
		Configuration.Attacks[364] = new Attack (364,"Desprendimiento", 7,70,100,15,20,
            4,20, 1,2,10, 7,9);
		Configuration.Attacks[365] = new Attack (365,"Lluvia de Rocas", 11,80,100,15,25,
            0,0, 2,6,15, 11,1);
		Configuration.Attacks[366] = new Attack (366,"Golpe Luminico", 13,50,100,20,30,
            3,15, 2,4,15, 13,0);
		Configuration.Attacks[367] = new Attack (367,"Cañon de Luz", 13,70,100,15,25,
            4,25, 0,0,0, 13,1);
		Configuration.Attacks[368] = new Attack (368,"Explosion Solar" , 13,90,100,15,25,
            3,25, 1,4,20, 13,4);
		Configuration.Attacks[369] = new Attack (369,"Ocaso" , 13,40,100,25,35,
            3,25, 2,4,15, 13,8);
		Configuration.Attacks[370] = new Attack (370,"Explosión de Chakra" , 10,130,100,15,25,
            3,20, 2,4,20, 10,0);
		Configuration.Attacks[371] = new Attack (371,"Misticismo" , 10,0,100,15,25,
            4,20, 1,4,20, 10,2);
		Configuration.Attacks[372] = new Attack (372,"Recuperación Astral" , 10,0,100,15,25,
            4,20, 1,4,20, 10,1);
		Configuration.Attacks[373] = new Attack (373,"Cuchillas de Viento" , 9,40,100,30,35,
            0,0,0,0,0, 9,0);
		Configuration.Attacks[374] = new Attack (374,"Aire Puro" , 9,0,100,25,20,
            0,0, 1,1,50, 9,1);
		Configuration.Attacks[375] = new Attack (375,"Palmada" , 1,15,100,30,35,
            4,5, 0,0,0, 1,3);
		Configuration.Attacks[376] = new Attack (376,"Respiracion" , 1,0,100,20,25,
            0,0, 1,2,15, 8,4);
		Configuration.Attacks[377] = new Attack (377,"Placaje igneo" , 2,115,100,15,25,
            5,70, 0,0,0, 2,4);
		Configuration.Attacks[378] = new Attack (378,"Tierra Oscura" , 7,0,100,15,20,
            4,20, 2,4,25, 7,1);
		Configuration.Attacks[379] = new Attack (379,"Arena Cegadora" , 7,0,100,20,25,
            2,25, 1,4,20, 7,5);
		Configuration.Attacks[380] = new Attack (380,"Pared Volcanica" , 2,0,100,15,25,
            5,10, 1,1,20, 16,3);
		// Entries 381 to 406 pass 18, equal to type_Sonar, and no other entry uses that value.
		// These are the entries that match effecttype's Sonar block when their type is passed as
		// the attacker.
		Configuration.Attacks[381] = new Attack (381,"Onda Supersonica" , 18,10,100,25,25,
            0,0, 0,0,0, 8,0);
		Configuration.Attacks[382] = new Attack (382,"Rayo Sonico" , 18,20,100,25,25,
            0,0, 0,0,0, 8,7);
		Configuration.Attacks[383] = new Attack (383,"Melodía Infernal" , 18,30,100,25,25,
            0,0, 0,0,0, 12,7);
		Configuration.Attacks[384] = new Attack (384,"Megasónico" , 18,40,100,20,20,
            0,0, 0,0,0, 12,2);
		Configuration.Attacks[385] = new Attack (385,"Explosión Sónica" , 18,50,100,25,25,
            4,10, 0,0,0, 14,4);
		Configuration.Attacks[386] = new Attack (386,"Barrera de Sonido" , 18,0,100,20,20,
            0,0, 1,3,10, 15,3);
		Configuration.Attacks[387] = new Attack (387,"Tormenta Sónica" , 18,60,100,20,20,
            4,5, 0,0,0, 16,3);
		Configuration.Attacks[388] = new Attack (388,"Golpe Sónico" , 18,70,100,20,20,
            0,0, 0,0,0, 16,5);
		Configuration.Attacks[389] = new Attack (389,"Destrucción Silenciosa" , 18,80,80,25,25,
            0,0, 0,0,0, 17,4);
		Configuration.Attacks[390] = new Attack (390,"Rompe Tímpanos" , 18,90,100,25,25,
            4,10 ,0,0,0, 14,4);
		Configuration.Attacks[391] = new Attack (391,"Sonido Gutural" , 18,10,100,20,20,
            0,0,0,0,0, 1,8);
		Configuration.Attacks[392] = new Attack (392,"Bomba Sónica" , 18,110,100,20,20,
            0,0,0,0,0, 17,2);
		Configuration.Attacks[393] = new Attack (393,"Distorsión Auditiva" , 18,0,100,20,20,
            0,0, 1,5,10, 17,0);
		Configuration.Attacks[394] = new Attack (394,"Chirrido Desgarrador" , 18,120,100,20,20,
            0,0,0,0,0, 1,2);
		Configuration.Attacks[395] = new Attack (395,"Grito Resquebrajante" , 18,130,100,15,15,
            0,0,0,0,0, 1,5);
		Configuration.Attacks[396] = new Attack (396,"Ataque Infrasónico" , 18,180,100,20,20,
            0,0, 2,3,5, 17,10);
		Configuration.Attacks[397] = new Attack (397,"Aullido Abisal" , 18,160,100,25,25,
            4,5, 0,0,0, 12,3);
		Configuration.Attacks[398] = new Attack (398,"Vibración" , 18,0,100,25,25,
            0,0, 1,5,10, 8,4);
		Configuration.Attacks[399] = new Attack (399,"Cañón de Hertzios" , 18,200,100,10,10,
            4,10, 0,0,0, 17,0);
		Configuration.Attacks[400] = new Attack (400,"Pistola Decibélica" , 18,150,100,15,15,
            4,5, 2,6,5, 12,8);
		Configuration.Attacks[401] = new Attack (401,"Rugido" , 18,75,100,20,20,
            0,0, 0,0,0, 12,9);
		Configuration.Attacks[402] = new Attack (402,"Ondas Cortantes" , 18,60,100,15,15,
            0,0, 0,0,0, 12,11);
		Configuration.Attacks[403] = new Attack (403,"Éxtasis Sónico" , 18,95,100,15,15,
            0,0, 0,0,0, 12,6);
		Configuration.Attacks[404] = new Attack (404,"Retumbar" , 18,45,100,15,15,
            4,10, 0,0,0, 12,4);
		Configuration.Attacks[405] = new Attack (405,"Crueldad Sónica" , 18,0,90,20,20,
            0,0, 2,4,20, 12,10);
		// Entry 406 fills the last slot. Its index equals NumeroAtaques, the highest index the
		// NumeroAtaques + 1 allocation allows. Adding an entry means raising NumeroAtaques first,
		// or the assignment throws IndexOutOfRangeException.
		Configuration.Attacks[406] = new Attack (406,"Temor Sonoro" , 18,170,100,12,12,
            0,0, 0,0,0, 12,9);

		//AtaquesEspeciales

		Configuration.TiposAtaqueEspecial = new int[8];
		// TiposAtaqueEspecial is an 8-slot list filled from the type_ fields rather than literals,
		// so it takes their values at the moment Inicializar runs. With the declared values it
		// holds 2, 3, 4, 5, 12, 6, 11 and 17, in that order.
		Configuration.TiposAtaqueEspecial [0] = ConfigurationAttacks.type_Fire;
		Configuration.TiposAtaqueEspecial [1] = ConfigurationAttacks.type_Water;
		Configuration.TiposAtaqueEspecial [2] = ConfigurationAttacks.type_Electric;
		Configuration.TiposAtaqueEspecial [3] = ConfigurationAttacks.type_Grass;
		// Slot 4 holds Cosmico (12) before Ice (6). Positions in this list follow neither
		// ascending id order nor the order of the field declarations.
		Configuration.TiposAtaqueEspecial [4] = ConfigurationAttacks.type_Cosmico;
		Configuration.TiposAtaqueEspecial [5] = ConfigurationAttacks.type_Ice;
		Configuration.TiposAtaqueEspecial [6] = ConfigurationAttacks.type_Rock;
		// All eight slots are assigned, so none keeps the int default of 0. effecttype would treat
		// a receiver of 0 as no type.
		Configuration.TiposAtaqueEspecial [7] = ConfigurationAttacks.type_Sombra;
  
	}

	/// <summary>
	/// Walks one block per attacker type (type1) and, inside it, one test per receiver type
	/// (type2); the first matching return wins. Results are 0.25, 0.5, 0.75, 1, 1.25, 1.5, 2 or
	/// 2.5. The table is not symmetric: effecttype(type_Fire, type_Water) gives 0.5, but
	/// effecttype(type_Water, type_Fire) gives 2. It reads only the type_ fields and keeps no
	/// state.
	/// </summary>
	public static float effecttype(int type1, int type2)
	{
		// This guard runs first, so a receiver of 0 or any negative id returns 1 whatever type1
		// is. For example, effecttype(type_Sombra, 0) is 1, even though Sombra would return 0.5
		// for an unmatched receiver. type1 gets no such check: an attacker of 0 or a negative
		// matches no block and reaches the final return 1.
		if(type2==type_Nothing || type2<0)
		{
			return 1;
		}
		// The Bestia block uses separate if statements where the later blocks use else-if. Since
		// every branch returns, both forms give the same result.
		if(type1==type_Bestia)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 1;
			}
			if(type2==type_Fire)
			{
				return 1;
			}
			if(type2==type_Water)
			{
				return 1;
			}
			if(type2==type_Electric)
			{
				return 1;
			}
			if(type2==type_Grass)
			{
				return 1;
			}
			if(type2==type_Ice)
			{
				return 1;
			}
			if(type2==type_Ground)
			{
				return 1;
			}
			if(type2==type_Atomico)
			{
				return 1;
			}
			if(type2==type_Air)
			{
				return 1;
			}
			if(type2==type_Astral)
			{
				return 1;
			}
			if(type2==type_Rock)
			{
				return 1;
			}
			if(type2==type_Cosmico)
			{
				return 1;
			}
			if(type2==type_Luz)
			{
				// Bestia never returns more than 1. Its only results below 1 are 0.5 against Luz
				// here and 0.5 against Sombra below.
				return 0.5f;
			}
			if(type2==type_Bionic)
			{
				return 1;
			}
			if(type2==type_Robot)
			{
				return 1;
			}
			if(type2==type_Metal)
			{
				return 1;
			}
			if(type2==type_Sombra)
			{
				return 0.5f;
			}
			if(type2==type_Sonar)
			{
				// The block has no trailing return, so a receiver above 18 leaves it. None of the
				// later type1 tests can match a type1 of 1, so control reaches the final return 1.
				return 1;
			}
			
		}
		// Fire returns 2 against Grass, Ice, Astral, Luz, Bionic, Robot and Sombra; 0.5 against
		// Fire, Water, Rock and Metal; and 1 otherwise. For example, effecttype(2, 5) enters here
		// and returns 2 at the Grass test.
		if(type1==type_Fire)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 1;
			}
			else if(type2==type_Fire)
			{
				return 0.5f;
			}
			else if(type2==type_Water)
			{
				return 0.5f;
			}
			else if(type2==type_Electric)
			{
				return 1;
			}
			else if(type2==type_Grass)
			{
				return 2;
			}
			else if(type2==type_Ice)
			{
				return 2;
			}
			else if(type2==type_Ground)
			{
				return 1;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 2;
			}
			else if(type2==type_Rock)
			{
				return 0.5f;
			}
			else if(type2==type_Cosmico)
			{
				return 1;
			}
			else if(type2==type_Luz)
			{
				return 2;
			}
			else if(type2==type_Bionic)
			{
				return 2;
			}
			else if(type2==type_Robot)
			{
				return 2;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 2;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Water returns 2 against Fire, Ice, Ground and Atomico; 2.5 against Bionic and Robot; 1.5
		// against Sombra; 0.5 against Water, Electric, Grass and Luz; and 0.25 against Metal. It
		// and Robot are the two blocks that reach both 0.25 and 2.5.
		if(type1==type_Water)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 1;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 0.5f;
			}
			else if(type2==type_Electric)
			{
				return 0.5f;
			}
			else if(type2==type_Grass)
			{
				return 0.5f;
			}
			else if(type2==type_Ice)
			{
				return 2;
			}
			else if(type2==type_Ground)
			{
				return 2;
			}
			else if(type2==type_Atomico)
			{
				return 2;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 1;
			}
			else if(type2==type_Luz)
			{
				return 0.5f;
			}
			else if(type2==type_Bionic)
			{
				return 2.5f;
			}
			else if(type2==type_Robot)
			{
				return 2.5f;
			}
			else if(type2==type_Metal)
			{
				// 0.25 is the smallest value effecttype returns. It appears only here and in Robot
				// against Electric. For example, effecttype(type_Water, type_Metal) returns 0.25.
				return 0.25f;
			}
			else if(type2==type_Sombra)
			{
				return 1.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Electric returns 2 against Bestia, Water and every receiver from Bionic to Sonar (ids 14
		// to 18); 0.5 against Electric, Grass and Ground; and 1 for the rest.
		if(type1==type_Electric)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 2;
			}
			else if(type2==type_Fire)
			{
				return 1;
			}
			else if(type2==type_Water)
			{
				return 2;
			}
			else if(type2==type_Electric)
			{
				return 0.5f;
			}
			else if(type2==type_Grass)
			{
				return 0.5f;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 0.5f;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 1;
			}
			else if(type2==type_Luz)
			{
				return 1;
			}
			else if(type2==type_Bionic)
			{
				return 2;
			}
			else if(type2==type_Robot)
			{
				return 2;
			}
			else if(type2==type_Metal)
			{
				return 2;
			}
			else if(type2==type_Sombra)
			{
				return 2;
			}
			else if(type2==type_Sonar)
			{
				return 2;
			}
			
		}
		// Grass returns 0.5 against eight receivers (Fire, Grass, Ground, Air, Astral, Luz, Metal,
		// Sombra) and 2 against five (Water, Electric, Atomico, Rock, Sonar). Every other receiver
		// gets 1.
		if(type1==type_Grass)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 1;
			}
			else if(type2==type_Fire)
			{
				return 0.5f;
			}
			else if(type2==type_Water)
			{
				return 2;
			}
			else if(type2==type_Electric)
			{
				return 2;
			}
			else if(type2==type_Grass)
			{
				return 0.5f;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 0.5f;
			}
			else if(type2==type_Atomico)
			{
				return 2;
			}
			else if(type2==type_Air)
			{
				return 0.5f;
			}
			else if(type2==type_Astral)
			{
				return 0.5f;
			}
			else if(type2==type_Rock)
			{
				return 2;
			}
			else if(type2==type_Cosmico)
			{
				return 1;
			}
			else if(type2==type_Luz)
			{
				return 0.5f;
			}
			else if(type2==type_Bionic)
			{
				return 1;
			}
			else if(type2==type_Robot)
			{
				return 1;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 2;
			}
			
		}
		// Ice returns 2 against Bestia, Atomico, Air and Cosmico; 1.5 against Bionic and Metal;
		// 1.25 against Sombra; and 0.5 against Fire, Water, Grass and Ice.
		if(type1==type_Ice)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 2;
			}
			else if(type2==type_Fire)
			{
				return 0.5f;
			}
			else if(type2==type_Water)
			{
				return 0.5f;
			}
			else if(type2==type_Electric)
			{
				return 1;
			}
			else if(type2==type_Grass)
			{
				return 0.5f;
			}
			else if(type2==type_Ice)
			{
				return 0.5f;
			}
			else if(type2==type_Ground)
			{
				return 1;
			}
			else if(type2==type_Atomico)
			{
				return 2;
			}
			else if(type2==type_Air)
			{
				return 2;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 2;
			}
			else if(type2==type_Luz)
			{
				return 1;
			}
			else if(type2==type_Bionic)
			{
				return 1.5f;
			}
			else if(type2==type_Robot)
			{
				return 1;
			}
			else if(type2==type_Metal)
			{
				return 1.5f;
			}
			else if(type2==type_Sombra)
			{
				// 1.25 appears only here: effecttype(6, 17), Ice against Sombra, returns it.
				return 1.25f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
			
		}
		// Ground returns 2 only against Ice, Cosmico and Luz. It returns 0.5 against nine
		// receivers: Bestia, Electric, Ground, Air, Rock, Bionic, Robot, Metal and Sombra.
		if(type1==type_Ground)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 0.5f;
			}
			else if(type2==type_Fire)
			{
				return 1;
			}
			else if(type2==type_Water)
			{
				return 1;
			}
			else if(type2==type_Electric)
			{
				return 0.5f;
			}
			else if(type2==type_Grass)
			{
				return 1;
			}
			else if(type2==type_Ice)
			{
				return 2;
			}
			else if(type2==type_Ground)
			{
				return 0.5f;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 0.5f;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 0.5f;
			}
			else if(type2==type_Cosmico)
			{
				return 2;
			}
			else if(type2==type_Luz)
			{
				return 2;
			}
			else if(type2==type_Bionic)
			{
				return 0.5f;
			}
			else if(type2==type_Robot)
			{
				return 0.5f;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Atomico returns 0.5 against every receiver from Cosmico to Sombra (ids 12 to 17) and 2
		// only against Fire, Electric and Grass. It returns 1 elsewhere, including against itself.
		if(type1==type_Atomico)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 1;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 1;
			}
			else if(type2==type_Electric)
			{
				return 2;
			}
			else if(type2==type_Grass)
			{
				return 2;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 1;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 0.5f;
			}
			else if(type2==type_Luz)
			{
				return 0.5f;
			}
			else if(type2==type_Bionic)
			{
				return 0.5f;
			}
			else if(type2==type_Robot)
			{
				return 0.5f;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Air returns 2 against Bestia, Atomico, Air and Luz; 0.5 against Water, Cosmico, Metal
		// and Sombra; and 1 for the rest.
		if(type1==type_Air)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 2;
			}
			else if(type2==type_Fire)
			{
				return 1;
			}
			else if(type2==type_Water)
			{
				return 0.5f;
			}
			else if(type2==type_Electric)
			{
				return 1;
			}
			else if(type2==type_Grass)
			{
				return 1;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 1;
			}
			else if(type2==type_Atomico)
			{
				return 2;
			}
			else if(type2==type_Air)
			{
				// Air against Air is one of three self-matchups above 1; the other two are Bionic
				// and Metal. Eleven of the eighteen attackers return 0.5 against their own type.
				return 2;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 0.5f;
			}
			else if(type2==type_Luz)
			{
				return 2;
			}
			else if(type2==type_Bionic)
			{
				return 1;
			}
			else if(type2==type_Robot)
			{
				return 1;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Astral returns 2 against Fire, Electric, Cosmico and Sonar, and 0.5 against Grass,
		// Astral, Luz, Robot and Sombra.
		if(type1==type_Astral)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 1;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 1;
			}
			else if(type2==type_Electric)
			{
				return 2;
			}
			else if(type2==type_Grass)
			{
				return 0.5f;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 1;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 0.5f;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 2;
			}
			else if(type2==type_Luz)
			{
				return 0.5f;
			}
			else if(type2==type_Bionic)
			{
				return 1;
			}
			else if(type2==type_Robot)
			{
				return 0.5f;
			}
			else if(type2==type_Metal)
			{
				return 1;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 2;
			}
			
		}
		// Rock returns 2 against Fire, Electric and Grass, and 0.5 against Bestia, Ground, Rock,
		// Bionic, Robot, Sombra and Sonar.
		if(type1==type_Rock)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 0.5f;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 1;
			}
			else if(type2==type_Electric)
			{
				return 2;
			}
			else if(type2==type_Grass)
			{
				return 2;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 0.5f;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 0.5f;
			}
			else if(type2==type_Cosmico)
			{
				return 1;
			}
			else if(type2==type_Luz)
			{
				return 1;
			}
			else if(type2==type_Bionic)
			{
				return 0.5f;
			}
			else if(type2==type_Robot)
			{
				return 0.5f;
			}
			else if(type2==type_Metal)
			{
				return 1;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 0.5f;
			}
			
		}
		// Cosmico returns 2.5 against Bionic; 2 against Fire, Water, Atomico, Air and Sombra; and
		// 0.5 against Bestia, Ground, Cosmico and Metal.
		if(type1==type_Cosmico)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 0.5f;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 2;
			}
			else if(type2==type_Electric)
			{
				return 1;
			}
			else if(type2==type_Grass)
			{
				return 1;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 0.5f;
			}
			else if(type2==type_Atomico)
			{
				return 2;
			}
			else if(type2==type_Air)
			{
				return 2;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 0.5f;
			}
			else if(type2==type_Luz)
			{
				return 1;
			}
			else if(type2==type_Bionic)
			{
				return 2.5f;
			}
			else if(type2==type_Robot)
			{
				return 1;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 2;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Luz returns 2 against Fire, Water, Electric, Cosmico and Bionic; 1.5 against Sombra; and
		// 0.5 against Bestia, Ground, Astral, Rock, Luz, Robot and Metal.
		if(type1==type_Luz)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 0.5f;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 2;
			}
			else if(type2==type_Electric)
			{
				return 2;
			}
			else if(type2==type_Grass)
			{
				return 1;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 0.5f;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 0.5f;
			}
			else if(type2==type_Rock)
			{
				return 0.5f;
			}
			else if(type2==type_Cosmico)
			{
				return 2;
			}
			else if(type2==type_Luz)
			{
				return 0.5f;
			}
			else if(type2==type_Bionic)
			{
				return 2;
			}
			else if(type2==type_Robot)
			{
				return 0.5f;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 1.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Bionic returns 1.5 against every receiver from Fire to Rock (ids 2 to 11) and against
		// Luz. It returns 2 against Bionic, Robot and Metal, 0.5 against Cosmico, Sombra and
		// Sonar, and 1 only against Bestia.
		if(type1==type_Bionic)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 1;
			}
			else if(type2==type_Fire)
			{
				return 1.5f;
			}
			else if(type2==type_Water)
			{
				return 1.5f;
			}
			else if(type2==type_Electric)
			{
				return 1.5f;
			}
			else if(type2==type_Grass)
			{
				return 1.5f;
			}
			else if(type2==type_Ice)
			{
				return 1.5f;
			}
			else if(type2==type_Ground)
			{
				return 1.5f;
			}
			else if(type2==type_Atomico)
			{
				return 1.5f;
			}
			else if(type2==type_Air)
			{
				return 1.5f;
			}
			else if(type2==type_Astral)
			{
				return 1.5f;
			}
			else if(type2==type_Rock)
			{
				return 1.5f;
			}
			else if(type2==type_Cosmico)
			{
				return 0.5f;
			}
			else if(type2==type_Luz)
			{
				return 1.5f;
			}
			else if(type2==type_Bionic)
			{
				return 2;
			}
			else if(type2==type_Robot)
			{
				return 2;
			}
			else if(type2==type_Metal)
			{
				return 2;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 0.5f;
			}
			
		}
		// Robot is the only attacker that never returns 0.5. Its lowest result is 0.25 against
		// Electric, and its highest is 2.5 against Bestia, Astral and Rock.
		if(type1==type_Robot)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 2.5f;
			}
			else if(type2==type_Fire)
			{
				return 1;
			}
			else if(type2==type_Water)
			{
				return 1;
			}
			else if(type2==type_Electric)
			{
				return 0.25f;
			}
			else if(type2==type_Grass)
			{
				return 1;
			}
			else if(type2==type_Ice)
			{
				return 1;
			}
			else if(type2==type_Ground)
			{
				return 2;
			}
			else if(type2==type_Atomico)
			{
				return 1;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 2.5f;
			}
			else if(type2==type_Rock)
			{
				return 2.5f;
			}
			else if(type2==type_Cosmico)
			{
				return 2;
			}
			else if(type2==type_Luz)
			{
				return 1;
			}
			else if(type2==type_Bionic)
			{
				return 1;
			}
			else if(type2==type_Robot)
			{
				return 1;
			}
			else if(type2==type_Metal)
			{
				return 1;
			}
			else if(type2==type_Sombra)
			{
				return 1;
			}
			else if(type2==type_Sonar)
			{
				return 1.5f;
			}
			
		}
		// Metal returns 2 against Bestia, Ice, Atomico, Rock, Bionic, Robot and Metal, and 0.5
		// against Cosmico, Luz and Sombra.
		if(type1==type_Metal)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 2;
			}
			else if(type2==type_Fire)
			{
				// 0.75 appears only in this block, for Metal against Fire, Water and Electric.
				return 0.75f;
			}
			else if(type2==type_Water)
			{
				return 0.75f;
			}
			else if(type2==type_Electric)
			{
				return 0.75f;
			}
			else if(type2==type_Grass)
			{
				return 1;
			}
			else if(type2==type_Ice)
			{
				return 2;
			}
			else if(type2==type_Ground)
			{
				return 1;
			}
			else if(type2==type_Atomico)
			{
				return 2;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 2;
			}
			else if(type2==type_Cosmico)
			{
				return 0.5f;
			}
			else if(type2==type_Luz)
			{
				return 0.5f;
			}
			else if(type2==type_Bionic)
			{
				return 2;
			}
			else if(type2==type_Robot)
			{
				return 2;
			}
			else if(type2==type_Metal)
			{
				return 2;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
			
		}
		// Sombra returns 2 or 2.5 against most receivers and 0.5 only against Metal and Sombra. It
		// returns 1 against Water, Grass, Astral, Bionic, Robot and Sonar.
		if(type1==type_Sombra)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 2;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 1;
			}
			else if(type2==type_Electric)
			{
				return 2;
			}
			else if(type2==type_Grass)
			{
				return 1;
			}
			else if(type2==type_Ice)
			{
				return 2;
			}
			else if(type2==type_Ground)
			{
				return 2;
			}
			else if(type2==type_Atomico)
			{
				// Against Atomico and Cosmico, both Sombra and Sonar return 2.5. Outside those two
				// blocks, 2.5 appears only in the Water, Cosmico and Robot blocks.
				return 2.5f;
			}
			else if(type2==type_Air)
			{
				return 2;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 2;
			}
			else if(type2==type_Cosmico)
			{
				return 2.5f;
			}
			else if(type2==type_Luz)
			{
				return 2;
			}
			else if(type2==type_Bionic)
			{
				return 1;
			}
			else if(type2==type_Robot)
			{
				return 1;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
				
			// Unlike the blocks above it, Sombra ends with its own return, so a receiver above 18
			// gets 0.5 instead of the final 1. For example, effecttype(17, 19) returns 0.5 while
			// effecttype(2, 19) returns 1.
			return 0.5f;
		}
		// Sonar returns 2 against Fire, Water, Grass, Ice, Ground and Luz; 2.5 against Atomico and
		// Cosmico; and 0.5 against Bestia, Bionic, Robot, Metal and Sombra.
		if(type1==type_Sonar)
		{
			if(type2==type_Bestia)
			{	//atacante,recive el impacto
				return 0.5f;
			}
			else if(type2==type_Fire)
			{
				return 2;
			}
			else if(type2==type_Water)
			{
				return 2;
			}
			else if(type2==type_Electric)
			{
				return 1;
			}
			else if(type2==type_Grass)
			{
				return 2;
			}
			else if(type2==type_Ice)
			{
				return 2;
			}
			else if(type2==type_Ground)
			{
				return 2;
			}
			else if(type2==type_Atomico)
			{
				return 2.5f;
			}
			else if(type2==type_Air)
			{
				return 1;
			}
			else if(type2==type_Astral)
			{
				return 1;
			}
			else if(type2==type_Rock)
			{
				return 1;
			}
			else if(type2==type_Cosmico)
			{
				return 2.5f;
			}
			else if(type2==type_Luz)
			{
				return 2;
			}
			else if(type2==type_Bionic)
			{
				return 0.5f;
			}
			else if(type2==type_Robot)
			{
				return 0.5f;
			}
			else if(type2==type_Metal)
			{
				return 0.5f;
			}
			else if(type2==type_Sombra)
			{
				return 0.5f;
			}
			else if(type2==type_Sonar)
			{
				return 1;
			}
				
			// This is the same trailing default as Sombra's: a receiver above 18 yields 0.5 for a
			// Sonar attacker.
			return 0.5f;
		}
		
		// Reached when type1 matches no block (0, a negative, or above 18). It is also reached
		// when a block without a trailing return found no receiver test, which means type2 is
		// above 18. Both cases give the neutral 1.
		return 1;
	}
	
}
