/*
 * Holds the game's item catalogue as a static array indexed by item id and builds the bag and shop
 * menus from it as rows of Unity planes with text captions. LeerXML fills the catalogue from
 * hard-coded constructor calls rather than reading a file. It has to run before any lookup, count
 * or shop drawing, because those read Objects directly. The bag draws from
 * UsersManager.Player.Objetos and the shop from Objects, and both fetch titles and descriptions
 * from IdiomaManager under keys built from the item id. The query methods filter the same array by
 * category and extra fields, and can sort by translated title or shuffle.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

using UnityEngine;

/// <summary>
/// Every member shown is static, so the catalogue, the last drawn menu type and the drawing helpers
/// are shared state for every caller rather than data belonging to one component.
/// </summary>
public class ObjectsManager : MonoBehaviour {

	/// <summary>
	/// Holds the single instance that getobjectmanager creates. It stays null until that method is
	/// called for the first time.
	/// </summary>
	private static ObjectsManager objectmanager = null;
	public static int NumLlave;
	/// <summary>
	/// Both drawing methods set this to their Type argument before drawing, so it records which
	/// menu level was drawn last.
	/// </summary>
	private static string Tipo;
	
	private static Hashtable ArrayObject = new Hashtable(); 
	
	/// <summary>
	/// The initializer sizes the array from Configuration.CantidadMaximaObjectos, but its slots
	/// hold no catalogue entries until LoadObjectsManager or LeerXML fills them. LeerXML also
	/// replaces it with a new 350-slot array.
	/// </summary>
	public static Objeto[] Objects = new Objeto[Configuration.CantidadMaximaObjectos];		// Array donde guardaremos los objetos del juego
	/// <summary>
	/// Puts a fresh default Objeto into every slot of whatever array Objects points to at that
	/// moment. Because of this, the filters below, which read Id at every index, still find an
	/// entry at indices the catalogue never assigns: 1 to 6, 24 to 26, 28 to 41, 302 and 312 to
	/// 314. Those filters treat an Id of 0 as an empty slot.
	/// </summary>
	public static void LoadObjectsManager(){
		for( int i = 0; i < Objects.Length; i++ )
			Objects[i] = new Objeto();
	}
	/// <summary>
	/// Creates the stored instance only on the first call and leaves it unchanged on later calls.
	/// Nothing is returned, so callers keep working through the static members.
	/// </summary>
	public static void getobjectmanager (){
		if(objectmanager == null){
			objectmanager = new ObjectsManager();
		}
	}

	/// <summary>
	/// Rebuilds the whole catalogue in three steps: it allocates a new array, fills it with
	/// defaults, and then overwrites the assigned indices. Each call drops the previous array, so
	/// any values written into the old entries after an earlier call are gone afterwards.
	/// </summary>
	public static void LeerXML(){
		Objects = new Objeto[Configuration.CantidadMaximaObjectos];		// Array donde guardaremos los objetos del juego
		// The array that stays in use has 350 slots, indices 0 to 349, and the highest index
		// written below is 349. An entry at index 350 or above would throw
		// IndexOutOfRangeException, so the size and the entries have to grow together.
		Objects = new Objeto[350];		// Array donde guardaremos los objetos del juego
		// Has to come after the allocation above, because LoadObjectsManager fills whichever array
		// Objects references when it runs.
		LoadObjectsManager();
		// Index 0 stays a default entry. The shop loop and DrawQuantity both start counting at 1.
		Objects[0] = new Objeto();
		
		// In every row the first constructor argument equals the array index. GetObject takes an
		// index, DrawQuantity passes its slot number to GetObject as an id, and the translation
		// keys are built from Id, so a new row needs the same number in both places. The second
		// argument is one of the strings the menu code compares against, such as InGame, OutGame,
		// Key Objects or Pets. The fifth packs an effect as comma-separated fields.
		Objects[7] = new Objeto(7, "InGame", "Frozen Potion" , "This potion cures a pet from the Frozen State." , "CureState,1" , 2500, 0 ,"0");
		Objects[8] = new Objeto(8, "InGame", "Poisoned Potion" , "This potion cures a pet from the Poisoned State." , "CureState,3" , 5000, 0 ,"0");
		Objects[9] = new Objeto(9, "InGame", "Paralyzed Potion" , "This potion cures a pet from the Paralyzed State." , "CureState,4" , 8500, 0 ,"0");
		Objects[10] = new Objeto(10, "InGame", "Burned Potion" , "This potion cures a pet from the Burned State." , "CureState,5" , 5000, 0 ,"0");
		// The number after CureState lines up with the state named in each description: 1 Frozen,
		// 2 Asleep, 3 Poisoned, 4 Paralyzed, 5 Burned. The equipment rows further down reuse these
		// same numbers.
		Objects[11] = new Objeto(11, "InGame", "Asleep Potion" , "This potion cures a pet from the Asleep State." , "CureState,2" ,8500, 0 ,"0");
		Objects[12] = new Objeto(12, "InGame", "Life Gem" , "Life Gem revives one pet with all the PS and without any State." , "Revive", 25000, 0 ,"0");
		Objects[13] = new Objeto(13, "InGame", "Cherry" , "This fruit recover 30 of PS of one Pet." , "GetPS,30", 300, 0 ,"0");
		Objects[14] = new Objeto(14, "InGame", "Banana" , "This fruit recover 100 of PS of one Pet." , "GetPS,100", 5000, 0 ,"0");
		Objects[15] = new Objeto(15, "InGame", "Watermelon" , "This fruit recover 200 of PS of one Pet." , "GetPS,200", 20000, 0 ,"0");
		// Single-word effect strings such as Revive and CureAll carry no comma-separated
		// parameters, unlike GetPS or CureState, which carry one.
		Objects[16] = new Objeto(16, "InGame", "Start Potion" , "This potion recover all the ps of a pet and cures all the Stats." , "CureAll", 25000, 0 ,"0");
		// The OutGame rows differ from the InGame ones in their numeric columns: the sixth
		// argument is 0 and the seventh is filled. The eighth is "1" here, while every InGame row
		// has "0".
		Objects[17] = new Objeto(17, "OutGame", "Attack Up" , "This item increase the attack of a Pet in 1 point." , "LevelUp,AT", 0, 15 ,"1");
		Objects[18] = new Objeto(18, "OutGame", "Defense Up" , "This item increase the defense of a Pet in 1 point." , "LevelUp,DF", 0, 15 ,"1");
		Objects[19] = new Objeto(19, "OutGame", "Speed Up" , "This item increase the speed of a Pet in 1 point." , "LevelUp,VE", 0, 15 ,"1");
		Objects[20] = new Objeto(20, "OutGame", "Attack Sp Up" , "This item increase the Special Attack of a Pet in 1 point." , "LevelUp,AT_EXP", 0, 15 ,"1");
		Objects[21] = new Objeto(21, "OutGame", "Defense Sp Up" , "This item increase the Special Defense of a Pet in 1 point." , "LevelUp,DF_EXP", 0, 15 ,"1");
		Objects[22] = new Objeto(22, "OutGame", "Health Up", "This item increase the health of a Pet in 1 point." , "LevelUp,PS", 0, 15 ,"1");
		Objects[23] = new Objeto(23, "OutGame", "Mushroom", "This item increase the level of a Pet in 1 point." , "LevelUp,Level", 0, 33 ,"1");

		// This Key Objects row holds four comma-separated numbers in its effect field. Most later
		// Key Objects rows leave that field empty.
		Objects[27] = new Objeto(27, "Key Objects", "Esfera de Cura", "Esfera de Cura", "0,19,0,0", 0, 0, "0");
		
		// Equipment rows all use the Equipar string and an effect of the form Potenciador
		// Caracteristicas, a number, a stat code and an amount. In this AT_EXP block the amount
		// rises from 10 at index 42 to 100 at index 51, in steps of 10.
		Objects[42] = new Objeto(42, "Equipar", "Sortija Afilada","","Potenciador Caracteristicas,1,AT_EXP,10", 0, 13 ,"0");
		Objects[43] = new Objeto(43, "Equipar", "Baculo de Piedra","","Potenciador Caracteristicas,1,AT_EXP,20", 0, 27 ,"0");
		Objects[44] = new Objeto(44, "Equipar", "Gorro Magestuoso","","Potenciador Caracteristicas,1,AT_EXP,30", 0, 59 ,"0");
		Objects[45] = new Objeto(45, "Equipar", "Orbe Tenebroso","","Potenciador Caracteristicas,1,AT_EXP,40", 0, 36 ,"0");		
		Objects[46] = new Objeto(46, "Equipar", "Brazalete de Poder","","Potenciador Caracteristicas,1,AT_EXP,50", 0, 153 ,"0");
		Objects[47] = new Objeto(47, "Equipar", "Escama Magica","","Potenciador Caracteristicas,1,AT_EXP,60", 0, 198 ,"0");
		Objects[48] = new Objeto(48, "Equipar", "Anillo Mestizo","","Potenciador Caracteristicas,1,AT_EXP,70", 0, 544 ,"0");
		Objects[49] = new Objeto(49, "Equipar", "Orbe Antiguo","","Potenciador Caracteristicas,1,AT_EXP,80", 0, 502 ,"0");
		Objects[50] = new Objeto(50, "Equipar", "Orbe Brillante","","Potenciador Caracteristicas,1,AT_EXP,90", 0, 1082 ,"0");
		// This DF block runs from 100 down to 10 as the index rises, so here catalogue order is
		// the reverse of amount order. The DF row with amount 80 sits apart at index 301.
		Objects[51] = new Objeto(51, "Equipar", "Baculo Magico","","Potenciador Caracteristicas,1,AT_EXP,100", 0, 1738 ,"0");
		Objects[52] = new Objeto(52, "Equipar", "Guante de Poder","","Potenciador Caracteristicas,1,AT,10", 0, 15 ,"0");
		Objects[53] = new Objeto(53, "Equipar", "Daga Oxidada","","Potenciador Caracteristicas,1,AT,20", 0, 15 ,"0");
		Objects[54] = new Objeto(54, "Equipar", "Dardo Energico","","Potenciador Caracteristicas,1,AT,30", 0, 58 ,"0"); 
		Objects[55] = new Objeto(55, "Equipar", "Hoz de bronce","","Potenciador Caracteristicas,1,AT,40", 0, 132 ,"0"); 
		Objects[56] = new Objeto(56, "Equipar", "Doble Sable","","Potenciador Caracteristicas,1,AT,50", 0, 74 ,"0");
		Objects[57] = new Objeto(57, "Equipar", "Mandoble Eterno", "", "Potenciador Caracteristicas,1,AT,60", 0, 323 ,"0");
		Objects[58] = new Objeto(58, "Equipar", "Lanza Larga", "", "Potenciador Caracteristicas,1,AT,70", 0, 508 ,"0");
		Objects[59] = new Objeto(59, "Equipar", "Daga Real","","Potenciador Caracteristicas,1,AT,80", 0, 522 ,"0");
		Objects[60] = new Objeto(60, "Equipar", "Hoz Dorada","","Potenciador Caracteristicas,1,AT,90", 0, 772 ,"0");
		Objects[61] = new Objeto(61, "Equipar", "Espada Maldita","","Potenciador Caracteristicas,1,AT,100", 0, 685 ,"0");
		
		Objects[62] = new Objeto(62, "Equipar", "Armadura Hechizada", "","Potenciador Caracteristicas,1,DF,100", 0, 526,"0");
		Objects[63] = new Objeto(63, "Equipar", "Coraza Brillante", "", "Potenciador Caracteristicas,1,DF,90", 0, 918,"0");
		Objects[64] = new Objeto(64, "Equipar", "Escudo Luminoso", "", "Potenciador Caracteristicas,1,DF,70", 0, 391,"0");
		Objects[65] = new Objeto(65, "Equipar", "Guante Raro","","Potenciador Caracteristicas,1,DF,60", 0, 150,"0");
		Objects[66] = new Objeto(66, "Equipar", "Armadura Vieja","","Potenciador Caracteristicas,1,DF,40", 0, 98,"0");
		Objects[67] = new Objeto(67, "Equipar", "Escudo Viejo", "", "Potenciador Caracteristicas,1,DF,30", 0, 56,"0");
		// The VE rows also run downward, from 100 at index 80 to 10 at index 89, the opposite of
		// the AT_EXP, AT and DF_EXP blocks.
		Objects[68] = new Objeto(68, "Equipar", "Cinturon de Piel","", "Potenciador Caracteristicas,1,DF,20", 0, 17,"0");
		Objects[69] = new Objeto(69, "Equipar", "Guantelete Sagrado", "", "Potenciador Caracteristicas,1,DF,10", 0, 15,"0");
		Objects[70] = new Objeto(70, "Equipar", "Capa Protectora", "", "Potenciador Caracteristicas,1,DF_EXP,10", 0, 15,"0");
		Objects[71] = new Objeto(71, "Equipar", "Manto Guardian", "", "Potenciador Caracteristicas,1,DF_EXP,20", 0, 32,"0");
		Objects[72] = new Objeto(72, "Equipar", "Cota de Malla", "", "Potenciador Caracteristicas,1,DF_EXP,30", 0, 20,"0");
		Objects[73] = new Objeto(73, "Equipar", "Espejo Magico", "", "Potenciador Caracteristicas,1,DF_EXP,40", 0, 129,"0");
		Objects[74] = new Objeto(74, "Equipar", "Capa Dorada","", "Potenciador Caracteristicas,1,DF_EXP,50", 0, 109,"0");
		Objects[75] = new Objeto(75, "Equipar", "Esfera Protectora","","Potenciador Caracteristicas,1,DF_EXP,60", 0, 292,"0");
		Objects[76] = new Objeto(76, "Equipar", "Escudo Mistico", "","Potenciador Caracteristicas,1,DF_EXP,70", 0, 296,"0");
		Objects[77] = new Objeto(77, "Equipar", "Manto Magnifico","","Potenciador Caracteristicas,1,DF_EXP,80", 0, 455,"0");
		// From here the second effect field is 2 instead of 1, and the descriptions call these
		// rows Reductor. Each stat (AT, AT_EXP, DF_EXP, DF, VE) gets five rows with amounts 10 to
		// 50, covering indices 90 to 114.
		Objects[78] = new Objeto(78, "Equipar", "Esfera Blindada","","Potenciador Caracteristicas,1,DF_EXP,90", 0, 557,"0");
		Objects[79] = new Objeto(79, "Equipar", "Capa Divina","","Potenciador Caracteristicas,1,DF_EXP,100", 0, 1675 ,"0");

		Objects[80] = new Objeto(80 ,"Equipar", "Nube de Terason", "","Potenciador Caracteristicas,1,VE,100", 0, 768,"0");
		Objects[81] = new Objeto(81 ,"Equipar", "Bota Ligera", "", "Potenciador Caracteristicas,1,VE,90", 0, 1137,"0");
		Objects[82] = new Objeto(82 ,"Equipar", "Huella de Dragon", "", "Potenciador Caracteristicas,1,VE,80", 0, 647,"0");
		Objects[83] = new Objeto(83 ,"Equipar", "Corona de Hielo", "", "Potenciador Caracteristicas,1,VE,70", 0, 408,"0");
		Objects[84] = new Objeto(84 ,"Equipar", "Escama Veloz", "", "Potenciador Caracteristicas,1,VE,60", 0, 225,"0");
		Objects[85] = new Objeto(85 ,"Equipar", "Anillo Temporal", "", "Potenciador Caracteristicas,1,VE,50", 0, 58,"0");
		Objects[86] = new Objeto(86 ,"Equipar", "Aguja Plateada", "", "Potenciador Caracteristicas,1,VE,40", 0, 91,"0");
		Objects[87] = new Objeto(87 ,"Equipar", "Esfera de Chispas", "", "Potenciador Caracteristicas,1,VE,30", 0, 44,"0");
		Objects[88] = new Objeto(88 ,"Equipar", "Bota Mistica", "", "Potenciador Caracteristicas,1,VE,20", 0, 14,"0");
		Objects[89] = new Objeto(89 ,"Equipar", "Ceniza Hechizada", "", "Potenciador Caracteristicas,1,VE,10", 0, 17,"0");
		
		Objects[90] = new Objeto(90 ,"Equipar", "Cadenas Rigidas" , "Reductor Ataque" , "Potenciador Caracteristicas,2,AT,10", 0, 17 ,"0");
		Objects[91] = new Objeto(91 ,"Equipar", "Medallon de  Sollow" , "Reductor Ataque 20" , "Potenciador Caracteristicas,2,AT,20", 0, 15 ,"0");
		Objects[92] = new Objeto(92 ,"Equipar", "Cepo Mecanico" , "Reductor Ataque 30" , "Potenciador Caracteristicas,2,AT,30", 0, 40 ,"0");
		Objects[93] = new Objeto(93 ,"Equipar", "Foco Deslumbrador" , "Reductor Ataque 40" , "Potenciador Caracteristicas,2,AT,40", 0, 84 ,"0");
		Objects[94] = new Objeto(94 ,"Equipar", "Estrella Oscura" , "Reductor Ataque 50" , "Potenciador Caracteristicas,2,AT,50", 0, 128 ,"0");
		
		Objects[95] = new Objeto(95 ,"Equipar", "Lagrima de Acero" , "Reductor Ataque Especial 10" , "Potenciador Caracteristicas,2,AT_EXP,10", 0, 11 ,"0");
		Objects[96] = new Objeto(96 ,"Equipar", "Nota Helada" , "Reductor Ataque Especial 20" , "Potenciador Caracteristicas,2,AT_EXP,20", 0, 25 ,"0");
		Objects[97] = new Objeto(97 ,"Equipar", "Piramide de Luz" , "Reductor Ataque Especial 30" , "Potenciador Caracteristicas,2,AT_EXP,30", 0, 63 ,"0");
		Objects[98] = new Objeto(98 ,"Equipar", "Aro Volcanico" , "Reductor Ataque Especial 40" , "Potenciador Caracteristicas,2,AT_EXP,40", 0, 82 ,"0");
		Objects[99] = new Objeto(99 ,"Equipar", "Rueda Solar" , "Reductor Ataque Especial 50" , "Potenciador Caracteristicas,2,AT_EXP,50", 0, 81 ,"0");
		
		Objects[ 100] = new Objeto( 100 ,"Equipar", "Joya toxica" , "Reductor Defensa Especial 10" , "Potenciador Caracteristicas,2,DF_EXP,10", 0, 13 ,"0");
		Objects[101] = new Objeto(101 ,"Equipar", "Rama Electrica" , "Reductor Defensa Especial 20" , "Potenciador Caracteristicas,2,DF_EXP,20", 0, 16 ,"0");
		Objects[102] = new Objeto(102 ,"Equipar", "Flor Lirica" , "Reductor Defensa Especial 30" , "Potenciador Caracteristicas,2,DF_EXP,30", 0, 41 ,"0");
		Objects[103] = new Objeto(103 ,"Equipar", "Cinturon de Piedra" , "Reductor Defensa Especial 40" , "Potenciador Caracteristicas,2,DF_EXP,40", 0, 49 ,"0");
		// Within this block the amount falls as the index rises, from 50 at 120 to 10 at 124. The
		// state blocks vary in direction, so index order here says nothing about strength.
		Objects[104] = new Objeto(104 ,"Equipar", "Arpa Lunar" , "Reductor Defensa Especial 50" , "Potenciador Caracteristicas,2,DF_EXP,50", 0, 68 ,"0");
		
		Objects[105] = new Objeto(105 ,"Equipar", "Runa Tera" , "Reductor Defensa 10" , "Potenciador Caracteristicas,2,DF,10", 0, 16 ,"0");
		Objects[106] = new Objeto(106 ,"Equipar", "Peonza Sonica" , "Reductor Defensa 20" , "Potenciador Caracteristicas,2,DF,20", 0, 11 ,"0");
		Objects[107] = new Objeto(107 ,"Equipar", "Hoja Herida" , "Reductor Defensa 30" , "Potenciador Caracteristicas,2,DF,30", 0, 38 ,"0");
		Objects[108] = new Objeto(108 ,"Equipar", "Lamina de Cristal" , "Reductor Defensa 40" , "Potenciador Caracteristicas,2,DF,40", 0, 38 ,"0");
		Objects[109] = new Objeto(109 ,"Equipar", "Copa Maldita" , "Reductor Defensa 50" , "Potenciador Caracteristicas,2,DF,50", 0, 89 ,"0");
		
		Objects[110] = new Objeto(110 ,"Equipar", "Cinta Ligera" , "Reductor Velocidad 10" , "Potenciador Caracteristicas,2,VE,10", 0, 12 ,"0");
		Objects[111] = new Objeto(111 ,"Equipar", "Disco Iluminado" , "Reductor Velocidad 20" , "Potenciador Caracteristicas,2,VE,20", 0, 26 ,"0");
		Objects[112] = new Objeto(112 ,"Equipar", "Rueda Agrietada" , "Reductor Velocidad 30" , "Potenciador Caracteristicas,2,VE,30", 0, 44 ,"0");
		Objects[113] = new Objeto(113 ,"Equipar", "Muelle Malefico" , "Reductor Velocidad 40" , "Potenciador Caracteristicas,2,VE,40", 0, 100 ,"0");
		Objects[114] = new Objeto(114 ,"Equipar", "Reloj Antiguo" , "Reductor Velocidad 50" , "Potenciador Caracteristicas,2,VE,50", 0, 144 ,"0");
		
		
		// Potenciador Estados rows: when the second field is 1 the description shows a plus, and
		// when it is 2 a minus. The third field is the state number used by the CureState potions,
		// so Congelar pairs with 1. Each state and direction gets five rows with amounts 10 to 50.
		Objects[115] = new Objeto(115 ,"Equipar", "Cubo de Hielo" , "Congelar + 10%" , "Potenciador Estados,1,1,10", 0, 13,"0");
		Objects[116] = new Objeto(116 ,"Equipar", "Bomba de Nieve" , "Congelar + 20%" , "Potenciador Estados,1,1,20", 0, 39,"0");
		Objects[117] = new Objeto(117 ,"Equipar", "Agua Helada" , "Congelar + 30%" , "Potenciador Estados,1,1,30", 0, 47,"0");
		Objects[118] = new Objeto(118 ,"Equipar", "Doble Estalactita  " , "Congelar + 40%" , "Potenciador Estados,1,1,40", 0, 160,"0");
		Objects[119] = new Objeto(119 ,"Equipar", "Cubo Refrigerador" , "Congelar + 50%" , "Potenciador Estados,1,1,50", 0, 82,"0");
		
		Objects[120] = new Objeto(120 ,"Equipar", "Aro de Calor" , "Congelar - 50%" , "Potenciador Estados,2,1,50", 0, 147,"0");
		Objects[121] = new Objeto(121 ,"Equipar", "Circulo de Velas" , "Congelar - 40%" , "Potenciador Estados,2,1,40", 0, 147,"0");
		Objects[122] = new Objeto(122 ,"Equipar", "Esfera Termica" , "Congelar - 30%" , "Potenciador Estados,2,1,30", 0, 42,"0");
		Objects[123] = new Objeto(123 ,"Equipar", "Baston Termico" , "Congelar - 20%" , "Potenciador Estados,2,1,20", 0, 31,"0");
		Objects[124] = new Objeto(124 ,"Equipar", "Agua Ardiente" , "Congelar - 10%" , "Potenciador Estados,2,1,10", 0, 15,"0");
		
		Objects[125] = new Objeto(125 ,"Equipar", "Cubo Hipnotico" , "Dormir + 10%" , "Potenciador Estados,1,2,10", 0, 13,"0");
		Objects[126] = new Objeto(126 ,"Equipar", "Polvo Cegador" , "Dormir + 20%" , "Potenciador Estados,1,2,20", 0, 43,"0");
		Objects[127] = new Objeto(127 ,"Equipar", "Caja Relajante" , "Dormir + 30%" , "Potenciador Estados,1,2,30", 0, 42,"0");
		Objects[128] = new Objeto(128 ,"Equipar", "Diamante de Sueño" , "Dormir + 40%" , "Potenciador Estados,1,2,40", 0, 112,"0");
		Objects[129] = new Objeto(129 ,"Equipar", "Cuerno del Silencio" , "Dormir + 50%" , "Potenciador Estados,1,2,50", 0, 295,"0");
		
		Objects[130] = new Objeto(130 ,"Equipar", "Lengua Toxica" , "Envenenar + 50%" , "Potenciador Estados,1,3,50", 0, 182,"0");
		Objects[131] = new Objeto(131 ,"Equipar", "Fruta Amarga" , "Envenenar + 40%" , "Potenciador Estados,1,3,40", 0, 95,"0");
		Objects[132] = new Objeto(132 ,"Equipar", "Pincho Letal" , "Envenenar + 30%" , "Potenciador Estados,1,3,30", 0, 125,"0");
		Objects[133] = new Objeto(133 ,"Equipar", "Polvo Venenoso" , "Envenenar + 20%" , "Potenciador Estados,1,3,20", 0, 58,"0");
		Objects[134] = new Objeto(134 ,"Equipar", "Dardo Nocivo" , "Envenenar + 10%" , "Potenciador Estados,1,3,10", 0, 17,"0");
		
		Objects[135] = new Objeto(135 ,"Equipar", "Boton Mental" , "Paralizar + 10%" , "Potenciador Estados,1,4,10", 0, 15,"0");
		Objects[136] = new Objeto(136 ,"Equipar", "Brazalete Temporal" , "Paralizar + 20%" , "Potenciador Estados,1,4,20", 0, 34,"0");
		Objects[137] = new Objeto(137 ,"Equipar", "Red Bloqueadora" , "Paralizar + 30%" , "Potenciador Estados,1,4,30", 0, 124,"0");
		Objects[138] = new Objeto(138 ,"Equipar", "Collar Paralizante" , "Paralizar + 40%" , "Potenciador Estados,1,4,40", 0, 112,"0");
		Objects[139] = new Objeto(139 ,"Equipar", "Aro Reductor" , "Paralizar + 50%" , "Potenciador Estados,1,4,50", 0, 325,"0");

		// Potenciador Ataques rows come four per type, with amounts 10 to 40. The third field runs
		// from 1 to 17 across the type blocks, in the same order as the type names in the
		// descriptions. Indices 165 to 232 carry 1 in the second field, and 233 to 300 repeat the
		// same seventeen blocks with 2.
		Objects[140] = new Objeto(140 ,"Equipar", "Diamante de Lava" , "Quemar + 50%" , "Potenciador Estados,1,5,50", 0, 139,"0");
		Objects[141] = new Objeto(141 ,"Equipar", "Llama Fosilizada" , "Quemar + 40%" , "Potenciador Estados,1,5,40", 0, 177,"0");
		Objects[142] = new Objeto(142 ,"Equipar", "Cordon de Fuego" , "Quemar + 30%" , "Potenciador Estados,1,5,30", 0, 81,"0");
		Objects[143] = new Objeto(143 ,"Equipar", "Brasas de Dragon" , "Quemar + 20%" , "Potenciador Estados,1,5,20", 0, 22,"0");
		Objects[144] = new Objeto(144 ,"Equipar", "Rubi Ardiente" , "Quemar + 10%" , "Potenciador Estados,1,5,10", 0, 15,"0");
		
		Objects[145] = new Objeto(145 ,"Equipar", "Joya Acuatica" , "Quemar - 10%" , "Potenciador Estados,2,5,10", 0, 14,"0");
		Objects[146] = new Objeto(146 ,"Equipar", "Tronco Milagroso" , "Quemar - 20%" , "Potenciador Estados,2,5,20", 0, 26,"0");
		Objects[147] = new Objeto(147 ,"Equipar", "Corneta Divina" , "Quemar - 30%" , "Potenciador Estados,2,5,30", 0, 125,"0");
		Objects[148] = new Objeto(148 ,"Equipar", "Dado Acuatico" , "Quemar - 40%" , "Potenciador Estados,2,5,40", 0, 174,"0");
		Objects[149] = new Objeto(149 ,"Equipar", "Caracola de Pinchos" , "Quemar - 50%" , "Potenciador Estados,2,5,50", 0, 329,"0");
		
		Objects[150] = new Objeto(150 ,"Equipar", "Figura de Oro" , "Paralizar - 50%" , "Potenciador Estados,2,4,50", 0, 225,"0");
		Objects[151] = new Objeto(151 ,"Equipar", "Corona Luminosa" , "Paralizar - 40%" , "Potenciador Estados,2,4,40", 0, 184,"0");
		Objects[152] = new Objeto(152 ,"Equipar", "Campana Cristalina" , "Paralizar - 30%" , "Potenciador Estados,2,4,30", 0, 110,"0");
		Objects[153] = new Objeto(153 ,"Equipar", "Collar de Conchas" , "Paralizar - 20%" , "Potenciador Estados,2,4,20", 0, 59,"0");
		Objects[154] = new Objeto(154 ,"Equipar", "Flor Amarga" , "Paralizar - 10%" , "Potenciador Estados,2,4,10", 0, 15,"0");

		Objects[155] = new Objeto(155 ,"Equipar", "Petalo de Luz" , "Envenenar - 10%" , "Potenciador Estados,2,3,10", 0, 11,"0");
		Objects[156] = new Objeto(156 ,"Equipar", "Esfera de Aislamiento" , "Envenenar - 20%" , "Potenciador Estados,2,3,20", 0, 37,"0");
		Objects[157] = new Objeto(157 ,"Equipar", "Vitamina Mistica" , "Envenenar - 30%" , "Potenciador Estados,2,3,30", 0, 108,"0");
		Objects[158] = new Objeto(158 ,"Equipar", "Baya Milagrosa" , "Envenenar - 40%" , "Potenciador Estados,2,3,40", 0, 54,"0");
		Objects[159] = new Objeto(159 ,"Equipar", "Vacuna Sagrada" , "Envenenar - 50%" , "Potenciador Estados,2,3,50", 0, 196,"0");
		
		Objects[160] = new Objeto(160 ,"Equipar", "Roba Bostezos" , "Dormir - 50%" , "Potenciador Estados,2,2,50", 0, 116,"0");
		Objects[161] = new Objeto(161 ,"Equipar", "Cazasueños de Piel" , "Dormir - 40%" , "Potenciador Estados,2,2,40", 0, 74,"0");
		Objects[162] = new Objeto(162 ,"Equipar", "Despertador Antiguo" , "Dormir - 30%" , "Potenciador Estados,2,2,30", 0, 72,"0");
		Objects[163] = new Objeto(163 ,"Equipar", "Caja de Sueños" , "Dormir - 20%" , "Potenciador Estados,2,2,20", 0, 60,"0");
		Objects[164] = new Objeto(164 ,"Equipar", "Silvato Radiante" , "Dormir - 10%" , "Potenciador Estados,2,2,10", 0, 16,"0");
		
		Objects[165] = new Objeto(165 ,"Equipar", "Flecha de Bronce" , "Pote.AT. Normal  +10%" , "Potenciador Ataques,1,1,10", 0, 11,"0");
		Objects[166] = new Objeto(166 ,"Equipar", "Flecha de Plata" , "Pote.AT. Normal  +20%" , "Potenciador Ataques,1,1,20", 0, 54,"0");
		Objects[167] = new Objeto(167 ,"Equipar", "Flecha de Oro" , "Pote.AT. Normal  +30%" , "Potenciador Ataques,1,1,30", 0, 95,"0");
		Objects[168] = new Objeto(168 ,"Equipar", "Flecha de Luz" , "Pote.AT. Normal  +40%" , "Potenciador Ataques,1,1,40", 0, 353,"0");
		
		Objects[169] = new Objeto(169 ,"Equipar", "Antorcha Mitica" , "Pote.AT. Fire  +10%" , "Potenciador Ataques,1,2,10", 0, 13,"0");
		Objects[170] = new Objeto(170 ,"Equipar", "Antorcha de Plasma" , "Pote.AT. Fire  +20%" , "Potenciador Ataques,1,2,20", 0, 66,"0");
		Objects[171] = new Objeto(171 ,"Equipar", "Antorcha Mecanica" , "Pote.AT. Fire  +30%" , "Potenciador Ataques,1,2,30", 0, 67,"0");
		Objects[172] = new Objeto(172 ,"Equipar", "Antorcha Volcanica" , "Pote.AT. Fire  +40%" , "Potenciador Ataques,1,2,40", 0, 375,"0");
		
		Objects[173] = new Objeto(173 ,"Equipar", "Gota Fria" , "Pote.AT. Water  +10%" , "Potenciador Ataques,1,3,10", 0, 14,"0");
		Objects[174] = new Objeto(174 ,"Equipar", "Gota de Agua" , "Pote.AT. Water  +20%" , "Potenciador Ataques,1,3,20", 0, 26,"0");
		Objects[175] = new Objeto(175 ,"Equipar", "Gota de Rocio" , "Pote.AT. Water  +30%" , "Potenciador Ataques,1,3,30", 0, 67,"0");
		Objects[176] = new Objeto(176 ,"Equipar", "Gota de Lluvia" , "Pote.AT. Water  +40%" , "Potenciador Ataques,1,3,40", 0, 248,"0");
		
		Objects[177] = new Objeto(177 ,"Equipar", "Rayo Lunar" , "Pote.AT. Electric  +10%" , "Potenciador Ataques,1,4,10", 0, 12,"0");
		Objects[178] = new Objeto(178 ,"Equipar", "Rayo Solar" , "Pote.AT. Electric  +20%" , "Potenciador Ataques,1,4,20", 0, 42,"0");
		Objects[179] = new Objeto(179 ,"Equipar", "Rayo Electroestatico" , "Pote.AT. Electric  +30%" , "Potenciador Ataques,1,4,30", 0, 49,"0");
		Objects[180] = new Objeto(180 ,"Equipar", "Rayo de Iones" , "Pote.AT. Electric  +40%" , "Potenciador Ataques,1,4,40", 0, 234,"0");
		
		Objects[181] = new Objeto(181 ,"Equipar", "Semilla de la Vida" , "Pote.AT. Grass  +10%" , "Potenciador Ataques,1,5,10", 0, 13,"0");
		Objects[182] = new Objeto(182 ,"Equipar", "Semilla Exotica" , "Pote.AT. Grass  +20%" , "Potenciador Ataques,1,5,20", 0, 65,"0");
		Objects[183] = new Objeto(183 ,"Equipar", "Semilla Lunar" , "Pote.AT. Grass  +30%" , "Potenciador Ataques,1,5,30", 0, 80,"0");
		Objects[184] = new Objeto(184 ,"Equipar", "Semilla Solar" , "Pote.AT. Grass  +40%" , "Potenciador Ataques,1,5,40", 0, 259,"0");
		
		Objects[185] = new Objeto(185 ,"Equipar", "Copo Ancestral" , "Pote.AT. Ice +10%" , "Potenciador Ataques,1,6,10", 0, 13,"0");
		Objects[186] = new Objeto(186 ,"Equipar", "Copo de Madera" , "Pote.AT. Ice+20%" , "Potenciador Ataques,1,6,20", 0, 60,"0");
		Objects[187] = new Objeto(187 ,"Equipar", "Copo Metalico" , "Pote.AT. Ice +30%" , "Potenciador Ataques,1,6,30", 0, 53,"0");
		Objects[188] = new Objeto(188 ,"Equipar", "Copo de Zafiro" , "Pote.AT. Ice +40%" , "Potenciador Ataques,1,6,40", 0, 254,"0");
		
		Objects[189] = new Objeto(189 ,"Equipar", "Tierra Oscura" , "Pote.AT. Ground +10%" , "Potenciador Ataques,1,7,10", 0, 16,"0");
		Objects[190] = new Objeto(190 ,"Equipar", "Tierra Diamantada" , "Pote.AT. Ground +20%" , "Potenciador Ataques,1,7,20", 0, 49,"0");
		Objects[191] = new Objeto(191 ,"Equipar", "Tierra Metalica" , "Pote.AT. Ground +30%" , "Potenciador Ataques,1,7,30", 0, 65,"0");
		Objects[192] = new Objeto(192 ,"Equipar", "Tierra Radiante" , "Pote.AT. Ground +40%" , "Potenciador Ataques,1,7,40", 0, 361,"0");
		
		Objects[193] = new Objeto(193 ,"Equipar", "Guantillas de Cuero" , "Pote.AT. Fighting  +10%" , "Potenciador Ataques,1,8,10", 0, 14,"0");
		Objects[194] = new Objeto(194 ,"Equipar", "Guantillas de Tacos" , "Pote.AT. Fighting  +20%" , "Potenciador Ataques,1,8,20", 0, 33,"0");
		Objects[195] = new Objeto(195 ,"Equipar", "Guantillas Metalicas" , "Pote.AT. Fighting  +30%" , "Potenciador Ataques,1,8,30", 0, 99,"0");
		// This is where the second block of seventeen attack types begins, pairing with the minus
		// descriptions. Type 1 again means the Normal rows, matching index 165.
		Objects[196] = new Objeto(196 ,"Equipar", "Guantillas Supremas" , "Pote.AT. Fighting  +40%" , "Potenciador Ataques,1,8,40", 0, 304,"0");
		
		Objects[197] = new Objeto(197 ,"Equipar", "Pluma de Arena" , "Pote.AT. Air  +10%" , "Potenciador Ataques,1,9,10", 0, 16,"0");
		Objects[198] = new Objeto(198 ,"Equipar", "Pluma de Plomo" , "Pote.AT. Air  +20%" , "Potenciador Ataques,1,9,20", 0, 46,"0");
		Objects[199] = new Objeto(199 ,"Equipar", "Pluma Bendita" , "Pote.AT. Air  +30%" , "Potenciador Ataques,1,9,30", 0, 62,"0");
		Objects[200] = new Objeto(200 ,"Equipar", "Pluma Milagrosa" , "Pote.AT. Air  +40%" , "Potenciador Ataques,1,9,40", 0, 161,"0");
		
		Objects[201] = new Objeto(201 ,"Equipar", "Aguijon Espigado" , "Pote.AT. Bug  +10%" , "Potenciador Ataques,1,10,10", 0, 13,"0");
		Objects[202] = new Objeto(202 ,"Equipar", "Aguijon Afilado" , "Pote.AT. Bug  +20%" , "Potenciador Ataques,1,10,20", 0, 27,"0");
		Objects[203] = new Objeto(203 ,"Equipar", "Aguijon Mistico" , "Pote.AT. Bug  +30%" , "Potenciador Ataques,1,10,30", 0, 68,"0");
		Objects[204] = new Objeto(204 ,"Equipar", "Aguijon Dorado" , "Pote.AT. Bug  +40%" , "Potenciador Ataques,1,10,40", 0, 289,"0");
		
		Objects[205] = new Objeto(205 ,"Equipar", "Gema Gloriosa" , "Pote.AT. Rock  +10%" , "Potenciador Ataques,1,11,10", 0, 15,"0");
		Objects[206] = new Objeto(206 ,"Equipar", "Gema Prodigiosa" , "Pote.AT. Rock  +20%" , "Potenciador Ataques,1,11,20", 0, 23,"0");
		Objects[207] = new Objeto(207 ,"Equipar", "Gema Gloriosa" , "Pote.AT. Rock  +30%" , "Potenciador Ataques,1,11,30", 0, 91,"0");
		Objects[208] = new Objeto(208 ,"Equipar", "Gema Exagonal" , "Pote.AT. Rock  +40%" , "Potenciador Ataques,1,11,40", 0, 360,"0");
		
		Objects[209] = new Objeto(209 ,"Equipar", "Pendulo Mecanico" , "Pote.AT. Psychic  +10%" , "Potenciador Ataques,1,12,10", 0, 12,"0");
		Objects[210] = new Objeto(210 ,"Equipar", "Pendulo de Marfil" , "Pote.AT. Psychic  +20%" , "Potenciador Ataques,1,12,20", 0, 27,"0");
		Objects[211] = new Objeto(211 ,"Equipar", "Pendulo Brillante" , "Pote.AT. Psychic  +30%" , "Potenciador Ataques,1,12,30", 0, 49,"0");
		Objects[212] = new Objeto(212 ,"Equipar", "Pendulo Oscuro" , "Pote.AT. Psychic  +40%" , "Potenciador Ataques,1,12,40", 0, 121,"0");
		
		Objects[213] = new Objeto(213 ,"Equipar", "Colmillo Celeste" , "Pote.AT. Poison  +10%" , "Potenciador Ataques,1,13,10", 0, 11,"0");
		Objects[214] = new Objeto(214 ,"Equipar", "Colmillo Venenoso" , "Pote.AT. Poison  +20%" , "Potenciador Ataques,1,13,20", 0, 51,"0");
		Objects[215] = new Objeto(215 ,"Equipar", "Colmillo de Piedra" , "Pote.AT. Poison  +30%" , "Potenciador Ataques,1,13,30", 0, 53,"0");
		Objects[216] = new Objeto(216 ,"Equipar", "Colmillo Real" , "Pote.AT. Poison  +40%" , "Potenciador Ataques,1,13,40", 0, 311,"0");
		
		Objects[217] = new Objeto(217 ,"Equipar", "Tuerca Prehistorica" , "Pote.AT. Bionic  +10%" , "Potenciador Ataques,1,14,10", 0, 15,"0");
		Objects[218] = new Objeto(218 ,"Equipar", "Tuerca Diamantada" , "Pote.AT. Bionic  +20%" , "Potenciador Ataques,1,14,20", 0, 45,"0");
		Objects[219] = new Objeto(219 ,"Equipar", "Tuerca Polvorienta" , "Pote.AT. Bionic  +30%" , "Potenciador Ataques,1,14,30", 0, 90,"0");
		Objects[220] = new Objeto(220 ,"Equipar", "Tuerca Hibrida" , "Pote.AT. Bionic  +40%" , "Potenciador Ataques,1,14,40", 0, 177,"0");
		
		Objects[221] = new Objeto(221 ,"Equipar", "Engranage Oxidado" , "Pote.AT. Robot  +10%" , "Potenciador Ataques,1,15,10", 0, 12,"0");
		Objects[222] = new Objeto(222 ,"Equipar", "Engranage Simple" , "Pote.AT. Robot  +20%" , "Potenciador Ataques,1,15,20", 0, 53,"0");
		Objects[223] = new Objeto(223 ,"Equipar", "Engranage Doble" , "Pote.AT. Robot  +30%" , "Potenciador Ataques,1,15,30", 0, 34,"0");
		Objects[224] = new Objeto(224 ,"Equipar", "Engranage Triple" , "Pote.AT. Robot  +40%" , "Potenciador Ataques,1,15,40", 0, 275,"0");
		
		Objects[225] = new Objeto(225 ,"Equipar", "Plancha Holografica" , "Pote.AT. Metal  +10%" , "Potenciador Ataques,1,16,10", 0, 14,"0");
		Objects[226] = new Objeto(226 ,"Equipar", "Plancha Blindada" , "Pote.AT. Metal  +20%" , "Potenciador Ataques,1,16,20", 0, 34,"0");
		Objects[227] = new Objeto(227 ,"Equipar", "Plancha Encantada" , "Pote.AT. Metal  +30%" , "Potenciador Ataques,1,16,30", 0, 44,"0");
		Objects[228] = new Objeto(228 ,"Equipar", "Plancha Magnetica" , "Pote.AT. Metal  +40%" , "Potenciador Ataques,1,16,40", 0, 215,"0");
		
		Objects[229] = new Objeto(229 ,"Equipar", "Perla Espiritual" , "Pote.AT. Espiritual  +10%" , "Potenciador Ataques,1,17,10", 0, 11,"0");
		Objects[230] = new Objeto(230 ,"Equipar", "Perla Espacial" , "Pote.AT. Espiritual  +20%" , "Potenciador Ataques,1,17,20", 0, 64,"0");
		Objects[231] = new Objeto(231 ,"Equipar", "Perla de Cristal" , "Pote.AT. Espiritual  +30%" , "Potenciador Ataques,1,17,30", 0, 97,"0");
		Objects[232] = new Objeto(232 ,"Equipar", "Perla Misteriosa" , "Pote.AT. Espiritual  +40%" , "Potenciador Ataques,1,17,40", 0, 161,"0");
		
		
		Objects[233] = new Objeto(233 ,"Equipar", "Pendiente Arcano" , "Pote.AT. Normal  -10%" , "Potenciador Ataques,2,1,10", 0, 17,"0");
		Objects[234] = new Objeto(234 ,"Equipar", "Pendiente de Hueso" , "Pote.AT. Normal  -20%" , "Potenciador Ataques,2,1,20", 0, 33,"0");
		Objects[235] = new Objeto(235 ,"Equipar", "Pendiente Espiral" , "Pote.AT. Normal  -30%" , "Potenciador Ataques,2,1,30", 0, 51,"0");
		Objects[236] = new Objeto(236 ,"Equipar", "Pendiente Ancestral" , "Pote.AT. Normal  -40%" , "Potenciador Ataques,2,1,40", 0, 368,"0");
		
		Objects[237] = new Objeto(237 ,"Equipar", "Cristal Oscuro" , "Pote.AT. Fire  -10%" , "Potenciador Ataques,2,2,10", 0, 14,"0");
		Objects[238] = new Objeto(238 ,"Equipar", "Cristal de Zafiro" , "Pote.AT. Fire  -20%" , "Potenciador Ataques,2,2,20", 0, 56,"0");
		Objects[239] = new Objeto(239 ,"Equipar", "Cristal de Silicio" , "Pote.AT. Fire  -30%" , "Potenciador Ataques,2,2,30", 0, 40,"0");
		Objects[240] = new Objeto(240 ,"Equipar", "Cristal Helado" , "Pote.AT. Fire  -40%" , "Potenciador Ataques,2,2,40", 0, 338,"0");
		
		Objects[241] = new Objeto(241 ,"Equipar", "Jarro Termico" , "Pote.AT. Water  -10%" , "Potenciador Ataques,2,3,10", 0, 11,"0");
		Objects[242] = new Objeto(242 ,"Equipar", "Jarro de Bronce" , "Pote.AT. Water  -20%" , "Potenciador Ataques,2,3,20", 0, 20,"0");
		Objects[243] = new Objeto(243 ,"Equipar", "Jarro de Plata" , "Pote.AT. Water  -30%" , "Potenciador Ataques,2,3,30", 0, 79,"0");
		Objects[244] = new Objeto(244 ,"Equipar", "Jarro de Oro" , "Pote.AT. Water  -40%" , "Potenciador Ataques,2,3,40", 0, 206,"0");
		
		Objects[245] = new Objeto(245 ,"Equipar", "Medalla Resistente" , "Pote.AT. Electric  -10%" , "Potenciador Ataques,2,4,10", 0, 17,"0");
		Objects[246] = new Objeto(246 ,"Equipar", "Medalla Singular" , "Pote.AT. Electric  -20%" , "Potenciador Ataques,2,4,20", 0, 50,"0");
		Objects[247] = new Objeto(247 ,"Equipar", "Medalla Estridente" , "Pote.AT. Electric  -30%" , "Potenciador Ataques,2,4,30", 0, 87,"0");
		Objects[248] = new Objeto(248 ,"Equipar", "Medalla Primigenia" , "Pote.AT. Electric  -40%" , "Potenciador Ataques,2,4,40", 0, 232,"0");
		
		// A stat row placed after the attack blocks rather than inside the DF block at 62 to 69.
		// Its position still decides where it appears when lists are in catalogue order.
		Objects[249] = new Objeto(249 ,"Equipar", "Veneno Hipnotico" , "Pote.AT. Grass  -10%" , "Potenciador Ataques,2,5,10", 0, 14,"0");
		Objects[250] = new Objeto(250 ,"Equipar", "Veneno Toxico" , "Pote.AT. Grass  -20%" , "Potenciador Ataques,2,5,20", 0, 32,"0");
		// These Pets rows appear only in the shop, whose category buttons include Pets. The bag
		// draws just four buttons and none of them is Pets. Each Pets row's effect field holds a
		// single number.
		Objects[251] = new Objeto(251 ,"Equipar", "Veneno Vegetal" , "Pote.AT. Grass  -30%" , "Potenciador Ataques,2,5,30", 0, 57,"0");
		Objects[252] = new Objeto(252 ,"Equipar", "Veneno Letal" , "Pote.AT. Grass  -40%" , "Potenciador Ataques,2,5,40", 0, 227,"0");
		
		Objects[253] = new Objeto(253 ,"Equipar", "Tridente Noble" , "Pote.AT. Ice  -10%" , "Potenciador Ataques,2,6,10", 0, 12,"0");
		Objects[254] = new Objeto(254 ,"Equipar", "Tridente Oscuro" , "Pote.AT. Ice  -20%" , "Potenciador Ataques,2,6,20", 0, 50,"0");
		Objects[255] = new Objeto(255 ,"Equipar", "Tridente Antiguo" , "Pote.AT. Ice  -30%" , "Potenciador Ataques,2,6,30", 0, 73,"0");
		Objects[256] = new Objeto(256 ,"Equipar", "Tridente Magico" , "Pote.AT. Ice  -40%" , "Potenciador Ataques,2,6,40", 0, 282,"0");
		
		Objects[257] = new Objeto(257 ,"Equipar", "Helice de Bronce" , "Pote.AT. Ground -10%" , "Potenciador Ataques,2,7,10", 0, 12,"0");
		Objects[258] = new Objeto(258 ,"Equipar", "Helice Dorada" , "Pote.AT. Ground -20%" , "Potenciador Ataques,2,7,20", 0, 31,"0");
		Objects[259] = new Objeto(259 ,"Equipar", "Helice Radial" , "Pote.AT. Ground -30%" , "Potenciador Ataques,2,7,30", 0, 32,"0");
		Objects[260] = new Objeto(260 ,"Equipar", "Helice Espiral" , "Pote.AT. Ground -40%" , "Potenciador Ataques,2,7,40", 0, 157,"0");
		
		Objects[261] = new Objeto(261 ,"Equipar", "Casco Elemental" , "Pote.AT. Fighting  -10%" , "Potenciador Ataques,2,8,10", 0, 13,"0");
		Objects[262] = new Objeto(262 ,"Equipar", "Casco Modular" , "Pote.AT. Fighting  -20%" , "Potenciador Ataques,2,8,20", 0, 43,"0");
		Objects[263] = new Objeto(263 ,"Equipar", "Casco Mecanico" , "Pote.AT. Fighting  -30%" , "Potenciador Ataques,2,8,30", 0, 71,"0");
		Objects[264] = new Objeto(264 ,"Equipar", "Casco Ionico" , "Pote.AT. Fighting  -40%" , "Potenciador Ataques,2,8,40", 0, 184,"0");
		
		Objects[265] = new Objeto(265 ,"Equipar", "Capsula Dañada" , "Pote.AT. Air  -10%" , "Potenciador Ataques,2,9,10", 0, 17,"0");
		Objects[266] = new Objeto(266 ,"Equipar", "Capsula Fluorescente" , "Pote.AT. Air  -20%" , "Potenciador Ataques,2,9,20", 0, 40,"0");
		Objects[267] = new Objeto(267 ,"Equipar", "Capsula Ferrea" , "Pote.AT. Air  -30%" , "Potenciador Ataques,2,9,30", 0, 97,"0");
		Objects[268] = new Objeto(268 ,"Equipar", "Capsula Maldita" , "Pote.AT. Air  -40%" , "Potenciador Ataques,2,9,40", 0, 155,"0");
		
		Objects[269] = new Objeto(269 ,"Equipar", "Ambar Acorazado" , "Pote.AT. Bug  -10%" , "Potenciador Ataques,2,10,10", 0, 14,"0");
		Objects[270] = new Objeto(270 ,"Equipar", "Ambar Brillante" , "Pote.AT. Bug  -20%" , "Potenciador Ataques,2,10,20", 0, 61,"0");
		Objects[271] = new Objeto(271 ,"Equipar", "Ambar Plateado" , "Pote.AT. Bug  -30%" , "Potenciador Ataques,2,10,30", 0, 66,"0");
		Objects[272] = new Objeto(272 ,"Equipar", "Ambar Dorado" , "Pote.AT. Bug  -40%" , "Potenciador Ataques,2,10,40", 0, 149,"0");
		
		Objects[273] = new Objeto(273 ,"Equipar", "Fosil Purificado" , "Pote.AT. Rock  -10%" , "Potenciador Ataques,2,11,10", 0, 12,"0");
		Objects[274] = new Objeto(274 ,"Equipar", "Fosil Esmeralda" , "Pote.AT. Rock  -20%" , "Potenciador Ataques,2,11,20", 0, 55,"0");
		Objects[275] = new Objeto(275 ,"Equipar", "Fosil Contaminado" , "Pote.AT. Rock  -30%" , "Potenciador Ataques,2,11,30", 0, 83,"0");
		Objects[276] = new Objeto(276 ,"Equipar", "Fosil Supremo" , "Pote.AT. Rock  -40%" , "Potenciador Ataques,2,11,40", 0, 199,"0");
		
		Objects[277] = new Objeto(277 ,"Equipar", "Amuleto Protector" , "Pote.AT. Psychic  -10%" , "Potenciador Ataques,2,12,10", 0, 13,"0");
		Objects[278] = new Objeto(278 ,"Equipar", "Amuleto Tenebroso" , "Pote.AT. Psychic  -20%" , "Potenciador Ataques,2,12,20", 0, 22,"0");
		Objects[279] = new Objeto(279 ,"Equipar", "Amuleto Antiguo" , "Pote.AT. Psychic  -30%" , "Potenciador Ataques,2,12,30", 0, 48,"0");
		Objects[280] = new Objeto(280 ,"Equipar", "Amuleto Luminoso" , "Pote.AT. Psychic  -40%" , "Potenciador Ataques,2,12,40", 0, 397,"0");
		
		Objects[281] = new Objeto(281 ,"Equipar", "Espora Ligera" , "Pote.AT. Poison  -10%" , "Potenciador Ataques,2,13,10", 0, 11,"0");
		Objects[282] = new Objeto(282 ,"Equipar", "Espora Brillante" , "Pote.AT. Poison  -20%" , "Potenciador Ataques,2,13,20", 0, 63,"0");
		// From this dragon ball on, the seventh argument is non-zero, while the first two dragon
		// balls and the other key objects above keep it at 0.
		Objects[283] = new Objeto(283 ,"Equipar", "Espora Sanadora" , "Pote.AT. Poison  -30%" , "Potenciador Ataques,2,13,30", 0, 57,"0");
		Objects[284] = new Objeto(284 ,"Equipar", "Espora Oscuro" , "Pote.AT. Poison  -40%" , "Potenciador Ataques,2,13,40", 0, 278,"0");
		
		Objects[285] = new Objeto(285 ,"Equipar", "Pila Pesada" , "Pote.AT. Bionic  -10%" , "Potenciador Ataques,2,14,10", 0, 12,"0");
		Objects[286] = new Objeto(286 ,"Equipar", "Pila Milagrosa" , "Pote.AT. Bionic  -20%" , "Potenciador Ataques,2,14,20", 0, 63,"0");
		Objects[287] = new Objeto(287 ,"Equipar", "Pila Eterna" , "Pote.AT. Bionic  -30%" , "Potenciador Ataques,2,14,30", 0, 81,"0");
		Objects[288] = new Objeto(288 ,"Equipar", "Pila Radioactiva" , "Pote.AT. Bionic  -40%" , "Potenciador Ataques,2,14,40", 0, 249,"0");
		
		Objects[289] = new Objeto(289 ,"Equipar", "Raiz Pura" , "Pote.AT. Robot  -10%" , "Potenciador Ataques,2,15,10", 0, 16,"0");
		Objects[290] = new Objeto(290 ,"Equipar", "Raiz Diamantada" , "Pote.AT. Robot  -20%" , "Potenciador Ataques,2,15,20", 0, 48,"0");
		Objects[291] = new Objeto(291 ,"Equipar", "Raiz Perforadora" , "Pote.AT. Robot  -30%" , "Potenciador Ataques,2,15,30", 0, 62,"0");
		Objects[292] = new Objeto(292 ,"Equipar", "Raiz Constrictora" , "Pote.AT. Robot  -40%" , "Potenciador Ataques,2,15,40", 0, 108,"0");
		
		Objects[293] = new Objeto(293 ,"Equipar", "Iman Inducido" , "Pote.AT. Metal  -10%" , "Potenciador Ataques,2,16,10", 0, 15,"0");
		Objects[294] = new Objeto(294 ,"Equipar", "Iman Estelar" , "Pote.AT. Metal  -20%" , "Potenciador Ataques,2,16,20", 0, 19,"0");
		Objects[295] = new Objeto(295 ,"Equipar", "Iman Triple" , "Pote.AT. Metal  -30%" , "Potenciador Ataques,2,16,30", 0, 28,"0");
		Objects[296] = new Objeto(296 ,"Equipar", "Iman Energico" , "Pote.AT. Metal  -40%" , "Potenciador Ataques,2,16,40", 0, 245,"0");
		
		Objects[297] = new Objeto(297 ,"Equipar", "Sello Sagrado" , "Pote.AT. Espiritual  -10%" , "Potenciador Ataques,2,17,10", 0, 12,"0");
		Objects[298] = new Objeto(298 ,"Equipar", "Sello Estelar" , "Pote.AT. Espiritual  -20%" , "Potenciador Ataques,2,17,20", 0, 47,"0");
		Objects[299] = new Objeto(299 ,"Equipar", "Sello Celestial" , "Pote.AT. Espiritual  -30%" , "Potenciador Ataques,2,17,30", 0, 51,"0");
		Objects[300] = new Objeto(300 ,"Equipar", "Sello Tenebroso" , "Pote.AT. Espiritual  -40%" , "Potenciador Ataques,2,17,40", 0, 361,"0");
		
		Objects[301] = new Objeto(301 ,"Equipar", "Cinturon Real" , "" , "Potenciador Caracteristicas,1,DF,80", 0, 660,"0");
		
		Objects[303] = new Objeto(303, "Pets", "Icygon", "Hielo y Aire, dos de los tipos mas poderosos en un solo dragon de 3 evoluciones." , "23", 0, 500 ,"0"); 		
		Objects[304] = new Objeto(304, "Pets", "Esneicle", "Cuanta la leyenda que esta dragon salio de lo mas oscuro de la galaxia, y tiene un poder inmenso en sus 4 evoluciones." , "26", 0, 999 ,"0");	
		Objects[305] = new Objeto(305, "Pets", "Gringdra", "Dragon llamado la planta atomica.Su mote dice todo de este dragon de 2 evoluciones." , "41", 0, 133 ,"0");		
		Objects[306] = new Objeto(306, "Pets", "Liseed", "Dragon que se cree que es una mezcla de dinosaurio y el poder de la luz.Dragon de Planta y Luz con 4 evoluciones." , "89", 0, 999 ,"0");	
		Objects[307] = new Objeto(307, "Pets", "Carpgon ", "El poder Astral y Eléctrico unidos en un solo dragon de 2 evoluciones." , "94", 0, 133 ,"0");	
		Objects[308] = new Objeto(308, "Pets", "Auteon", "Mitad Plantas y mitad Bestia, este dragon de 3 evoluciones puede llegar a ser MUY poderoso." , "110", 0, 667 ,"0");		
		Objects[309] = new Objeto(309, "Pets", "Fairzard ", "Dragon Fuego y Sonar que solo se consigue al comenzar la historia, uno de los mas poderosos del juego." , "17", 0, 200 ,"0");	
		Objects[310] = new Objeto(310, "Pets", "Leafectrik", "Dragon Planta y Eléctrico que solo se consigue al comenzar la historia, uno de los mas poderosos del juego." , "20", 0, 200 ,"0");	
		Objects[311] = new Objeto(311, "Pets", "Watdino", "Dragon Agua y Luz que solo se consigue al comenzar la historia, uno de los mas poderosos del juego." , "35", 0, 200 ,"0");		

		
		Objects[315] = new Objeto(315, "Key Objects", "Llave Cueva", "Llave para pasar por una cueva.", "", 0, 0 , "0"); 
		Objects[316] = new Objeto(316, "Key Objects", "Llave Cueva Helada", "Llave para abrir paso por una zona muy fria.", "", 0, 0 , "0"); 
		Objects[317] = new Objeto(317, "Key Objects", "Llave Cueva", "LLave para abrirse paso en una cueva.", "", 0, 0 , "0"); 
		Objects[318] = new Objeto(318, "Diamantes", "Tesoro", "¿Que habra dentro?", "15", 0, 0, "0"); 
		Objects[319] = new Objeto(319, "Key Objects", "Llave Pasarela", "LLave que parece abrir una pasarela hacia un barco.", "", 0, 0 , "0"); 
		Objects[320] = new Objeto(320, "Diamantes", "Tesoro", "¿Que habra dentro?", "30", 0, 0, "0"); 
		Objects[321] = new Objeto(321, "TeraCoins", "Tesoro", "¿Que habra dentro?", "5000", 0, 0, "0"); 
		Objects[322] = new Objeto(322, "Key Objects", "Llave de Estatua", "Llave que parece abrir una estatua.", "", 0, 0 , "0"); 
		Objects[323] = new Objeto(323, "Key Objects", "Dragon de Bañista", "Dragon perdido de un bañista.", "", 0, 0 , "0"); 
		Objects[324] = new Objeto(324, "Key Objects", "Dragon Atrapado", "Dragon atrapado de alguien que debe estar buscandolo intensamente.", "", 0, 0 , "0"); 
		Objects[325] = new Objeto(325, "TeraCoins", "Cofre", "¿Que habra dentro?", "10000", 0, 0, "0"); 
		Objects[326] = new Objeto(326, "Key Objects", "Fruta", "Fruta para alimentar algun dragon hambriento.", "", 0, 0 , "0"); 
		Objects[327] = new Objeto(327, "Key Objects", "Banda Ganador", "Banda de Ganador de algun concurso.", "", 0, 0 , "0"); 
		Objects[328] = new Objeto(328, "Key Objects", "Carta Elsa", "Carta para una tal Elsa, la conoces?", "", 0, 0 , "0"); 
		Objects[329] = new Objeto(329, "Key Objects", "Carta Amor", "Carta de Amor, solo apto para enamorados.", "", 0, 0 , "0"); 
		Objects[330] = new Objeto(330, "Key Objects", "Diamante", "Diamante extraordinario!", "", 0, 0 , "0"); 
		Objects[331] = new Objeto(331, "Key Objects", "Placa base", "Placa base de un chisme.", "", 0, 0 , "0"); 
		Objects[332] = new Objeto(332, "Key Objects", "Equipo de medicion", "Equipo de medicion de un cientifico.", "", 0, 0 , "0"); 
		Objects[333] = new Objeto(333, "Key Objects", "Hielo", "Cubo de hielo para enfriar dragones.", "", 0, 0 , "0"); 
		Objects[334] = new Objeto(334, "Key Objects", "Plano General Virgo", "Planos con información del General Virgo.", "", 0, 0 , "0"); 
		Objects[335] = new Objeto(335, "Key Objects", "Aparato con Huellas", "Aparato con huellas de persona.", "", 0, 0 , "0"); 
		Objects[336] = new Objeto(336, "Key Objects", "Planos Arma", "Planos del Arma del general Virgo.", "", 0, 0 , "0"); 
		Objects[337] = new Objeto(337, "Key Objects", "Arma del General", "Arma muy buscada del General.", "", 0, 0 , "0");
		Objects[338] = new Objeto(338, "Key Objects", "Gorra Niño", "Gorra de un niño.", "", 0, 0 , "0");
		Objects[339] = new Objeto(339, "Key Objects", "Bote Spray", "Bote de Spray que pertenece a un rufian", "", 0, 0 , "0");
		Objects[340] = new Objeto(340, "Key Objects", "Bote Spray", "Ramo de Flores que podria interesar a alguien que le gusten mucho las flores.", "", 0, 0 , "0");
		Objects[341] = new Objeto(341, "Key Objects", "Bola de Dragon 1", "La Bola de Dragon más básica que te permite capturar dragones.", "", 0, 0 , "0");
		Objects[342] = new Objeto(342, "Key Objects", "Bola de Dragon 2", "Segunda Bola de Dragon más básica que te permite capturar dragones.", "", 0, 0 , "0");
		Objects[343] = new Objeto(343, "Key Objects", "Bola de Dragon 3", "Tercera Bola de Dragon más básica que te permite capturar dragones.", "", 0, 33 , "0");
		Objects[344] = new Objeto(344, "Key Objects", "Bola de Dragon 4", "Cuarta Bola de Dragon que te permite capturar dragones de nivel bajo.", "", 0, 44 , "0");
		Objects[345] = new Objeto(345, "Key Objects", "Bola de Dragon 5", "Quinta Bola de Dragon que te permite capturar dragones de nivel intermedio.", "", 0, 55 , "0");
		Objects[346] = new Objeto(346, "Key Objects", "Bola de Dragon 6", "Sexta Bola de Dragon que te permite capturar dragones de nivel intermedio.", "", 0, 66 , "0");
		Objects[347] = new Objeto(347, "Key Objects", "Bola de Dragon 7", "Septima Bola de Dragon que te permite capturar dragones de nivel alto.", "", 0, 80 , "0");
		Objects[348] = new Objeto(348, "Key Objects", "Bola de Dragon 8", "Octava Bola de Dragon que te permite capturar dragones de nivel muy alto.", "", 0, 100 , "0");
		Objects[349] = new Objeto(349, "Key Objects", "LLave inglesa", "Llave Inglesa que pertenece a Cassey.", "", 0, 0 , "0");

	}
	
	
	
	/// <summary>
	/// Draws one level of the bag menu. With Type "Nulo" it draws the category buttons in column
	/// X1; otherwise it draws one row per owned item of that category in column X2. It only creates
	/// objects and removes none, so earlier rows stay in the scene under their OBJETOSBACKPACK
	/// names and tags.
	/// </summary>
	public static void dibujarBaseBag(string Type, float X1, float X2){
		int Descrip = 25;
		// Stored before anything is drawn, so Tipo matches the Type of whichever of the two
		// drawing methods ran last.
		Tipo = Type;

		string ID = string.Empty;
		
		//PRIMERA OPCIONES DE MOCHILA
		if(Type == "Nulo"){
			// Posiciones
			float X = X1;
			// Rows start at 4.5 and each step subtracts 0.8 before drawing, so the four buttons
			// sit at 3.7, 2.9, 2.1 and 1.3.
			float Y = 4.5f;
			float Z = 15;
			// Otras Variables
			string NombreDelTipo = string.Empty;	
			// Incremented before each draw, so the buttons get identifiers 101 to 104. That is
			// inside the 101 to 105 band where DrawText uses a scale of 0.044.
			int Identificador = 100;

			// Exactly four buttons: Key Objects, InGame, OutGame and Zone Keys. The shop version
			// adds Pets as a fifth.
			for( int i = 0; i < 4; i++ ){		// Los Botones que dibujaremos
				Y = Y - 0.8f;	
				Identificador++;
				// El nombre de cada tipo de opción
				if(i == 0)
					{NombreDelTipo = "Key Objects";ID = IdiomaManager.GetText("TYPE_TITLE_1");}
				// NombreDelTipo becomes both the plane's tag and its Button.NamesOBJ, while ID is
				// the translated caption drawn on the plane. The two are looked up separately, so
				// they can differ.
				if(i == 1)
					{NombreDelTipo = "InGame";ID = IdiomaManager.GetText("TYPE_TITLE_2");}
				if(i == 2)
					{NombreDelTipo = "OutGame";ID = IdiomaManager.GetText("TYPE_TITLE_3");}
				if(i == 3)
					{NombreDelTipo = "Zone Keys";ID = IdiomaManager.GetText("TYPE_TITLE_5");}
				
				// El Plano
				DrawPlaneBag(1, X, Y, Z, NombreDelTipo, NombreDelTipo, Identificador, string.Empty, string.Empty, string.Empty, string.Empty);
				// El texto del plano
				DrawText(NombreDelTipo + 1, X, Y, Z, ID, Identificador);						
			}
		
		//SEGUNDA OPCIONES DE MOCHILA
		}else{
			
			// Posiciones
			float X = X2;
			// Item rows use the same 4.5 start and 0.8 step as the buttons, but in column X2. The
			// nth shown item sits at 4.5 - 0.8n; for example the fourth sits at 1.3.
			float Y = 4.5f;
			float Z = 15;
			// Otras Variables
			int Identificador = 0;	

			// Walks the player's inventory array, so rows come out in inventory order, not
			// catalogue order.
			for( int i = 0; i < UsersManager.Player.Objetos.Length; i++ ){		// Dibujamos la bolsa de cada objeto

				// An item shows only if its slot has a non-zero Id, a quantity of at least one,
				// and a Categoria exactly equal to Type, compared case-sensitively. A quantity of
				// 0 hides the row even though the slot itself remains.
				if(UsersManager.Player.Objetos[i].Id != 0 && 
					UsersManager.Player.Objetos[i].Quantity > 0 && UsersManager.Player.Objetos[i].Categoria == Type)
				{
					// Y moves down only for items that are shown, so skipped inventory slots leave
					// no gaps between rows. Each row's identifier is the item id, which sets both
					// the object names and the caption scale band in DrawText.
					Y = Y - 0.8f;
					// El Plano

					DrawPlaneBag(1,X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + UsersManager.Player.Objetos[i].Id), UsersManager.Player.Objetos[i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + UsersManager.Player.Objetos[i].Id, Descrip), UsersManager.Player.Objetos[i].Quantity.ToString(), UsersManager.Player.Objetos[i].Categoria, UsersManager.Player.Objetos[i].Caracter1);
					// El Texto del plano
					DrawText(IdiomaManager.GetText("OBJECT_TITLE_" + UsersManager.Player.Objetos[i].Id),X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + UsersManager.Player.Objetos[i].Id), UsersManager.Player.Objetos[i].Id);
				}
			}
		}
	}
	/// <summary>
	/// Shop counterpart of dibujarBaseBag with the same column and row layout. It draws five
	/// category buttons, including Pets, and takes its item rows from the catalogue instead of the
	/// player's inventory.
	/// </summary>
	public static void dibujarBaseShop(string Type, float X1, float X2){
		int Descrip = 25;
		Tipo = Type;
		
		//PRIMERA OPCIONES DE MOCHILA
		if(Type == "Nulo"){
			// Posiciones
			float X = X1;
			float Y = 4.5f;
			float Z = 15;
			// Otras Variables
			string NombreDelTipo = string.Empty;string ID = string.Empty;
			// The five buttons get identifiers 101 to 105, which exactly fills DrawText's 101 to
			// 105 band at scale 0.044.
			int Identificador = 100;

			for( int i = 0; i < 5; i++ ){		// Los Botones que dibujaremos
				Y = Y - 0.8f;	
				Identificador++;
				// El nombre de cada tipo de opción
				if(i == 0)
					{NombreDelTipo = "Key Objects";ID = IdiomaManager.GetText("TYPE_TITLE_1");}
				if(i == 1)
					{NombreDelTipo = "InGame";ID = IdiomaManager.GetText("TYPE_TITLE_2");}
				if(i == 2)
					{NombreDelTipo = "OutGame";ID = IdiomaManager.GetText("TYPE_TITLE_3");}
				if(i == 3)
					{NombreDelTipo = "Pets";ID = IdiomaManager.GetText("TYPE_TITLE_4");}
				if(i == 4)
					{NombreDelTipo = "Zone Keys";ID = IdiomaManager.GetText("TYPE_TITLE_5");}
				
				// El Plano
				DrawPlaneBag(1, X, Y, Z, NombreDelTipo, NombreDelTipo, Identificador, string.Empty, string.Empty, string.Empty,string.Empty);
				// El texto del plano
				DrawText(NombreDelTipo + 1, X, Y, Z, ID, Identificador);						
			}
		
		//SEGUNDA OPCIONES DE MOCHILA
		}else{
			
			// Posiciones
			float X = X2;
			float Y = 4.5f;
			float Z = 15;
			// Otras Variables
			int Identificador = 0;
			int puedo = 0; //variable para saber si el objeto es de la zona y puede usarlo, si es llave de zona.

			
			// Starts at 1, so the default entry at index 0 is never listed. Rows follow catalogue
			// index order.
			for( int i = 1; i < Objects.Length; i++ ){		// Dibujamos la bolsa de cada objeto

				// Leaves out empty slots (Id 0), entries of other categories, and entries whose
				// Fichas is exactly the string "0".
				if(Objects[i].Id != 0 && Objects[i].Fichas != "0" && 
					Objects[i].Categoria == Type)
				{
					// Only Key Objects entries with a non-null Caracter4 go through the zone
					// check. Every other match, including Key Objects with a null Caracter4, takes
					// the plain active row further down.
					if(Objects[i].Categoria == "Key Objects" && Objects[i].Caracter4 != null)
					{
						// Caracter4 has to hold an integer zone id, since int.Parse throws
						// FormatException for any other text. The zone's Zonapermitida result
						// decides the row style, and only the value 1 counts as allowed.
						puedo = ZonesManager.getZonaWithID(int.Parse(Objects[i].Caracter4)).Zonapermitida();
						Debug.Log("Puedo entrar? = " + puedo);

						if(puedo == 1)
						{
							
							// Allowed: the entry gets a normal row whose plane keeps its collider
							// and whose caption is white.
							Y = Y - 0.8f;
							// El Plano
							DrawPlaneBag(1,X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id), Objects[i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + Objects[i].Id, Descrip), Objects[i].Quantity.ToString(), Objects[i].Categoria, Objects[i].Caracter1);
							// El Texto del plano
							DrawText(IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id),X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id), Objects[i].Id);
						}else
						{
							// Not allowed: the row still takes its place in the list, so spacing
							// matches the other rows. The plane is drawn with Act 0, which turns
							// its collider off, and DrawTextDes draws the caption in grey.
							Y = Y - 0.8f;
							// El Plano
							DrawPlaneBag(0,X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id), Objects[i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + Objects[i].Id, Descrip), Objects[i].Quantity.ToString(), Objects[i].Categoria, Objects[i].Caracter1);
							// El Texto del plano
							DrawTextDes(IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id),X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id), Objects[i].Id);
						}
						
					}else
					{
						// Every other match gets an active row. The quantity shown here comes from
						// the catalogue entry, not from the player's inventory.
						Y = Y - 0.8f;
						// El Plano
						DrawPlaneBag(1,X, Y, Z, "Objects", IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id), Objects[i].Id, IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_" + Objects[i].Id, Descrip), Objects[i].Quantity.ToString(), Objects[i].Categoria, Objects[i].Caracter1);
						// El Texto del plano
						DrawText(IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id),X, Y, Z, IdiomaManager.GetText("OBJECT_TITLE_" + Objects[i].Id), Objects[i].Id);
					}
				}
			}
		}
	}

	
	/// <summary>
	/// Builds one menu row as a plane primitive and stores the row's data on an added Button
	/// component. Identificador goes into Button.Buttons and into the object name, so the plane and
	/// its DrawText caption share the OBJETOSBACKPACK{id} prefix, with the caption adding txt.
	/// </summary>
	private static void DrawPlaneBag(int Act, float x, float y, float z, string Tag, string Nombres, int Identificador, string Descript, string Quantity, string Categoria, string Caracter){
		GameObject Plane = GameObject.CreatePrimitive(PrimitiveType.Plane);
		Plane.AddComponent<Button>().Buttons = Identificador;
		// AddComponent returns the new component, so PosY is set in the same expression. The next
		// line fetches the same AnimBtnTienda again through GetComponent.
		Plane.AddComponent<AnimBtnTienda>().PosY = y;
		Plane.GetComponent<AnimBtnTienda>().Recolocar = true;
		Plane.GetComponent<Button>().NamesOBJ = Nombres;
		Plane.GetComponent<Button>().Descripcion = Descript;
		Plane.GetComponent<Button>().Cantidad = Quantity;
		Plane.GetComponent<Button>().Category = Categoria;
		Plane.GetComponent<Button>().Caracteristica = Caracter;
		// Unity throws when a tag is not defined in the project's tag list. Key Objects, InGame,
		// OutGame, Pets, Zone Keys and Objects must therefore all exist as tags.
		Plane.gameObject.tag = Tag;
		Plane.transform.position = new Vector3(x, y, z);
		// Size and rotation are copied from the scene object named CuadroBagBlue. It must exist
		// and be active, because GameObject.Find returns null for missing or inactive objects, and
		// reading transform from null throws.
		Plane.transform.localScale = GameObject.Find("CuadroBagBlue").transform.localScale;
		Plane.transform.rotation = GameObject.Find("CuadroBagBlue").transform.rotation;
		// An alpha-blended shader, so the texture's transparent parts stay transparent.
		// Shader.Find returns null when the shader is not included in the build.
		Plane.renderer.material.shader = Shader.Find("Mobile/Particles/Alpha Blended");
		// Loaded by path from a Resources folder. Resources.Load returns null when the asset is
		// absent, and the as cast gives null instead of throwing when the asset is not a texture.
		Plane.renderer.material.mainTexture = Resources.Load("Mochila/CuadroAzul") as Texture2D;
		Plane.name = "OBJETOSBACKPACK" + Identificador;
		
		// With Act 0 the collider is disabled, so raycasts and collider-based mouse events no
		// longer reach this row. The shop uses this for key objects whose zone check fails.
		if(Act == 0){
			Plane.collider.enabled = false;
		}
	}
	
	/// <summary>
	/// Creates a row's caption as a TextMesh named after its plane with txt appended. It is placed
	/// at the plane's x and y, one unit lower on z, and centred through the MiddleCenter anchor.
	/// </summary>
	private static void DrawText(string Nombres, float x, float y, float z, string Textos, int Identificador){
		GameObject text = new GameObject("OBJETOSBACKPACK" + Identificador + "txt");
		text.AddComponent<TextMesh>();
		text.AddComponent<MeshRenderer>();
		text.AddComponent<AnimBtnTienda>().PosY = y;
		text.GetComponent<AnimBtnTienda>().Recolocar = true;
		// Layer 2 is Unity's built-in Ignore Raycast layer, so clicks pass through the caption to
		// the plane's collider at the same x and y.
		text.layer = 2;													// VERY IMPORTANTE..LA CAPA
		// The font is loaded again on every call and must sit under a Resources folder as
		// Fonts/BD_Cartoon_Shout. A null result makes the material line below throw.
		Font MyFont = (Font)Resources.Load("Fonts/BD_Cartoon_Shout");
		text.GetComponent<TextMesh>().text = Textos;					// TEXTO		
		text.GetComponent<TextMesh>().font = MyFont;					// FUENTE
		// The font's own material is needed for the glyphs to render. Reading renderer.material
		// afterwards gives this renderer its own instance, so the white tint does not change the
		// shared font material.
		text.renderer.material = MyFont.material;						// MATERIAL DEL A FUENTE
		text.renderer.material.color = Color.white;						// COLOR BLANCO
		text.GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;	// POCISION DEL TEXTO
		// Scale bands by identifier: 1 to 6 use 0.034, 7 to 16 use 0.044, 17 to 99 use about
		// 0.0603, and 101 to 105 (the category buttons) use 0.044. For example, Frozen Potion, id
		// 7, gets 0.044, and Attack Up, id 17, gets about 0.0603.
		if(Identificador > 0 && Identificador < 7){
			text.transform.localScale = new Vector3(0.034f, 0.034f, 0.034f);
		}else if(Identificador > 6 && Identificador < 17){
			text.transform.localScale = new Vector3(0.044f, 0.044f, 0.044f);
		}else if(Identificador > 16 && Identificador < 100){
			text.transform.localScale = new Vector3(0.06033926f, 0.06033926f, 0.06033926f);
		}else if(Identificador > 100 && Identificador < 106){
			text.transform.localScale = new Vector3(0.044f, 0.044f, 0.044f);
		}
		// Same x and y as the plane, one unit less on z, so the caption is drawn at a different
		// depth from the plane it labels.
		text.transform.position = new Vector3(x, y, z - (1));			// POCISION
	}


	/// <summary>
	/// Greyed variant of DrawText, used for shop rows that fail the zone check. Apart from the grey
	/// colour, it differs only in having two scale bands instead of four.
	/// </summary>
	private static void DrawTextDes(string Nombres, float x, float y, float z, string Textos, int Identificador){
		GameObject text = new GameObject("OBJETOSBACKPACK" + Identificador + "txt");
		text.AddComponent<TextMesh>();
		text.AddComponent<MeshRenderer>();
		text.AddComponent<AnimBtnTienda>().PosY = y;
		text.GetComponent<AnimBtnTienda>().Recolocar = true;
		text.layer = 2;													// VERY IMPORTANTE..LA CAPA
		Font MyFont = (Font)Resources.Load("Fonts/BD_Cartoon_Shout");
		text.GetComponent<TextMesh>().text = Textos;					// TEXTO		
		text.GetComponent<TextMesh>().font = MyFont;					// FUENTE
		text.renderer.material = MyFont.material;						// MATERIAL DEL A FUENTE
		text.renderer.material.color = Color.gray;						// COLOR GRIS
		text.GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;	// POCISION DEL TEXTO
		// Ids 1 to 6 use 0.034, and every id from 7 up uses about 0.0603; for example, Llave
		// Cueva, id 315, gets 0.0603.
		if(Identificador > 0 && Identificador < 7){
			text.transform.localScale = new Vector3(0.034f, 0.034f, 0.034f);
		}else if(Identificador > 6){
			text.transform.localScale = new Vector3(0.06033926f, 0.06033926f, 0.06033926f);
		}
		text.transform.position = new Vector3(x, y, z - (1));			// POCISION
	}
	
	//-----------------------------------------------------------------------------
	// PONEMOS LA CANTIDAD DE CADA OBJETO
	public static void DrawQuantity(int Num){
		// Checks shop slots Object1 to Object53 under ObjTienda{Num}. The loop index is also the
		// catalogue index passed to GetObject, so child ObjectN shows the quantity of catalogue
		// entry N.
		for( int i = 1; i < 54; i++ ){
			// This name uses the same slash path as the lookup on the text line below. A
			// row is updated only when both lookups find an object.
			if(GameObject.Find("ObjTienda" + Num + "/Object" + i) != null){
				// A quantity of 0 or less leaves the Cantidad label untouched, so it keeps
				// whatever text it already had.
				if(GetObject(i).Quantity > 0)	// Miramos que si el objeto que tenemos es mayo a 0 para is2 ponerlo en la tienda,
				{
					Debug.Log(GameObject.Find("ObjTienda" + Num + "Object" + i ));
					Debug.Log("***************** Cantidad : " + GetObject(i).Quantity.ToString());
					// Writes, for example, "x 3" for a quantity of 3 into the TextMesh on the
					// child named Cantidad. That child must have a TextMesh, since GetComponent
					// otherwise returns null and setting text throws.
					GameObject.Find("ObjTienda" + Num + "/Object" + i + "/Cantidad").GetComponent<TextMesh>().text = "x " + GetObject(i).Quantity.ToString();
				}
			}
		}
	}
	//-----------------------------------------------------------------------------
	// OCULTAMOS EL MODELO DE LOS OBJETOS DONDE TENEMOS QUE COMPRAR OBJETOS
	public static void DeleteSprites(int IdObject){
		// Shop objects are ObjTienda1 to ObjTienda6, and every one except ObjTienda{IdObject} goes
		// to Objeto.DestroyObjShop. With IdObject 3 the five objects 1, 2, 4, 5 and 6 are passed;
		// with an IdObject outside 1 to 6, all six are. GameObject.Find returns null for a missing
		// or inactive object.
		for( int i = 1; i < 7; i++ ){
			if(i != IdObject){
				Objeto.DestroyObjShop( GameObject.Find("ObjTienda" + i) );
			}
		}
	}
	//--------------------------------------------------------------------------
	// DIBUJAMOS LOS BOTONES DE MOCHILA
	public static void DrawBtnMochila(int Value, GameObject Boton){
		// Children Btn1 to Btn4 under Boton: the one matching Value gets alpha 1 and the rest
		// alpha 0. With Value 2, Btn2 is opaque while Btn1, Btn3 and Btn4 are fully transparent,
		// and a Value outside 1 to 4 makes all four transparent. Each child must exist, because
		// Transform.Find returns null and reading renderer from it throws.
		for( int i = 1; i < 5; i++ ){
			if(i == Value){
				Boton.transform.Find("Btn" + Value).renderer.material.color = new Color(1,1,1,1);
			}else{
				Boton.transform.Find("Btn" + i).renderer.material.color = new Color(1,1,1,0);
			}
		}
	}
	
	// --------------------------------------------------------------------------------------
	// RECARGAMOS LA MOCHILA
	public static void RecargarMochila(int Value){
		// Passes the same value straight to Objeto.RecargarMochila. This method adds no checks of
		// its own.
		Objeto.RecargarMochila(Value);
	}
	//----------------------------------------------------------------------------------
	// DIBUJAMOS LA FLECHA
	public static void DibujarFlecha(){
		// Passes straight to Objeto.DrawFlecha with no arguments.
		Objeto.DrawFlecha();
	}

	//----------------------------------------------------------------------------
	// LEEMOS LOS OBJETOS
	
	public static Objeto GetObject(int Obj) {
		// Direct array access: the argument is an index, which equals the item id for every row
		// LeerXML assigns. An index outside 0 to 349 throws IndexOutOfRangeException, and an
		// unassigned index returns a default entry instead of null.
		return Objects[Obj];
	}

	/// <summary>
	/// Counts catalogue entries that have a non-zero Id, a Categoria equal to the argument and,
	/// when Caracter1 is non-empty, a Caracter1 that also matches exactly. With three entries in a
	/// category, two of them with Caracter1 "X", passing "X" returns 2 and passing the default ""
	/// returns 3.
	/// </summary>
	public static int CalcularNumeroObjetosCategoria(string Categoria, string Caracter1 = ""){
		int Devolver = 0;
		for( int i = 0; i < Objects.Length; i++ ){
			if(Objects[i].Id != 0 && Objects[i].Categoria == Categoria){
				if(Caracter1 == string.Empty || Caracter1 == Objects[i].Caracter1){
					Devolver += 1;
				}
			}
		}
		return Devolver;
	}
	
	/// <summary>
	/// Returns the matches packed from index 0 in catalogue order, with default entries in the
	/// remaining slots. It uses the same filter as CalcularNumeroObjetosCategoria, so calling that
	/// with the same arguments tells how many leading slots are real matches.
	/// </summary>
	public static Objeto[] DameObjetos(string Categoria, string Caracter1 = ""){
		// The size comes from Configuration.CantidadMaximaObjectos, not from Objects.Length. If
		// there are more matches than that size, the write below throws.
		Objeto[] Devolver = new Objeto[Configuration.CantidadMaximaObjectos];
		// Pre-filling means a caller reading past the matches gets default entries rather than
		// null.
		for( int i = 0; i < Devolver.Length; i++ ){
			Devolver[i] = new Objeto();
		}
		int Identificacion = 0;
		for( int i = 0; i < Objects.Length; i++ ){
			if(Objects[i].Id != 0 && Objects[i].Categoria == Categoria){
				if(Caracter1 == string.Empty || Caracter1 == Objects[i].Caracter1){
					Devolver[Identificacion] = Objects[i];
					Identificacion += 1;
				}
			}
		}
		return Devolver;
	}
	
	/// <summary>
	/// Categoria is "Categoria|Caracter1|Caracter2|Caracter3|Caracter4" (as in ConfigurationTienda);
	/// trailing or empty parts match any value. OrdenarPor: "Id" (catalogue order), "Nombre" or "Random".
	/// </summary>
	public static Objeto[] DameListaObjetosConStringCategoria(string Categoria, string OrdenarPor){
		// "|"[0] is the character '|'. Splitting "Equipar||X" gives three parts: Equipar, an empty
		// part and X. Only Categoria and Caracter2 are then tested, and Caracter1 may be anything.
		// An empty Categoria gives one empty part, which lets through every entry with a non-zero
		// Id.
		string[] Partes = Categoria.Split("|"[0]);
		ArrayList Lista = new ArrayList();
		for( int i = 0; i < Objects.Length; i++ ){
			// This field order decides which position in the pipe string is tested against which
			// field. The loop bound stops at five, so any parts after the fifth are ignored.
			string[] Valores = {Objects[i].Categoria, Objects[i].Caracter1, Objects[i].Caracter2, Objects[i].Caracter3, Objects[i].Caracter4};
			bool Vale = Objects[i].Id != 0;
			for( int j = 0; j < Partes.Length && j < Valores.Length; j++ ){
				// Each non-empty part must equal its field exactly, compared case-sensitively, and
				// a single mismatch rejects the entry.
				if(Partes[j] != string.Empty && Partes[j] != Valores[j]) Vale = false;
			}
			if(Vale) Lista.Add(Objects[i]);
		}
		// ToArray with typeof(Objeto) builds a typed array, which is what lets the cast to
		// Objeto[] succeed. At this point the array is still in catalogue index order.
		Objeto[] Devolver = (Objeto[])Lista.ToArray(typeof(Objeto));
		if(OrdenarPor == "Nombre"){
			// Sorts by translated title, so the order follows the active language and
			// string.Compare's culture rules. Array.Sort is not stable, so entries whose titles
			// compare equal may come out in either order.
			Array.Sort(Devolver, delegate(Objeto a, Objeto b){ return string.Compare(IdiomaManager.GetText("OBJECT_TITLE_" + a.Id), IdiomaManager.GetText("OBJECT_TITLE_" + b.Id)); });
		}else if(OrdenarPor == "Random"){
			for( int i = 0; i < Devolver.Length; i++ ){
				// Fisher–Yates shuffle: UnityEngine.Random.Range with int arguments excludes the
				// upper bound, so ToInt runs from i to Length - 1 and every ordering is equally
				// likely. With three items, i = 0 picks from 0 to 2, i = 1 from 1 to 2, and i = 2
				// can only pick 2.
				int ToInt = UnityEngine.Random.Range(i, Devolver.Length);
				Objeto Temp = Devolver[ToInt];
				Devolver[ToInt] = Devolver[i];
				Devolver[i] = Temp;
			}
		}
		// Any OrdenarPor value other than "Nombre" and "Random" returns the list in the catalogue
		// index order it was built in, including misspelled values.
		return Devolver;
	}

}
