/*
 * Builds the game's global item table in Configuration. Inicializar sets
 * Configuration.CantidadMaximaObjectos to 350 and allocates Configuration.Objects with that
 * length. It then puts a parameterless Objeto in every slot and overwrites chosen slots with
 * described items whose first constructor argument repeats the slot index. An item number
 * therefore doubles as its array index, and slots never overwritten keep a default instance rather
 * than null. Each described entry carries a category string, a display name, a description and a
 * comma-separated effect string, whose first token names the kind of effect and whose later tokens
 * parameterize it.
 */
using UnityEngine;
/// <summary>
/// Inicializador de los objetos del juego.
/// </summary>
public class ConfigurationItems
{
  /// <summary>
  /// Holds no state and sets nothing up; the item table is built only by the static Inicializar, so
  /// creating an instance leaves Configuration untouched.
  /// </summary>
  public ConfigurationItems()
  {
  }
  /// <summary>
  /// Inicializacion de los Objetos del Juego.
  /// </summary>
  public static void Inicializar()
  {
    // The capacity must be set before the allocation below, because the array length is read from
    // it. With 350 the valid indices run from 0 to 349, and 349 is the highest slot written at the
    // end of Inicializar, so the table is exactly full. Writing an item at index 350 or above
    // would throw IndexOutOfRangeException unless this number is raised first.
    Configuration.CantidadMaximaObjectos = 350;
    // Every call allocates a fresh array and replaces whatever Configuration.Objects referenced
    // before, so running Inicializar twice discards the earlier table's slot contents. Any
    // references to old Objeto instances held elsewhere keep pointing at those old objects.
    Configuration.Objects = new Objeto[Configuration.CantidadMaximaObjectos];
    // Filling every slot first means that unused item numbers (1 to 6, 24 to 26, 28 to 41, 302 and
    // 312 to 314) still yield an Objeto when indexed, not null. The explicit assignments that
    // follow then replace only the slots they name.
    for (int i = 0; i < Configuration.Objects.Length; i++)
    {
        // Each slot receives its own instance, so changing one placeholder does not affect the
        // others.
        Configuration.Objects[i] = new Objeto();
    }
    //Objeto no existente
    Configuration.Objects[0] = new Objeto();
    //Consumibles
    Configuration.Objects[7] = new Objeto(7, "InGame", "Frozen Potion", "This potion cures a pet from the Frozen State.", "CureState,1", 2500, 0, "0", -1);
    // Curing potions use the effect string "CureState,<code>". Matched against their own
    // descriptions, code 1 is frozen, 2 asleep, 3 poisoned, 4 paralyzed and 5 burned. The same
    // five codes reappear as the state field of the "Potenciador Estados" equipment further down.
    // The code is taken from the string, not from the slot number.
    Configuration.Objects[8] = new Objeto(8, "InGame", "Poisoned Potion", "This potion cures a pet from the Poisoned State.", "CureState,3", 5000, 0, "0", -1);
    // Paralyzed uses state code 4, and the sixth argument here is 8500, the same value as the
    // asleep potion.
    Configuration.Objects[9] = new Objeto(9, "InGame", "Paralyzed Potion", "This potion cures a pet from the Paralyzed State.", "CureState,4", 8500, 0, "0", -1);
    // Burned is state code 5. The same state numbering appears again in the burn boost and burn
    // resistance equipment.
    Configuration.Objects[10] = new Objeto(10, "InGame", "Burned Potion", "This potion cures a pet from the Burned State.", "CureState,5", 5000, 0, "0", -1);
    // Asleep is code 2 even though it sits after code 5 in slot order. Slot position and state
    // code are independent, so a new cure potion can take any free slot as long as its string
    // carries the right code.
    Configuration.Objects[11] = new Objeto(11, "InGame", "Asleep Potion", "This potion cures a pet from the Asleep State.", "CureState,2", 8500, 0, "0", -1);
    // "Revive" has no comma and no parameter. Whatever reads the effect string gets a single token
    // for this item, unlike the two-token CureState and GetPS entries.
    Configuration.Objects[12] = new Objeto(12, "InGame", "Life Gem", "Life Gem revives one pet with all the PS and without any State.", "Revive", 25000, 0, "0", -1);
    // "GetPS,<amount>" carries the points restored as its second token. The three fruit entries
    // use 30, 100 and 200, matching the figures in their descriptions, while the sixth argument
    // rises from 300 to 5000 to 20000.
    Configuration.Objects[13] = new Objeto(13, "InGame", "Cherry", "This fruit recover 30 of PS of one Pet.", "GetPS,30", 300, 0, "0", -1);
    // Same GetPS form, with 100 points restored.
    Configuration.Objects[14] = new Objeto(14, "InGame", "Banana", "This fruit recover 100 of PS of one Pet.", "GetPS,100", 5000, 0, "0", -1);
    // The largest GetPS amount in the table is 200, and this entry also has the highest sixth
    // argument among the fruits.
    Configuration.Objects[15] = new Objeto(15, "InGame", "Watermelon", "This fruit recover 200 of PS of one Pet.", "GetPS,200", 20000, 0, "0", -1);
    // "CureAll" is another single-token effect. Its description pairs it with full recovery plus
    // curing, so one item covers both the GetPS and CureState kinds.
    Configuration.Objects[16] = new Objeto(16, "InGame", "Start Potion", "This potion recover all the ps of a pet and cures all the Stats.", "CureAll", 25000, 0, "0", -1);
    //Usables
    Configuration.Objects[17] = new Objeto(17, "OutGame", "Attack Up", "This item increase the attack of a Pet in 1 point.", "LevelUp,AT", 0, 15, "1", -1);
    // "OutGame" items use "LevelUp,<stat>", where the stat token is one of AT, DF, VE, AT_EXP,
    // DF_EXP, PS or Level. Unlike the InGame entries, their sixth argument is 0, their seventh is
    // nonzero and their eighth is "1" instead of "0".
    Configuration.Objects[18] = new Objeto(18, "OutGame", "Defense Up", "This item increase the defense of a Pet in 1 point.", "LevelUp,DF", 0, 15, "1", -1);
    // DF is the defense token. The same token names the defense stat in the equipment boosters, so
    // the two families share one set of stat names.
    Configuration.Objects[19] = new Objeto(19, "OutGame", "Speed Up", "This item increase the speed of a Pet in 1 point.", "LevelUp,VE", 0, 15, "1", -1);
    Configuration.Objects[20] = new Objeto(20, "OutGame", "Attack Sp Up", "This item increase the Special Attack of a Pet in 1 point.", "LevelUp,AT_EXP", 0, 15, "1", -1);
    Configuration.Objects[21] = new Objeto(21, "OutGame", "Defense Sp Up", "This item increase the Special Defense of a Pet in 1 point.", "LevelUp,DF_EXP", 0, 15, "1", -1);
    // PS is the health stat, the same name that GetPS restores.
    Configuration.Objects[22] = new Objeto(22, "OutGame", "Health Up", "This item increase the health of a Pet in 1 point.", "LevelUp,PS", 0, 15, "1", -1);
    // "Level" is a stat token used only by this entry. Its seventh argument is 33, while the six
    // stat items above it all use 15.
    Configuration.Objects[23] = new Objeto(23, "OutGame", "Mushroom", "This item increase the level of a Pet in 1 point.", "LevelUp,Level", 0, 33, "1", -1);
    //Key Objects
    Configuration.Objects[27] = new Objeto(27, "Key Objects", "Esfera de Cura", "Esfera de Cura", "0,19,0,0", 0, 0, "0", -1);
    //Equipables Caracteristicas
    Configuration.Objects[42] = new Objeto(42, "Equipar", "Sortija Afilada", "", "Potenciador Caracteristicas,1,AT_EXP,10", 0, 13, "0", -1);
    // Stat equipment uses "Potenciador Caracteristicas,<mode>,<stat>,<amount>". Every entry in
    // this block uses mode 1, and the later block whose descriptions say "Reductor" uses mode 2.
    // The AT_EXP items in slots 42 to 51 step the amount by 10, so slot = 41 + amount / 10. For
    // example, AT_EXP,20 gives 41 + 2 = 43.
    Configuration.Objects[43] = new Objeto(43, "Equipar", "Baculo de Piedra", "", "Potenciador Caracteristicas,1,AT_EXP,20", 0, 27, "0", -1);
    Configuration.Objects[44] = new Objeto(44, "Equipar", "Gorro Magestuoso", "", "Potenciador Caracteristicas,1,AT_EXP,30", 0, 59, "0", -1);
    Configuration.Objects[45] = new Objeto(45, "Equipar", "Orbe Tenebroso", "", "Potenciador Caracteristicas,1,AT_EXP,40", 0, 36, "0", -1);
    Configuration.Objects[46] = new Objeto(46, "Equipar", "Brazalete de Poder", "", "Potenciador Caracteristicas,1,AT_EXP,50", 0, 153, "0", -1);
    Configuration.Objects[47] = new Objeto(47, "Equipar", "Escama Magica", "", "Potenciador Caracteristicas,1,AT_EXP,60", 0, 198, "0", -1);
    // The AT series follows the same ascending layout in slots 52 to 61, so slot = 51 + amount /
    // 10. For example, AT,40 gives 51 + 4 = 55.
    Configuration.Objects[48] = new Objeto(48, "Equipar", "Anillo Mestizo", "", "Potenciador Caracteristicas,1,AT_EXP,70", 0, 544, "0", -1);
    Configuration.Objects[49] = new Objeto(49, "Equipar", "Orbe Antiguo", "", "Potenciador Caracteristicas,1,AT_EXP,80", 0, 502, "0", -1);
    Configuration.Objects[50] = new Objeto(50, "Equipar", "Orbe Brillante", "", "Potenciador Caracteristicas,1,AT_EXP,90", 0, 1082, "0", -1);
    // The seventh argument does not grow with the bonus. Here AT,40 has 132, while AT,50 in the
    // next slot has 74.
    Configuration.Objects[51] = new Objeto(51, "Equipar", "Baculo Magico", "", "Potenciador Caracteristicas,1,AT_EXP,100", 0, 1738, "0", -1);
    // Within each stat series the amounts are multiples of 10 up to 100, but the paired seventh
    // arguments vary freely. No ordering of that field can be assumed from the amount.
    Configuration.Objects[52] = new Objeto(52, "Equipar", "Guante de Poder", "", "Potenciador Caracteristicas,1,AT,10", 0, 15, "0", -1);
    Configuration.Objects[53] = new Objeto(53, "Equipar", "Daga Oxidada", "", "Potenciador Caracteristicas,1,AT,20", 0, 15, "0", -1);
    Configuration.Objects[54] = new Objeto(54, "Equipar", "Dardo Energico", "", "Potenciador Caracteristicas,1,AT,30", 0, 58, "0", -1);
    Configuration.Objects[55] = new Objeto(55, "Equipar", "Hoz de bronce", "", "Potenciador Caracteristicas,1,AT,40", 0, 132, "0", -1);
    Configuration.Objects[56] = new Objeto(56, "Equipar", "Doble Sable", "", "Potenciador Caracteristicas,1,AT,50", 0, 74, "0", -1);
    Configuration.Objects[57] = new Objeto(57, "Equipar", "Mandoble Eterno", "", "Potenciador Caracteristicas,1,AT,60", 0, 323, "0", -1);
    Configuration.Objects[58] = new Objeto(58, "Equipar", "Lanza Larga", "", "Potenciador Caracteristicas,1,AT,70", 0, 508, "0", -1);
    Configuration.Objects[59] = new Objeto(59, "Equipar", "Daga Real", "", "Potenciador Caracteristicas,1,AT,80", 0, 522, "0", -1);
    Configuration.Objects[60] = new Objeto(60, "Equipar", "Hoz Dorada", "", "Potenciador Caracteristicas,1,AT,90", 0, 772, "0", -1);
    Configuration.Objects[61] = new Objeto(61, "Equipar", "Espada Maldita", "", "Potenciador Caracteristicas,1,AT,100", 0, 685, "0", -1);
    // The DF series runs in descending order, from 100 down to 10. It skips 80 and 50: the DF,80
    // booster is stored on its own at slot 301, and no DF,50 booster exists in mode 1.
    Configuration.Objects[62] = new Objeto(62, "Equipar", "Armadura Hechizada", "", "Potenciador Caracteristicas,1,DF,100", 0, 526, "0", -1);
    Configuration.Objects[63] = new Objeto(63, "Equipar", "Coraza Brillante", "", "Potenciador Caracteristicas,1,DF,90", 0, 918, "0", -1);
    Configuration.Objects[64] = new Objeto(64, "Equipar", "Escudo Luminoso", "", "Potenciador Caracteristicas,1,DF,70", 0, 391, "0", -1);
    Configuration.Objects[65] = new Objeto(65, "Equipar", "Guante Raro", "", "Potenciador Caracteristicas,1,DF,60", 0, 150, "0", -1);
    Configuration.Objects[66] = new Objeto(66, "Equipar", "Armadura Vieja", "", "Potenciador Caracteristicas,1,DF,40", 0, 98, "0", -1);
    Configuration.Objects[67] = new Objeto(67, "Equipar", "Escudo Viejo", "", "Potenciador Caracteristicas,1,DF,30", 0, 56, "0", -1);
    Configuration.Objects[68] = new Objeto(68, "Equipar", "Cinturon de Piel", "", "Potenciador Caracteristicas,1,DF,20", 0, 17, "0", -1);
    Configuration.Objects[69] = new Objeto(69, "Equipar", "Guantelete Sagrado", "", "Potenciador Caracteristicas,1,DF,10", 0, 15, "0", -1);
    // The DF_EXP series is ascending again in slots 70 to 79, so slot = 69 + amount / 10. For
    // example, DF_EXP,50 gives 69 + 5 = 74.
    Configuration.Objects[70] = new Objeto(70, "Equipar", "Capa Protectora", "", "Potenciador Caracteristicas,1,DF_EXP,10", 0, 15, "0", -1);
    Configuration.Objects[71] = new Objeto(71, "Equipar", "Manto Guardian", "", "Potenciador Caracteristicas,1,DF_EXP,20", 0, 32, "0", -1);
    Configuration.Objects[72] = new Objeto(72, "Equipar", "Cota de Malla", "", "Potenciador Caracteristicas,1,DF_EXP,30", 0, 20, "0", -1);
    Configuration.Objects[73] = new Objeto(73, "Equipar", "Espejo Magico", "", "Potenciador Caracteristicas,1,DF_EXP,40", 0, 129, "0", -1);
    Configuration.Objects[74] = new Objeto(74, "Equipar", "Capa Dorada", "", "Potenciador Caracteristicas,1,DF_EXP,50", 0, 109, "0", -1);
    Configuration.Objects[75] = new Objeto(75, "Equipar", "Esfera Protectora", "", "Potenciador Caracteristicas,1,DF_EXP,60", 0, 292, "0", -1);
    Configuration.Objects[76] = new Objeto(76, "Equipar", "Escudo Mistico", "", "Potenciador Caracteristicas,1,DF_EXP,70", 0, 296, "0", -1);
    Configuration.Objects[77] = new Objeto(77, "Equipar", "Manto Magnifico", "", "Potenciador Caracteristicas,1,DF_EXP,80", 0, 455, "0", -1);
    Configuration.Objects[78] = new Objeto(78, "Equipar", "Esfera Blindada", "", "Potenciador Caracteristicas,1,DF_EXP,90", 0, 557, "0", -1);
    Configuration.Objects[79] = new Objeto(79, "Equipar", "Capa Divina", "", "Potenciador Caracteristicas,1,DF_EXP,100", 0, 1675, "0", -1);
    // The VE series is descending in slots 80 to 89, so slot = 90 - amount / 10. For example,
    // VE,100 is at 80 and VE,10 is at 89. Each of the four ascending or descending stat series
    // holds ten entries.
    Configuration.Objects[80] = new Objeto(80, "Equipar", "Nube de Terason", "", "Potenciador Caracteristicas,1,VE,100", 0, 768, "0", -1);
    Configuration.Objects[81] = new Objeto(81, "Equipar", "Bota Ligera", "", "Potenciador Caracteristicas,1,VE,90", 0, 1137, "0", -1);
    Configuration.Objects[82] = new Objeto(82, "Equipar", "Huella de Dragon", "", "Potenciador Caracteristicas,1,VE,80", 0, 647, "0", -1);
    Configuration.Objects[83] = new Objeto(83, "Equipar", "Corona de Hielo", "", "Potenciador Caracteristicas,1,VE,70", 0, 408, "0", -1);
    Configuration.Objects[84] = new Objeto(84, "Equipar", "Escama Veloz", "", "Potenciador Caracteristicas,1,VE,60", 0, 225, "0", -1);
    Configuration.Objects[85] = new Objeto(85, "Equipar", "Anillo Temporal", "", "Potenciador Caracteristicas,1,VE,50", 0, 58, "0", -1);
    Configuration.Objects[86] = new Objeto(86, "Equipar", "Aguja Plateada", "", "Potenciador Caracteristicas,1,VE,40", 0, 91, "0", -1);
    Configuration.Objects[87] = new Objeto(87, "Equipar", "Esfera de Chispas", "", "Potenciador Caracteristicas,1,VE,30", 0, 44, "0", -1);
    Configuration.Objects[88] = new Objeto(88, "Equipar", "Bota Mistica", "", "Potenciador Caracteristicas,1,VE,20", 0, 14, "0", -1);
    // Last mode-1 stat booster in this run. The block from 42 to 89 has no description text,
    // unlike the mode-2 entries that follow.
    Configuration.Objects[89] = new Objeto(89, "Equipar", "Ceniza Hechizada", "", "Potenciador Caracteristicas,1,VE,10", 0, 17, "0", -1);
    //Equipables Mejorador Caracteristicas Decrease
    Configuration.Objects[90] = new Objeto(90, "Equipar", "Cadenas Rigidas", "Reductor Ataque", "Potenciador Caracteristicas,2,AT,10", 0, 17, "0", -1);
    // Mode 2 marks the reducing stat items, as their descriptions say. Each of the five stats gets
    // five consecutive slots with amounts 10 to 50: AT in 90 to 94, AT_EXP in 95 to 99, DF_EXP in
    // 100 to 104, DF in 105 to 109 and VE in 110 to 114.
    Configuration.Objects[91] = new Objeto(91, "Equipar", "Medallon de  Sollow", "Reductor Ataque 20", "Potenciador Caracteristicas,2,AT,20", 0, 15, "0", -1);
    Configuration.Objects[92] = new Objeto(92, "Equipar", "Cepo Mecanico", "Reductor Ataque 30", "Potenciador Caracteristicas,2,AT,30", 0, 40, "0", -1);
    Configuration.Objects[93] = new Objeto(93, "Equipar", "Foco Deslumbrador", "Reductor Ataque 40", "Potenciador Caracteristicas,2,AT,40", 0, 84, "0", -1);
    Configuration.Objects[94] = new Objeto(94, "Equipar", "Estrella Oscura", "Reductor Ataque 50", "Potenciador Caracteristicas,2,AT,50", 0, 128, "0", -1);
    // The AT_EXP reducers start at slot 95, so slot = 94 + amount / 10. For example, AT_EXP,50
    // gives 94 + 5 = 99.
    Configuration.Objects[95] = new Objeto(95, "Equipar", "Lagrima de Acero", "Reductor Ataque Especial 10", "Potenciador Caracteristicas,2,AT_EXP,10", 0, 11, "0", -1);
    Configuration.Objects[96] = new Objeto(96, "Equipar", "Nota Helada", "Reductor Ataque Especial 20", "Potenciador Caracteristicas,2,AT_EXP,20", 0, 25, "0", -1);
    Configuration.Objects[97] = new Objeto(97, "Equipar", "Piramide de Luz", "Reductor Ataque Especial 30", "Potenciador Caracteristicas,2,AT_EXP,30", 0, 63, "0", -1);
    Configuration.Objects[98] = new Objeto(98, "Equipar", "Aro Volcanico", "Reductor Ataque Especial 40", "Potenciador Caracteristicas,2,AT_EXP,40", 0, 82, "0", -1);
    Configuration.Objects[99] = new Objeto(99, "Equipar", "Rueda Solar", "Reductor Ataque Especial 50", "Potenciador Caracteristicas,2,AT_EXP,50", 0, 81, "0", -1);
    // The DF_EXP reducers occupy slots 100 to 104. For example, DF_EXP,10 is at 100 and DF_EXP,50
    // at 104.
    Configuration.Objects[100] = new Objeto(100, "Equipar", "Joya toxica", "Reductor Defensa Especial 10", "Potenciador Caracteristicas,2,DF_EXP,10", 0, 13, "0", -1);
    Configuration.Objects[101] = new Objeto(101, "Equipar", "Rama Electrica", "Reductor Defensa Especial 20", "Potenciador Caracteristicas,2,DF_EXP,20", 0, 16, "0", -1);
    Configuration.Objects[102] = new Objeto(102, "Equipar", "Flor Lirica", "Reductor Defensa Especial 30", "Potenciador Caracteristicas,2,DF_EXP,30", 0, 41, "0", -1);
    Configuration.Objects[103] = new Objeto(103, "Equipar", "Cinturon de Piedra", "Reductor Defensa Especial 40", "Potenciador Caracteristicas,2,DF_EXP,40", 0, 49, "0", -1);
    Configuration.Objects[104] = new Objeto(104, "Equipar", "Arpa Lunar", "Reductor Defensa Especial 50", "Potenciador Caracteristicas,2,DF_EXP,50", 0, 68, "0", -1);
    // The DF reducers occupy slots 105 to 109. The stat order here (DF_EXP before DF) differs from
    // the mode-1 block.
    Configuration.Objects[105] = new Objeto(105, "Equipar", "Runa Tera", "Reductor Defensa 10", "Potenciador Caracteristicas,2,DF,10", 0, 16, "0", -1);
    Configuration.Objects[106] = new Objeto(106, "Equipar", "Peonza Sonica", "Reductor Defensa 20", "Potenciador Caracteristicas,2,DF,20", 0, 11, "0", -1);
    Configuration.Objects[107] = new Objeto(107, "Equipar", "Hoja Herida", "Reductor Defensa 30", "Potenciador Caracteristicas,2,DF,30", 0, 38, "0", -1);
    Configuration.Objects[108] = new Objeto(108, "Equipar", "Lamina de Cristal", "Reductor Defensa 40", "Potenciador Caracteristicas,2,DF,40", 0, 38, "0", -1);
    Configuration.Objects[109] = new Objeto(109, "Equipar", "Copa Maldita", "Reductor Defensa 50", "Potenciador Caracteristicas,2,DF,50", 0, 89, "0", -1);
    // The VE reducers occupy slots 110 to 114. The last one, VE,50, closes the stat-equipment
    // range before the state boosters begin.
    Configuration.Objects[110] = new Objeto(110, "Equipar", "Cinta Ligera", "Reductor Velocidad 10", "Potenciador Caracteristicas,2,VE,10", 0, 12, "0", -1);
    Configuration.Objects[111] = new Objeto(111, "Equipar", "Disco Iluminado", "Reductor Velocidad 20", "Potenciador Caracteristicas,2,VE,20", 0, 26, "0", -1);
    Configuration.Objects[112] = new Objeto(112, "Equipar", "Rueda Agrietada", "Reductor Velocidad 30", "Potenciador Caracteristicas,2,VE,30", 0, 44, "0", -1);
    Configuration.Objects[113] = new Objeto(113, "Equipar", "Muelle Malefico", "Reductor Velocidad 40", "Potenciador Caracteristicas,2,VE,40", 0, 100, "0", -1);
    // Largest VE reduction in the table. Mode 2 amounts stop at 50, whereas mode 1 goes up to 100.
    Configuration.Objects[114] = new Objeto(114, "Equipar", "Reloj Antiguo", "Reductor Velocidad 50", "Potenciador Caracteristicas,2,VE,50", 0, 144, "0", -1);
    //Equipables Mejorador Status
    Configuration.Objects[115] = new Objeto(115, "Equipar", "Cubo de Hielo", "Congelar + 10%", "Potenciador Estados,1,1,10", 0, 13, "0", -1);
    // State equipment uses "Potenciador Estados,<mode>,<state>,<percent>". The state numbers are
    // the CureState codes from the potions, and the descriptions read mode 1 as "+" and mode 2 as
    // "-". For example, "1,1,20" is described as Congelar + 20%, that is state 1 raised by 20.
    Configuration.Objects[116] = new Objeto(116, "Equipar", "Bomba de Nieve", "Congelar + 20%", "Potenciador Estados,1,1,20", 0, 39, "0", -1);
    Configuration.Objects[117] = new Objeto(117, "Equipar", "Agua Helada", "Congelar + 30%", "Potenciador Estados,1,1,30", 0, 47, "0", -1);
    Configuration.Objects[118] = new Objeto(118, "Equipar", "Doble Estalactita  ", "Congelar + 40%", "Potenciador Estados,1,1,40", 0, 160, "0", -1);
    Configuration.Objects[119] = new Objeto(119, "Equipar", "Cubo Refrigerador", "Congelar + 50%", "Potenciador Estados,1,1,50", 0, 82, "0", -1);
    // This is the first mode-2 state item, frozen reduced by 50. The freeze reducers run from 50
    // down to 10, the reverse of the freeze boosters above them.
    Configuration.Objects[120] = new Objeto(120, "Equipar", "Aro de Calor", "Congelar - 50%", "Potenciador Estados,2,1,50", 0, 147, "0", -1);
    Configuration.Objects[121] = new Objeto(121, "Equipar", "Circulo de Velas", "Congelar - 40%", "Potenciador Estados,2,1,40", 0, 147, "0", -1);
    Configuration.Objects[122] = new Objeto(122, "Equipar", "Esfera Termica", "Congelar - 30%", "Potenciador Estados,2,1,30", 0, 42, "0", -1);
    Configuration.Objects[123] = new Objeto(123, "Equipar", "Baston Termico", "Congelar - 20%", "Potenciador Estados,2,1,20", 0, 31, "0", -1);
    Configuration.Objects[124] = new Objeto(124, "Equipar", "Agua Ardiente", "Congelar - 10%", "Potenciador Estados,2,1,10", 0, 15, "0", -1);
    // State 2 boosters begin here, matching code 2 of the asleep potion. Amounts ascend from 10 to
    // 50 across slots 125 to 129.
    Configuration.Objects[125] = new Objeto(125, "Equipar", "Cubo Hipnotico", "Dormir + 10%", "Potenciador Estados,1,2,10", 0, 13, "0", -1);
    Configuration.Objects[126] = new Objeto(126, "Equipar", "Polvo Cegador", "Dormir + 20%", "Potenciador Estados,1,2,20", 0, 43, "0", -1);
    Configuration.Objects[127] = new Objeto(127, "Equipar", "Caja Relajante", "Dormir + 30%", "Potenciador Estados,1,2,30", 0, 42, "0", -1);
    Configuration.Objects[128] = new Objeto(128, "Equipar", "Diamante de Sueño", "Dormir + 40%", "Potenciador Estados,1,2,40", 0, 112, "0", -1);
    Configuration.Objects[129] = new Objeto(129, "Equipar", "Cuerno del Silencio", "Dormir + 50%", "Potenciador Estados,1,2,50", 0, 295, "0", -1);
    // The state 3 boosters are listed from 50 down to 10, so within this block the percentage
    // cannot be derived from the slot offset the way it can for the state 2 or state 4 series.
    Configuration.Objects[130] = new Objeto(130, "Equipar", "Lengua Toxica", "Envenenar + 50%", "Potenciador Estados,1,3,50", 0, 182, "0", -1);
    Configuration.Objects[131] = new Objeto(131, "Equipar", "Fruta Amarga", "Envenenar + 40%", "Potenciador Estados,1,3,40", 0, 95, "0", -1);
    Configuration.Objects[132] = new Objeto(132, "Equipar", "Pincho Letal", "Envenenar + 30%", "Potenciador Estados,1,3,30", 0, 125, "0", -1);
    Configuration.Objects[133] = new Objeto(133, "Equipar", "Polvo Venenoso", "Envenenar + 20%", "Potenciador Estados,1,3,20", 0, 58, "0", -1);
    Configuration.Objects[134] = new Objeto(134, "Equipar", "Dardo Nocivo", "Envenenar + 10%", "Potenciador Estados,1,3,10", 0, 17, "0", -1);
    // The state 4 boosters ascend from 10 to 50 in slots 135 to 139.
    Configuration.Objects[135] = new Objeto(135, "Equipar", "Boton Mental", "Paralizar + 10%", "Potenciador Estados,1,4,10", 0, 15, "0", -1);
    Configuration.Objects[136] = new Objeto(136, "Equipar", "Brazalete Temporal", "Paralizar + 20%", "Potenciador Estados,1,4,20", 0, 34, "0", -1);
    Configuration.Objects[137] = new Objeto(137, "Equipar", "Red Bloqueadora", "Paralizar + 30%", "Potenciador Estados,1,4,30", 0, 124, "0", -1);
    Configuration.Objects[138] = new Objeto(138, "Equipar", "Collar Paralizante", "Paralizar + 40%", "Potenciador Estados,1,4,40", 0, 112, "0", -1);
    Configuration.Objects[139] = new Objeto(139, "Equipar", "Aro Reductor", "Paralizar + 50%", "Potenciador Estados,1,4,50", 0, 325, "0", -1);
    // The state 5 boosters descend from 50 to 10 in slots 140 to 144.
    Configuration.Objects[140] = new Objeto(140, "Equipar", "Diamante de Lava", "Quemar + 50%", "Potenciador Estados,1,5,50", 0, 139, "0", -1);
    Configuration.Objects[141] = new Objeto(141, "Equipar", "Llama Fosilizada", "Quemar + 40%", "Potenciador Estados,1,5,40", 0, 177, "0", -1);
    Configuration.Objects[142] = new Objeto(142, "Equipar", "Cordon de Fuego", "Quemar + 30%", "Potenciador Estados,1,5,30", 0, 81, "0", -1);
    Configuration.Objects[143] = new Objeto(143, "Equipar", "Brasas de Dragon", "Quemar + 20%", "Potenciador Estados,1,5,20", 0, 22, "0", -1);
    Configuration.Objects[144] = new Objeto(144, "Equipar", "Rubi Ardiente", "Quemar + 10%", "Potenciador Estados,1,5,10", 0, 15, "0", -1);
    // Mode 2 for state 5 ascends from 10 to 50 in slots 145 to 149. From here on each state's
    // reducer series follows in the order 5, 4, 3, 2, having started with state 1 at slot 120.
    Configuration.Objects[145] = new Objeto(145, "Equipar", "Joya Acuatica", "Quemar - 10%", "Potenciador Estados,2,5,10", 0, 14, "0", -1);
    Configuration.Objects[146] = new Objeto(146, "Equipar", "Tronco Milagroso", "Quemar - 20%", "Potenciador Estados,2,5,20", 0, 26, "0", -1);
    Configuration.Objects[147] = new Objeto(147, "Equipar", "Corneta Divina", "Quemar - 30%", "Potenciador Estados,2,5,30", 0, 125, "0", -1);
    Configuration.Objects[148] = new Objeto(148, "Equipar", "Dado Acuatico", "Quemar - 40%", "Potenciador Estados,2,5,40", 0, 174, "0", -1);
    Configuration.Objects[149] = new Objeto(149, "Equipar", "Caracola de Pinchos", "Quemar - 50%", "Potenciador Estados,2,5,50", 0, 329, "0", -1);
    // The state 4 reducers run from 50 down to 10 in slots 150 to 154.
    Configuration.Objects[150] = new Objeto(150, "Equipar", "Figura de Oro", "Paralizar - 50%", "Potenciador Estados,2,4,50", 0, 225, "0", -1);
    Configuration.Objects[151] = new Objeto(151, "Equipar", "Corona Luminosa", "Paralizar - 40%", "Potenciador Estados,2,4,40", 0, 184, "0", -1);
    Configuration.Objects[152] = new Objeto(152, "Equipar", "Campana Cristalina", "Paralizar - 30%", "Potenciador Estados,2,4,30", 0, 110, "0", -1);
    Configuration.Objects[153] = new Objeto(153, "Equipar", "Collar de Conchas", "Paralizar - 20%", "Potenciador Estados,2,4,20", 0, 59, "0", -1);
    Configuration.Objects[154] = new Objeto(154, "Equipar", "Flor Amarga", "Paralizar - 10%", "Potenciador Estados,2,4,10", 0, 15, "0", -1);
    // The state 3 reducers run from 10 up to 50 in slots 155 to 159.
    Configuration.Objects[155] = new Objeto(155, "Equipar", "Petalo de Luz", "Envenenar - 10%", "Potenciador Estados,2,3,10", 0, 11, "0", -1);
    Configuration.Objects[156] = new Objeto(156, "Equipar", "Esfera de Aislamiento", "Envenenar - 20%", "Potenciador Estados,2,3,20", 0, 37, "0", -1);
    Configuration.Objects[157] = new Objeto(157, "Equipar", "Vitamina Mistica", "Envenenar - 30%", "Potenciador Estados,2,3,30", 0, 108, "0", -1);
    Configuration.Objects[158] = new Objeto(158, "Equipar", "Baya Milagrosa", "Envenenar - 40%", "Potenciador Estados,2,3,40", 0, 54, "0", -1);
    Configuration.Objects[159] = new Objeto(159, "Equipar", "Vacuna Sagrada", "Envenenar - 50%", "Potenciador Estados,2,3,50", 0, 196, "0", -1);
    // The state 2 reducers run from 50 down to 10 in slots 160 to 164.
    Configuration.Objects[160] = new Objeto(160, "Equipar", "Roba Bostezos", "Dormir - 50%", "Potenciador Estados,2,2,50", 0, 116, "0", -1);
    Configuration.Objects[161] = new Objeto(161, "Equipar", "Cazasueños de Piel", "Dormir - 40%", "Potenciador Estados,2,2,40", 0, 74, "0", -1);
    Configuration.Objects[162] = new Objeto(162, "Equipar", "Despertador Antiguo", "Dormir - 30%", "Potenciador Estados,2,2,30", 0, 72, "0", -1);
    Configuration.Objects[163] = new Objeto(163, "Equipar", "Caja de Sueños", "Dormir - 20%", "Potenciador Estados,2,2,20", 0, 60, "0", -1);
    // Final state item. Each of the five states has one boost series and one reduction series of
    // five percentages, so slots 115 to 164 hold 50 entries in total.
    Configuration.Objects[164] = new Objeto(164, "Equipar", "Silvato Radiante", "Dormir - 10%", "Potenciador Estados,2,2,10", 0, 16, "0", -1);
    //Equipables Mejorador Ataques
    Configuration.Objects[165] = new Objeto(165, "Equipar", "Flecha de Bronce", "Pote.AT. Normal  +10%", "Potenciador Ataques,1,1,10", 0, 11, "0", -1);
    // Attack equipment uses "Potenciador Ataques,<mode>,<type>,<percent>". Types 1 to 17 are
    // described as Normal through Espiritual, and each type has four tiers of 10 to 40 in a fixed
    // order. Mode 1 therefore fills slots 165 to 232 with 68 entries, and slot = 165 + 4 * (type -
    // 1) + (percent / 10 - 1).
    Configuration.Objects[166] = new Objeto(166, "Equipar", "Flecha de Plata", "Pote.AT. Normal  +20%", "Potenciador Ataques,1,1,20", 0, 54, "0", -1);
    Configuration.Objects[167] = new Objeto(167, "Equipar", "Flecha de Oro", "Pote.AT. Normal  +30%", "Potenciador Ataques,1,1,30", 0, 95, "0", -1);
    // Checking the formula: type 3 at 30 gives 165 + 8 + 2 = 175.
    Configuration.Objects[168] = new Objeto(168, "Equipar", "Flecha de Luz", "Pote.AT. Normal  +40%", "Potenciador Ataques,1,1,40", 0, 353, "0", -1);
    // Type 2 starts at 165 + 4 = 169. Every type block is exactly four slots long, so adding a
    // fifth tier would shift every later slot.
    Configuration.Objects[169] = new Objeto(169, "Equipar", "Antorcha Mitica", "Pote.AT. Fire  +10%", "Potenciador Ataques,1,2,10", 0, 13, "0", -1);
    Configuration.Objects[170] = new Objeto(170, "Equipar", "Antorcha de Plasma", "Pote.AT. Fire  +20%", "Potenciador Ataques,1,2,20", 0, 66, "0", -1);
    Configuration.Objects[171] = new Objeto(171, "Equipar", "Antorcha Mecanica", "Pote.AT. Fire  +30%", "Potenciador Ataques,1,2,30", 0, 67, "0", -1);
    Configuration.Objects[172] = new Objeto(172, "Equipar", "Antorcha Volcanica", "Pote.AT. Fire  +40%", "Potenciador Ataques,1,2,40", 0, 375, "0", -1);
    // Type 3 starts at 173 = 165 + 4 * 2.
    Configuration.Objects[173] = new Objeto(173, "Equipar", "Gota Fria", "Pote.AT. Water  +10%", "Potenciador Ataques,1,3,10", 0, 14, "0", -1);
    Configuration.Objects[174] = new Objeto(174, "Equipar", "Gota de Agua", "Pote.AT. Water  +20%", "Potenciador Ataques,1,3,20", 0, 26, "0", -1);
    Configuration.Objects[175] = new Objeto(175, "Equipar", "Gota de Rocio", "Pote.AT. Water  +30%", "Potenciador Ataques,1,3,30", 0, 67, "0", -1);
    Configuration.Objects[176] = new Objeto(176, "Equipar", "Gota de Lluvia", "Pote.AT. Water  +40%", "Potenciador Ataques,1,3,40", 0, 248, "0", -1);
    // Type 4 starts at 177. The description text varies slightly in spacing, but the effect string
    // keeps the same four-token shape.
    Configuration.Objects[177] = new Objeto(177, "Equipar", "Rayo Lunar", "Pote.AT. Electric  +10%", "Potenciador Ataques,1,4,10", 0, 12, "0", -1);
    Configuration.Objects[178] = new Objeto(178, "Equipar", "Rayo Solar", "Pote.AT. Electric  +20%", "Potenciador Ataques,1,4,20", 0, 42, "0", -1);
    Configuration.Objects[179] = new Objeto(179, "Equipar", "Rayo Electroestatico", "Pote.AT. Electric  +30%", "Potenciador Ataques,1,4,30", 0, 49, "0", -1);
    Configuration.Objects[180] = new Objeto(180, "Equipar", "Rayo de Iones", "Pote.AT. Electric  +40%", "Potenciador Ataques,1,4,40", 0, 234, "0", -1);
    // Type 5 starts at 181, and its description calls it Grass.
    Configuration.Objects[181] = new Objeto(181, "Equipar", "Semilla de la Vida", "Pote.AT. Grass  +10%", "Potenciador Ataques,1,5,10", 0, 13, "0", -1);
    Configuration.Objects[182] = new Objeto(182, "Equipar", "Semilla Exotica", "Pote.AT. Grass  +20%", "Potenciador Ataques,1,5,20", 0, 65, "0", -1);
    Configuration.Objects[183] = new Objeto(183, "Equipar", "Semilla Lunar", "Pote.AT. Grass  +30%", "Potenciador Ataques,1,5,30", 0, 80, "0", -1);
    Configuration.Objects[184] = new Objeto(184, "Equipar", "Semilla Solar", "Pote.AT. Grass  +40%", "Potenciador Ataques,1,5,40", 0, 259, "0", -1);
    // Type 6 starts at 185 = 165 + 4 * 5.
    Configuration.Objects[185] = new Objeto(185, "Equipar", "Copo Ancestral", "Pote.AT. Ice +10%", "Potenciador Ataques,1,6,10", 0, 13, "0", -1);
    Configuration.Objects[186] = new Objeto(186, "Equipar", "Copo de Madera", "Pote.AT. Ice+20%", "Potenciador Ataques,1,6,20", 0, 60, "0", -1);
    Configuration.Objects[187] = new Objeto(187, "Equipar", "Copo Metalico", "Pote.AT. Ice +30%", "Potenciador Ataques,1,6,30", 0, 53, "0", -1);
    Configuration.Objects[188] = new Objeto(188, "Equipar", "Copo de Zafiro", "Pote.AT. Ice +40%", "Potenciador Ataques,1,6,40", 0, 254, "0", -1);
    // Type 7 starts at 189. The two-digit type numbers start at type 10, slot 201.
    Configuration.Objects[189] = new Objeto(189, "Equipar", "Tierra Oscura", "Pote.AT. Ground +10%", "Potenciador Ataques,1,7,10", 0, 16, "0", -1);
    Configuration.Objects[190] = new Objeto(190, "Equipar", "Tierra Diamantada", "Pote.AT. Ground +20%", "Potenciador Ataques,1,7,20", 0, 49, "0", -1);
    Configuration.Objects[191] = new Objeto(191, "Equipar", "Tierra Metalica", "Pote.AT. Ground +30%", "Potenciador Ataques,1,7,30", 0, 65, "0", -1);
    Configuration.Objects[192] = new Objeto(192, "Equipar", "Tierra Radiante", "Pote.AT. Ground +40%", "Potenciador Ataques,1,7,40", 0, 361, "0", -1);
    Configuration.Objects[193] = new Objeto(193, "Equipar", "Guantillas de Cuero", "Pote.AT. Fighting  +10%", "Potenciador Ataques,1,8,10", 0, 14, "0", -1);
    Configuration.Objects[194] = new Objeto(194, "Equipar", "Guantillas de Tacos", "Pote.AT. Fighting  +20%", "Potenciador Ataques,1,8,20", 0, 33, "0", -1);
    Configuration.Objects[195] = new Objeto(195, "Equipar", "Guantillas Metalicas", "Pote.AT. Fighting  +30%", "Potenciador Ataques,1,8,30", 0, 99, "0", -1);
    Configuration.Objects[196] = new Objeto(196, "Equipar", "Guantillas Supremas", "Pote.AT. Fighting  +40%", "Potenciador Ataques,1,8,40", 0, 304, "0", -1);
    // Type 10 begins at 201. The type field can now have two digits, so anything that reads it
    // must take the whole comma-delimited token rather than a fixed-width character.
    Configuration.Objects[197] = new Objeto(197, "Equipar", "Pluma de Arena", "Pote.AT. Air  +10%", "Potenciador Ataques,1,9,10", 0, 16, "0", -1);
    Configuration.Objects[198] = new Objeto(198, "Equipar", "Pluma de Plomo", "Pote.AT. Air  +20%", "Potenciador Ataques,1,9,20", 0, 46, "0", -1);
    Configuration.Objects[199] = new Objeto(199, "Equipar", "Pluma Bendita", "Pote.AT. Air  +30%", "Potenciador Ataques,1,9,30", 0, 62, "0", -1);
    Configuration.Objects[200] = new Objeto(200, "Equipar", "Pluma Milagrosa", "Pote.AT. Air  +40%", "Potenciador Ataques,1,9,40", 0, 161, "0", -1);
    Configuration.Objects[201] = new Objeto(201, "Equipar", "Aguijon Espigado", "Pote.AT. Bug  +10%", "Potenciador Ataques,1,10,10", 0, 13, "0", -1);
    Configuration.Objects[202] = new Objeto(202, "Equipar", "Aguijon Afilado", "Pote.AT. Bug  +20%", "Potenciador Ataques,1,10,20", 0, 27, "0", -1);
    Configuration.Objects[203] = new Objeto(203, "Equipar", "Aguijon Mistico", "Pote.AT. Bug  +30%", "Potenciador Ataques,1,10,30", 0, 68, "0", -1);
    Configuration.Objects[204] = new Objeto(204, "Equipar", "Aguijon Dorado", "Pote.AT. Bug  +40%", "Potenciador Ataques,1,10,40", 0, 289, "0", -1);
    // Type 12 starts at 209 = 165 + 4 * 11.
    Configuration.Objects[205] = new Objeto(205, "Equipar", "Gema Gloriosa", "Pote.AT. Rock  +10%", "Potenciador Ataques,1,11,10", 0, 15, "0", -1);
    Configuration.Objects[206] = new Objeto(206, "Equipar", "Gema Prodigiosa", "Pote.AT. Rock  +20%", "Potenciador Ataques,1,11,20", 0, 23, "0", -1);
    // Display names repeat across slots (205 and 207 share one), so only the slot index, not the
    // name, tells these two apart.
    Configuration.Objects[207] = new Objeto(207, "Equipar", "Gema Gloriosa", "Pote.AT. Rock  +30%", "Potenciador Ataques,1,11,30", 0, 91, "0", -1);
    Configuration.Objects[208] = new Objeto(208, "Equipar", "Gema Exagonal", "Pote.AT. Rock  +40%", "Potenciador Ataques,1,11,40", 0, 360, "0", -1);
    Configuration.Objects[209] = new Objeto(209, "Equipar", "Pendulo Mecanico", "Pote.AT. Psychic  +10%", "Potenciador Ataques,1,12,10", 0, 12, "0", -1);
    Configuration.Objects[210] = new Objeto(210, "Equipar", "Pendulo de Marfil", "Pote.AT. Psychic  +20%", "Potenciador Ataques,1,12,20", 0, 27, "0", -1);
    Configuration.Objects[211] = new Objeto(211, "Equipar", "Pendulo Brillante", "Pote.AT. Psychic  +30%", "Potenciador Ataques,1,12,30", 0, 49, "0", -1);
    Configuration.Objects[212] = new Objeto(212, "Equipar", "Pendulo Oscuro", "Pote.AT. Psychic  +40%", "Potenciador Ataques,1,12,40", 0, 121, "0", -1);
    // Type 14 starts at 217. The remaining types 15 to 17 follow the same four-slot stride.
    Configuration.Objects[213] = new Objeto(213, "Equipar", "Colmillo Celeste", "Pote.AT. Poison  +10%", "Potenciador Ataques,1,13,10", 0, 11, "0", -1);
    Configuration.Objects[214] = new Objeto(214, "Equipar", "Colmillo Venenoso", "Pote.AT. Poison  +20%", "Potenciador Ataques,1,13,20", 0, 51, "0", -1);
    Configuration.Objects[215] = new Objeto(215, "Equipar", "Colmillo de Piedra", "Pote.AT. Poison  +30%", "Potenciador Ataques,1,13,30", 0, 53, "0", -1);
    Configuration.Objects[216] = new Objeto(216, "Equipar", "Colmillo Real", "Pote.AT. Poison  +40%", "Potenciador Ataques,1,13,40", 0, 311, "0", -1);
    Configuration.Objects[217] = new Objeto(217, "Equipar", "Tuerca Prehistorica", "Pote.AT. Bionic  +10%", "Potenciador Ataques,1,14,10", 0, 15, "0", -1);
    Configuration.Objects[218] = new Objeto(218, "Equipar", "Tuerca Diamantada", "Pote.AT. Bionic  +20%", "Potenciador Ataques,1,14,20", 0, 45, "0", -1);
    Configuration.Objects[219] = new Objeto(219, "Equipar", "Tuerca Polvorienta", "Pote.AT. Bionic  +30%", "Potenciador Ataques,1,14,30", 0, 90, "0", -1);
    Configuration.Objects[220] = new Objeto(220, "Equipar", "Tuerca Hibrida", "Pote.AT. Bionic  +40%", "Potenciador Ataques,1,14,40", 0, 177, "0", -1);
    // Type 16 starts at 225 = 165 + 4 * 15.
    Configuration.Objects[221] = new Objeto(221, "Equipar", "Engranage Oxidado", "Pote.AT. Robot  +10%", "Potenciador Ataques,1,15,10", 0, 12, "0", -1);
    Configuration.Objects[222] = new Objeto(222, "Equipar", "Engranage Simple", "Pote.AT. Robot  +20%", "Potenciador Ataques,1,15,20", 0, 53, "0", -1);
    Configuration.Objects[223] = new Objeto(223, "Equipar", "Engranage Doble", "Pote.AT. Robot  +30%", "Potenciador Ataques,1,15,30", 0, 34, "0", -1);
    Configuration.Objects[224] = new Objeto(224, "Equipar", "Engranage Triple", "Pote.AT. Robot  +40%", "Potenciador Ataques,1,15,40", 0, 275, "0", -1);
    // The type 17 block ends here at slot 232 = 165 + 4 * 16 + 3, which closes the 68 mode-1
    // attack entries.
    Configuration.Objects[225] = new Objeto(225, "Equipar", "Plancha Holografica", "Pote.AT. Metal  +10%", "Potenciador Ataques,1,16,10", 0, 14, "0", -1);
    Configuration.Objects[226] = new Objeto(226, "Equipar", "Plancha Blindada", "Pote.AT. Metal  +20%", "Potenciador Ataques,1,16,20", 0, 34, "0", -1);
    Configuration.Objects[227] = new Objeto(227, "Equipar", "Plancha Encantada", "Pote.AT. Metal  +30%", "Potenciador Ataques,1,16,30", 0, 44, "0", -1);
    Configuration.Objects[228] = new Objeto(228, "Equipar", "Plancha Magnetica", "Pote.AT. Metal  +40%", "Potenciador Ataques,1,16,40", 0, 215, "0", -1);
    Configuration.Objects[229] = new Objeto(229, "Equipar", "Perla Espiritual", "Pote.AT. Espiritual  +10%", "Potenciador Ataques,1,17,10", 0, 11, "0", -1);
    Configuration.Objects[230] = new Objeto(230, "Equipar", "Perla Espacial", "Pote.AT. Espiritual  +20%", "Potenciador Ataques,1,17,20", 0, 64, "0", -1);
    Configuration.Objects[231] = new Objeto(231, "Equipar", "Perla de Cristal", "Pote.AT. Espiritual  +30%", "Potenciador Ataques,1,17,30", 0, 97, "0", -1);
    Configuration.Objects[232] = new Objeto(232, "Equipar", "Perla Misteriosa", "Pote.AT. Espiritual  +40%", "Potenciador Ataques,1,17,40", 0, 161, "0", -1);
    // Mode 2 repeats the same 17-by-4 layout from slot 233, so slot = 233 + 4 * (type - 1) +
    // (percent / 10 - 1). For example, type 2 at 10 gives 233 + 4 + 0 = 237.
    Configuration.Objects[233] = new Objeto(233, "Equipar", "Pendiente Arcano", "Pote.AT. Normal  -10%", "Potenciador Ataques,2,1,10", 0, 17, "0", -1);
    Configuration.Objects[234] = new Objeto(234, "Equipar", "Pendiente de Hueso", "Pote.AT. Normal  -20%", "Potenciador Ataques,2,1,20", 0, 33, "0", -1);
    Configuration.Objects[235] = new Objeto(235, "Equipar", "Pendiente Espiral", "Pote.AT. Normal  -30%", "Potenciador Ataques,2,1,30", 0, 51, "0", -1);
    Configuration.Objects[236] = new Objeto(236, "Equipar", "Pendiente Ancestral", "Pote.AT. Normal  -40%", "Potenciador Ataques,2,1,40", 0, 368, "0", -1);
    Configuration.Objects[237] = new Objeto(237, "Equipar", "Cristal Oscuro", "Pote.AT. Fire  -10%", "Potenciador Ataques,2,2,10", 0, 14, "0", -1);
    Configuration.Objects[238] = new Objeto(238, "Equipar", "Cristal de Zafiro", "Pote.AT. Fire  -20%", "Potenciador Ataques,2,2,20", 0, 56, "0", -1);
    Configuration.Objects[239] = new Objeto(239, "Equipar", "Cristal de Silicio", "Pote.AT. Fire  -30%", "Potenciador Ataques,2,2,30", 0, 40, "0", -1);
    Configuration.Objects[240] = new Objeto(240, "Equipar", "Cristal Helado", "Pote.AT. Fire  -40%", "Potenciador Ataques,2,2,40", 0, 338, "0", -1);
    Configuration.Objects[241] = new Objeto(241, "Equipar", "Jarro Termico", "Pote.AT. Water  -10%", "Potenciador Ataques,2,3,10", 0, 11, "0", -1);
    Configuration.Objects[242] = new Objeto(242, "Equipar", "Jarro de Bronce", "Pote.AT. Water  -20%", "Potenciador Ataques,2,3,20", 0, 20, "0", -1);
    Configuration.Objects[243] = new Objeto(243, "Equipar", "Jarro de Plata", "Pote.AT. Water  -30%", "Potenciador Ataques,2,3,30", 0, 79, "0", -1);
    Configuration.Objects[244] = new Objeto(244, "Equipar", "Jarro de Oro", "Pote.AT. Water  -40%", "Potenciador Ataques,2,3,40", 0, 206, "0", -1);
    Configuration.Objects[245] = new Objeto(245, "Equipar", "Medalla Resistente", "Pote.AT. Electric  -10%", "Potenciador Ataques,2,4,10", 0, 17, "0", -1);
    Configuration.Objects[246] = new Objeto(246, "Equipar", "Medalla Singular", "Pote.AT. Electric  -20%", "Potenciador Ataques,2,4,20", 0, 50, "0", -1);
    Configuration.Objects[247] = new Objeto(247, "Equipar", "Medalla Estridente", "Pote.AT. Electric  -30%", "Potenciador Ataques,2,4,30", 0, 87, "0", -1);
    Configuration.Objects[248] = new Objeto(248, "Equipar", "Medalla Primigenia", "Pote.AT. Electric  -40%", "Potenciador Ataques,2,4,40", 0, 232, "0", -1);
    // Checking the mode-2 formula: type 6 at 40 gives 233 + 20 + 3 = 256.
    Configuration.Objects[249] = new Objeto(249, "Equipar", "Veneno Hipnotico", "Pote.AT. Grass  -10%", "Potenciador Ataques,2,5,10", 0, 14, "0", -1);
    Configuration.Objects[250] = new Objeto(250, "Equipar", "Veneno Toxico", "Pote.AT. Grass  -20%", "Potenciador Ataques,2,5,20", 0, 32, "0", -1);
    Configuration.Objects[251] = new Objeto(251, "Equipar", "Veneno Vegetal", "Pote.AT. Grass  -30%", "Potenciador Ataques,2,5,30", 0, 57, "0", -1);
    Configuration.Objects[252] = new Objeto(252, "Equipar", "Veneno Letal", "Pote.AT. Grass  -40%", "Potenciador Ataques,2,5,40", 0, 227, "0", -1);
    Configuration.Objects[253] = new Objeto(253, "Equipar", "Tridente Noble", "Pote.AT. Ice  -10%", "Potenciador Ataques,2,6,10", 0, 12, "0", -1);
    Configuration.Objects[254] = new Objeto(254, "Equipar", "Tridente Oscuro", "Pote.AT. Ice  -20%", "Potenciador Ataques,2,6,20", 0, 50, "0", -1);
    Configuration.Objects[255] = new Objeto(255, "Equipar", "Tridente Antiguo", "Pote.AT. Ice  -30%", "Potenciador Ataques,2,6,30", 0, 73, "0", -1);
    Configuration.Objects[256] = new Objeto(256, "Equipar", "Tridente Magico", "Pote.AT. Ice  -40%", "Potenciador Ataques,2,6,40", 0, 282, "0", -1);
    // Type 8 reducers begin at 261 = 233 + 4 * 7.
    Configuration.Objects[257] = new Objeto(257, "Equipar", "Helice de Bronce", "Pote.AT. Ground -10%", "Potenciador Ataques,2,7,10", 0, 12, "0", -1);
    Configuration.Objects[258] = new Objeto(258, "Equipar", "Helice Dorada", "Pote.AT. Ground -20%", "Potenciador Ataques,2,7,20", 0, 31, "0", -1);
    Configuration.Objects[259] = new Objeto(259, "Equipar", "Helice Radial", "Pote.AT. Ground -30%", "Potenciador Ataques,2,7,30", 0, 32, "0", -1);
    Configuration.Objects[260] = new Objeto(260, "Equipar", "Helice Espiral", "Pote.AT. Ground -40%", "Potenciador Ataques,2,7,40", 0, 157, "0", -1);
    Configuration.Objects[261] = new Objeto(261, "Equipar", "Casco Elemental", "Pote.AT. Fighting  -10%", "Potenciador Ataques,2,8,10", 0, 13, "0", -1);
    Configuration.Objects[262] = new Objeto(262, "Equipar", "Casco Modular", "Pote.AT. Fighting  -20%", "Potenciador Ataques,2,8,20", 0, 43, "0", -1);
    Configuration.Objects[263] = new Objeto(263, "Equipar", "Casco Mecanico", "Pote.AT. Fighting  -30%", "Potenciador Ataques,2,8,30", 0, 71, "0", -1);
    Configuration.Objects[264] = new Objeto(264, "Equipar", "Casco Ionico", "Pote.AT. Fighting  -40%", "Potenciador Ataques,2,8,40", 0, 184, "0", -1);
    // Type 10 reducers begin at 269. As in mode 1, the type token has two digits from here on.
    Configuration.Objects[265] = new Objeto(265, "Equipar", "Capsula Dañada", "Pote.AT. Air  -10%", "Potenciador Ataques,2,9,10", 0, 17, "0", -1);
    Configuration.Objects[266] = new Objeto(266, "Equipar", "Capsula Fluorescente", "Pote.AT. Air  -20%", "Potenciador Ataques,2,9,20", 0, 40, "0", -1);
    Configuration.Objects[267] = new Objeto(267, "Equipar", "Capsula Ferrea", "Pote.AT. Air  -30%", "Potenciador Ataques,2,9,30", 0, 97, "0", -1);
    Configuration.Objects[268] = new Objeto(268, "Equipar", "Capsula Maldita", "Pote.AT. Air  -40%", "Potenciador Ataques,2,9,40", 0, 155, "0", -1);
    Configuration.Objects[269] = new Objeto(269, "Equipar", "Ambar Acorazado", "Pote.AT. Bug  -10%", "Potenciador Ataques,2,10,10", 0, 14, "0", -1);
    Configuration.Objects[270] = new Objeto(270, "Equipar", "Ambar Brillante", "Pote.AT. Bug  -20%", "Potenciador Ataques,2,10,20", 0, 61, "0", -1);
    Configuration.Objects[271] = new Objeto(271, "Equipar", "Ambar Plateado", "Pote.AT. Bug  -30%", "Potenciador Ataques,2,10,30", 0, 66, "0", -1);
    Configuration.Objects[272] = new Objeto(272, "Equipar", "Ambar Dorado", "Pote.AT. Bug  -40%", "Potenciador Ataques,2,10,40", 0, 149, "0", -1);
    Configuration.Objects[273] = new Objeto(273, "Equipar", "Fosil Purificado", "Pote.AT. Rock  -10%", "Potenciador Ataques,2,11,10", 0, 12, "0", -1);
    Configuration.Objects[274] = new Objeto(274, "Equipar", "Fosil Esmeralda", "Pote.AT. Rock  -20%", "Potenciador Ataques,2,11,20", 0, 55, "0", -1);
    Configuration.Objects[275] = new Objeto(275, "Equipar", "Fosil Contaminado", "Pote.AT. Rock  -30%", "Potenciador Ataques,2,11,30", 0, 83, "0", -1);
    Configuration.Objects[276] = new Objeto(276, "Equipar", "Fosil Supremo", "Pote.AT. Rock  -40%", "Potenciador Ataques,2,11,40", 0, 199, "0", -1);
    Configuration.Objects[277] = new Objeto(277, "Equipar", "Amuleto Protector", "Pote.AT. Psychic  -10%", "Potenciador Ataques,2,12,10", 0, 13, "0", -1);
    Configuration.Objects[278] = new Objeto(278, "Equipar", "Amuleto Tenebroso", "Pote.AT. Psychic  -20%", "Potenciador Ataques,2,12,20", 0, 22, "0", -1);
    Configuration.Objects[279] = new Objeto(279, "Equipar", "Amuleto Antiguo", "Pote.AT. Psychic  -30%", "Potenciador Ataques,2,12,30", 0, 48, "0", -1);
    Configuration.Objects[280] = new Objeto(280, "Equipar", "Amuleto Luminoso", "Pote.AT. Psychic  -40%", "Potenciador Ataques,2,12,40", 0, 397, "0", -1);
    // Type 14 reducers begin at 285 = 233 + 4 * 13.
    Configuration.Objects[281] = new Objeto(281, "Equipar", "Espora Ligera", "Pote.AT. Poison  -10%", "Potenciador Ataques,2,13,10", 0, 11, "0", -1);
    Configuration.Objects[282] = new Objeto(282, "Equipar", "Espora Brillante", "Pote.AT. Poison  -20%", "Potenciador Ataques,2,13,20", 0, 63, "0", -1);
    Configuration.Objects[283] = new Objeto(283, "Equipar", "Espora Sanadora", "Pote.AT. Poison  -30%", "Potenciador Ataques,2,13,30", 0, 57, "0", -1);
    Configuration.Objects[284] = new Objeto(284, "Equipar", "Espora Oscuro", "Pote.AT. Poison  -40%", "Potenciador Ataques,2,13,40", 0, 278, "0", -1);
    Configuration.Objects[285] = new Objeto(285, "Equipar", "Pila Pesada", "Pote.AT. Bionic  -10%", "Potenciador Ataques,2,14,10", 0, 12, "0", -1);
    Configuration.Objects[286] = new Objeto(286, "Equipar", "Pila Milagrosa", "Pote.AT. Bionic  -20%", "Potenciador Ataques,2,14,20", 0, 63, "0", -1);
    Configuration.Objects[287] = new Objeto(287, "Equipar", "Pila Eterna", "Pote.AT. Bionic  -30%", "Potenciador Ataques,2,14,30", 0, 81, "0", -1);
    Configuration.Objects[288] = new Objeto(288, "Equipar", "Pila Radioactiva", "Pote.AT. Bionic  -40%", "Potenciador Ataques,2,14,40", 0, 249, "0", -1);
    Configuration.Objects[289] = new Objeto(289, "Equipar", "Raiz Pura", "Pote.AT. Robot  -10%", "Potenciador Ataques,2,15,10", 0, 16, "0", -1);
    Configuration.Objects[290] = new Objeto(290, "Equipar", "Raiz Diamantada", "Pote.AT. Robot  -20%", "Potenciador Ataques,2,15,20", 0, 48, "0", -1);
    Configuration.Objects[291] = new Objeto(291, "Equipar", "Raiz Perforadora", "Pote.AT. Robot  -30%", "Potenciador Ataques,2,15,30", 0, 62, "0", -1);
    Configuration.Objects[292] = new Objeto(292, "Equipar", "Raiz Constrictora", "Pote.AT. Robot  -40%", "Potenciador Ataques,2,15,40", 0, 108, "0", -1);
    Configuration.Objects[293] = new Objeto(293, "Equipar", "Iman Inducido", "Pote.AT. Metal  -10%", "Potenciador Ataques,2,16,10", 0, 15, "0", -1);
    Configuration.Objects[294] = new Objeto(294, "Equipar", "Iman Estelar", "Pote.AT. Metal  -20%", "Potenciador Ataques,2,16,20", 0, 19, "0", -1);
    Configuration.Objects[295] = new Objeto(295, "Equipar", "Iman Triple", "Pote.AT. Metal  -30%", "Potenciador Ataques,2,16,30", 0, 28, "0", -1);
    Configuration.Objects[296] = new Objeto(296, "Equipar", "Iman Energico", "Pote.AT. Metal  -40%", "Potenciador Ataques,2,16,40", 0, 245, "0", -1);
    // Type 17 reducers begin at 297 = 233 + 4 * 16.
    Configuration.Objects[297] = new Objeto(297, "Equipar", "Sello Sagrado", "Pote.AT. Espiritual  -10%", "Potenciador Ataques,2,17,10", 0, 12, "0", -1);
    Configuration.Objects[298] = new Objeto(298, "Equipar", "Sello Estelar", "Pote.AT. Espiritual  -20%", "Potenciador Ataques,2,17,20", 0, 47, "0", -1);
    Configuration.Objects[299] = new Objeto(299, "Equipar", "Sello Celestial", "Pote.AT. Espiritual  -30%", "Potenciador Ataques,2,17,30", 0, 51, "0", -1);
    // Last attack reducer, at 233 + 64 + 3 = 300. Slot 301 follows with the DF,80 stat booster, so
    // slots 42 to 301 form one unbroken run of 260 "Equipar" entries.
    Configuration.Objects[300] = new Objeto(300, "Equipar", "Sello Tenebroso", "Pote.AT. Espiritual  -40%", "Potenciador Ataques,2,17,40", 0, 361, "0", -1);
    //Equipables Caracteristicas
    Configuration.Objects[301] = new Objeto(301, "Equipar", "Cinturon Real", "", "Potenciador Caracteristicas,1,DF,80", 0, 660, "0", -1);
    //Drops - PETS OBJECTS
   
    Configuration.Objects[303] = new Objeto(303, "Pets", "Icygon", "Hielo y Aire, dos de los tipos mas poderosos en un solo dragon de 3 evoluciones.", "23", 0, 500, "0", -1);
    // "Pets" entries put a single numeric token in the effect string instead of a keyword. Their
    // seventh argument varies (500, 999, 133 and so on), and slot 302 before them keeps its
    // placeholder.
    Configuration.Objects[304] = new Objeto(304, "Pets", "Esneicle", "Cuanta la leyenda que esta dragon salio de lo mas oscuro de la galaxia, y tiene un poder inmenso en sus 4 evoluciones.", "26", 0, 999, "0", -1);
    Configuration.Objects[305] = new Objeto(305, "Pets", "Gringdra", "Dragon llamado la planta atomica.Su mote dice todo de este dragon de 2 evoluciones.", "41", 0, 133, "0", -1);
    Configuration.Objects[306] = new Objeto(306, "Pets", "Liseed", "Dragon que se cree que es una mezcla de dinosaurio y el poder de la luz.Dragon de Planta y Luz con 4 evoluciones.", "89", 0, 999, "0", -1);
    Configuration.Objects[307] = new Objeto(307, "Pets", "Carpgon ", "El poder Astral y Eléctrico unidos en un solo dragon de 2 evoluciones.", "94", 0, 133, "0", -1);
    Configuration.Objects[308] = new Objeto(308, "Pets", "Auteon", "Mitad Plantas y mitad Bestia, este dragon de 3 evoluciones puede llegar a ser MUY poderoso.", "110", 0, 667, "0", -1);
    // The last three "Pets" entries share a seventh argument of 200. Slots 312 to 314 after them
    // are left as placeholders.
    Configuration.Objects[309] = new Objeto(309, "Pets", "Fairzard ", "Dragon Fuego y Sonar que solo se consigue al comenzar la historia, uno de los mas poderosos del juego.", "17", 0, 200, "0", -1);
    Configuration.Objects[310] = new Objeto(310, "Pets", "Leafectrik", "Dragon Planta y Eléctrico que solo se consigue al comenzar la historia, uno de los mas poderosos del juego.", "20", 0, 200, "0", -1);
    Configuration.Objects[311] = new Objeto(311, "Pets", "Watdino", "Dragon Agua y Luz que solo se consigue al comenzar la historia, uno de los mas poderosos del juego.", "35", 0, 200, "0", -1);
    //Key Objects
    Configuration.Objects[315] = new Objeto(315, "Key Objects", "Llave Cueva", "Llave para pasar por una cueva.", "", 0, 0, "0", -1);
    // Key objects from here on carry an empty effect string and zero in both the sixth and seventh
    // arguments. A stretch of them is interleaved with treasure entries of other categories.
    Configuration.Objects[316] = new Objeto(316, "Key Objects", "Llave Cueva Helada", "Llave para abrir paso por una zona muy fria.", "", 0, 0, "0", -1);
    Configuration.Objects[317] = new Objeto(317, "Key Objects", "Llave Cueva", "LLave para abrirse paso en una cueva.", "", 0, 0, "0", -1);
    // "Diamantes" entries reuse the display name "Tesoro" and carry a number in the effect string.
    // This one sits between two key objects, so categories are not grouped by slot.
    Configuration.Objects[318] = new Objeto(318, "Diamantes", "Tesoro", "¿Que habra dentro?", "15", 0, 0, "0", -1);
    Configuration.Objects[319] = new Objeto(319, "Key Objects", "Llave Pasarela", "LLave que parece abrir una pasarela hacia un barco.", "", 0, 0, "0", -1);
    // Same category and name as slot 318, distinguished only by its effect token and slot.
    Configuration.Objects[320] = new Objeto(320, "Diamantes", "Tesoro", "¿Que habra dentro?", "30", 0, 0, "0", -1);
    // The "TeraCoins" category shares the "Tesoro" name and description with the "Diamantes"
    // entries, so only the category string separates these reward kinds.
    Configuration.Objects[321] = new Objeto(321, "TeraCoins", "Tesoro", "¿Que habra dentro?", "5000", 0, 0, "0", -1);
    Configuration.Objects[322] = new Objeto(322, "Key Objects", "Llave de Estatua", "Llave que parece abrir una estatua.", "", 0, 0, "0", -1);
    Configuration.Objects[323] = new Objeto(323, "Key Objects", "Dragon de Bañista", "Dragon perdido de un bañista.", "", 0, 0, "0", -1);
    Configuration.Objects[324] = new Objeto(324, "Key Objects", "Dragon Atrapado", "Dragon atrapado de alguien que debe estar buscandolo intensamente.", "", 0, 0, "0", -1);
    // Another "TeraCoins" entry, under a different name, with a larger numeric effect token than
    // slot 321.
    Configuration.Objects[325] = new Objeto(325, "TeraCoins", "Cofre", "¿Que habra dentro?", "10000", 0, 0, "0", -1);
    Configuration.Objects[326] = new Objeto(326, "Key Objects", "Fruta", "Fruta para alimentar algun dragon hambriento.", "", 0, 0, "0", -1);
    Configuration.Objects[327] = new Objeto(327, "Key Objects", "Banda Ganador", "Banda de Ganador de algun concurso.", "", 0, 0, "0", -1);
    Configuration.Objects[328] = new Objeto(328, "Key Objects", "Carta Elsa", "Carta para una tal Elsa, la conoces?", "", 0, 0, "0", -1);
    Configuration.Objects[329] = new Objeto(329, "Key Objects", "Carta Amor", "Carta de Amor, solo apto para enamorados.", "", 0, 0, "0", -1);
    Configuration.Objects[330] = new Objeto(330, "Key Objects", "Diamante", "Diamante extraordinario!", "", 0, 0, "0", -1);
    Configuration.Objects[331] = new Objeto(331, "Key Objects", "Placa base", "Placa base de un chisme.", "", 0, 0, "0", -1);
    Configuration.Objects[332] = new Objeto(332, "Key Objects", "Equipo de medicion", "Equipo de medicion de un cientifico.", "", 0, 0, "0", -1);
    Configuration.Objects[333] = new Objeto(333, "Key Objects", "Hielo", "Cubo de hielo para enfriar dragones.", "", 0, 0, "0", -1);
    Configuration.Objects[334] = new Objeto(334, "Key Objects", "Plano General Virgo", "Planos con información del General Virgo.", "", 0, 0, "0", -1);
    Configuration.Objects[335] = new Objeto(335, "Key Objects", "Aparato con Huellas", "Aparato con huellas de persona.", "", 0, 0, "0", -1);
    Configuration.Objects[336] = new Objeto(336, "Key Objects", "Planos Arma", "Planos del Arma del general Virgo.", "", 0, 0, "0", -1);
    Configuration.Objects[337] = new Objeto(337, "Key Objects", "Arma del General", "Arma muy buscada del General.", "", 0, 0, "0", -1);
    Configuration.Objects[338] = new Objeto(338, "Key Objects", "Gorra Niño", "Gorra de un niño.", "", 0, 0, "0", -1);
    Configuration.Objects[339] = new Objeto(339, "Key Objects", "Bote Spray", "Bote de Spray que pertenece a un rufian", "", 0, 0, "0", -1);
    // Last of the key objects in this run. Two entries share the name "Bote Spray", so any lookup
    // of these two must go by slot index.
    Configuration.Objects[340] = new Objeto(340, "Key Objects", "Bote Spray", "Ramo de Flores que podria interesar a alguien que le gusten mucho las flores.", "", 0, 0, "0", -1);
    //Amuletos
    Configuration.Objects[341] = new Objeto(341, "Amuletos", "Bola de Dragon 1", "La Bola de Dragon más básica que te permite capturar dragones.", "", 0, 0, "0", -1);
    // "Amuletos" entries leave the effect string empty. Their description text numbers them in
    // order across eight consecutive slots, 341 to 348.
    Configuration.Objects[342] = new Objeto(342, "Amuletos", "Bola de Dragon 2", "Segunda Bola de Dragon más básica que te permite capturar dragones.", "", 0, 0, "0", -1);
    // From this amulet on, the seventh argument is nonzero and rises with the number in the name:
    // 33, 44, 55, 66, 80 and 100. The first two amulets use 0.
    Configuration.Objects[343] = new Objeto(343, "Amuletos", "Bola de Dragon 3", "Tercera Bola de Dragon más básica que te permite capturar dragones.", "", 0, 33, "0", -1);
    Configuration.Objects[344] = new Objeto(344, "Amuletos", "Bola de Dragon 4", "Cuarta Bola de Dragon que te permite capturar dragones de nivel bajo.", "", 0, 44, "0", -1);
    Configuration.Objects[345] = new Objeto(345, "Amuletos", "Bola de Dragon 5", "Quinta Bola de Dragon que te permite capturar dragones de nivel intermedio.", "", 0, 55, "0", -1);
    Configuration.Objects[346] = new Objeto(346, "Amuletos", "Bola de Dragon 6", "Sexta Bola de Dragon que te permite capturar dragones de nivel intermedio.", "", 0, 66, "0", -1);
    Configuration.Objects[347] = new Objeto(347, "Amuletos", "Bola de Dragon 7", "Septima Bola de Dragon que te permite capturar dragones de nivel alto.", "", 0, 80, "0", -1);
    // Last amulet. Only slot 349 remains after it, which makes 349 the highest index written and
    // uses up exactly the 350 slots allocated at the start.
    Configuration.Objects[348] = new Objeto(348, "Amuletos", "Bola de Dragon 8", "Octava Bola de Dragon que te permite capturar dragones de nivel muy alto.", "", 0, 100, "0", -1);

    //Misceláneos
    Configuration.Objects[349] = new Objeto(349, "Key Objects", "LLave inglesa", "Llave Inglesa que pertenece a Cassey.", "", 0, 0, "0", -1);
  }
}
