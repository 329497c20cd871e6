/*
 * Returns the game's texts by key, in the player's language. GetText and GetIdioma load lazily:
 * while the static ArrayManager is empty they call loadIdioma. loadIdioma settles IdIdioma from
 * PlayerPrefs or the device language, then has CargarTextos refill ArrayManager from one of the
 * three table methods. A lookup tries that table first, then TextoDeTabla, which reads names from
 * the object, attack, zone and stat managers for keys ending in a number, and last returns the key
 * itself. SetIdioma saves a new id and reloads at once, and GetTextMultiConString wraps a
 * looked-up text to a line width; markers such as #PetName# come back untouched.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Text;

/// <summary>
/// Textos del juego por clave. The language id is kept in PlayerPrefs "Idioma"; "es", "en" and "fr"
/// each have a table of the same keys (TextosEspanol, TextosIngles, TextosFrances). Keys built from
/// an id (ATTACK, OBJECT_TITLE_, OBJECT_DESCRIPTION_, ZONA, STAT) are answered from the game's own
/// tables; an unknown key answers itself.
/// </summary>
public class IdiomaManager
{
	// Same order as GuiText (0 IdiomaEs, 1 IdiomaEn, 2 IdiomaFr); each id has a texture Idiomas/<id>.
	public static string[] TotalIdiomas = { "es", "en", "fr" };
	/// <summary>
	/// Set once when the type is initialized, from the three entries above; it is not recomputed if
	/// TotalIdiomas is later given another array.
	/// </summary>
	public static int IdiomasNum = TotalIdiomas.Length;
	/// <summary>
	/// Holds "en" only until the first load, when loadIdioma sets it to the saved or device
	/// language. Reading this field before any GetText or GetIdioma call gives this default rather
	/// than the player's choice; GetIdioma loads first and so avoids that.
	/// </summary>
	public static string IdIdioma = "en";
	/// <summary>
	/// Doubles as the "loaded" flag: a Count of 0 makes GetText and GetIdioma call loadIdioma.
	/// CargarTextos swaps in a new Hashtable instead of clearing this one, so a reference taken
	/// before a language change keeps the old texts.
	/// </summary>
	public static Hashtable ArrayManager = new Hashtable();

	/// <summary>
	/// Saves the id and reloads right away, so the next GetText answers in the new language. An id
	/// outside TotalIdiomas, such as "de", "ES" or null, is replaced by the device language before
	/// saving, so this method only writes one of the three known ids to PlayerPrefs "Idioma".
	/// </summary>
	public static void SetIdioma(string idioma)
	{
		PlayerPrefs.SetString("Idioma", GetNumberIdioma(idioma) < 0 ? IdiomaDelSistema() : idioma);
		loadIdioma();
	}

	/// <summary>
	/// Loads the saved language, or the device language when none (or an unknown one) is saved.
	/// </summary>
	public static void loadIdioma()
	{
		// PlayerPrefs.GetString answers "" for a key that was never saved, and "" is not in
		// TotalIdiomas, so a first run falls back to the device language. That choice is not
		// written back, so until SetIdioma is called the device language is read again on every
		// load.
		string idioma = PlayerPrefs.GetString("Idioma");
		if (GetNumberIdioma(idioma) < 0)
			idioma = IdiomaDelSistema();
		// Set before CargarTextos because CargarTextos chooses the table from this field.
		IdIdioma = idioma;
		CargarTextos();
	}

	public static string GetIdioma()
	{
		// The first caller pays for building the table; later calls find it filled and skip the
		// reload.
		if (ArrayManager.Count == 0)
			loadIdioma();
		return IdIdioma;
	}

	/// <summary>
	/// Gives the position in TotalIdiomas (0 "es", 1 "en", 2 "fr") or -1 for anything else. String
	/// equality here is exact and case-sensitive, so "Es" or "en-GB" count as unknown. SetIdioma
	/// and loadIdioma rely on the -1 to reject an id.
	/// </summary>
	public static int GetNumberIdioma(string idioma)
	{
		return Array.IndexOf(TotalIdiomas, idioma);
	}

	static string IdiomaDelSistema()
	{
		// Uses the name of Unity's SystemLanguage value: Spanish maps to "es", French to "fr", and
		// every other language, Unknown included, to "en". The result is therefore always one of
		// TotalIdiomas.
		string sistema = Application.systemLanguage.ToString();
		if (sistema == "Spanish")
			return "es";
		if (sistema == "French")
			return "fr";
		return "en";
	}

	static void CargarTextos()
	{
		// A fresh table each time, so keys of the previous language never linger; the old object
		// stays with whatever code still holds it.
		ArrayManager = new Hashtable();
		// Any other value of IdIdioma gets English, including a value written directly to the
		// public field and never checked by GetNumberIdioma.
		if (IdIdioma == "es")
			TextosEspanol(ArrayManager);
		else if (IdIdioma == "fr")
			TextosFrances(ArrayManager);
		else
			TextosIngles(ArrayManager);
	}

	/// <summary>
	/// Order matters: a key in the language table wins over TextoDeTabla, and TextoDeTabla wins
	/// over the bare key. Example with English loaded: "Tienda" gives "Shop"; "ATTACK3" is in no
	/// table, so it becomes Attacks[3].namee; "Foo" comes back as "Foo", so a missing translation
	/// shows its key on screen.
	/// </summary>
	public static string GetText(string clave)
	{
		if (ArrayManager.Count == 0)
			loadIdioma();
		// ContainsKey is tested before the cast because the Hashtable indexer returns null for a
		// missing key. The three table methods store only strings, so the cast holds for their
		// entries.
		if (ArrayManager.ContainsKey(clave))
			return (string)ArrayManager[clave];
		string texto = TextoDeTabla(clave);
		// A null from TextoDeTabla means the key is unknown or the entry has no name; either way
		// the key itself is shown.
		return texto != null ? texto : clave;
	}

	/// <summary>
	/// Looks the key up through GetText, so loading and fallbacks work the same, and then wraps the
	/// result. The default width of 0 returns the text unwrapped.
	/// </summary>
	public static string GetTextMulti(string clave, int longitudLinea = 0)
	{
		return GetTextMultiConString(GetText(clave), longitudLinea);
	}

	/// <summary>
	/// Wraps at spaces into lines of at most longitudLinea characters (a longer word keeps its own
	/// line); 0 leaves the text as it is.
	/// </summary>
	public static string GetTextMultiConString(string texto, int longitudLinea)
	{
		// A null text, or a width of 0 or less, returns the input exactly as given, without the
		// space cleanup the loop below performs.
		if (texto == null || longitudLinea <= 0)
			return texto;
		StringBuilder resultado = new StringBuilder();
		// Existing line breaks are kept: each paragraph is wrapped on its own, and the pieces are
		// joined again with '\n'.
		string[] parrafos = texto.Split('\n');
		for (int p = 0; p < parrafos.Length; p++) {
			if (p > 0)
				resultado.Append('\n');
			// Counts the characters already placed on the current output line, separating spaces
			// included.
			int linea = 0;
			// Splitting on single spaces yields empty words for runs of spaces and for leading or
			// trailing spaces. Skipping them collapses each run into one space and drops spaces at
			// the ends.
			foreach (string palabra in parrafos[p].Split(' ')) {
				if (palabra.Length == 0)
					continue;
				if (linea > 0 && linea + 1 + palabra.Length > longitudLinea) {
					resultado.Append('\n');
					linea = 0;
				} else if (linea > 0) {
					resultado.Append(' ');
					linea++;
				}
				// The French texts put a plain space before "!", "?" and ":", so the mark counts
				// as a word here and can start a new line. For example, "Félicitations !" at width
				// 13 becomes "Félicitations\n!".
				resultado.Append(palabra);
				// After this line, linea includes the word, and the next word's break test uses
				// this total.
				linea += palabra.Length;
			}
		}
		// A text of only spaces gives an empty string, or only the '\n' separators when it had
		// several paragraphs.
		return resultado.ToString();
	}

	/// <summary>
	/// Names kept in the game's tables: ObjectsManager (titles, descriptions), AttacksManager,
	/// ZonesManager and StatsManager. Null when the key is not one of these or the entry is empty.
	/// </summary>
	static string TextoDeTabla(string clave)
	{
		// Stays -1 if no prefix matches; each Numero call overwrites it.
		int id;
		// Objeto and Zona are Behaviours made with new, which Unity's == calls null: hence ReferenceEquals.
		if (Numero(clave, "OBJECT_TITLE_", out id) || Numero(clave, "OBJECT_DESCRIPTION_", out id)) {
			// Numero has already ruled out negative ids, so only the upper bound is checked here.
			// Either prefix leads into this branch: "OBJECT_DESCRIPTION_5" fails the first Numero
			// and passes the second with id 5.
			if (id >= ObjectsManager.Objects.Length || ReferenceEquals(ObjectsManager.Objects[id], null))
				return null;
			// The prefix is tested again because both keys share this branch and the id alone does
			// not tell title from description. A null Nombre or Descripcion reaches GetText as
			// null, which then shows the key.
			return clave.StartsWith("OBJECT_TITLE_") ? ObjectsManager.Objects[id].Nombre : ObjectsManager.Objects[id].Descripcion;
		}
		// A key is the prefix followed directly by a decimal id, as in "ATTACK12". "ATTACK_12"
		// does not parse, passes the remaining tests without a match, and ends at the final null.
		if (Numero(clave, "ATTACK", out id)) {
			// A null table, an id past its end or an empty slot all give null, which GetText turns
			// back into the key.
			if (AttacksManager.Attacks == null || id >= AttacksManager.Attacks.Length || AttacksManager.Attacks[id] == null)
				return null;
			return AttacksManager.Attacks[id].namee;
		}
		// Zones are matched by their Id field rather than by position in ZonesManager.Zonas. The
		// loop walks the array until it finds a zone with that Id and a non-null name, and the
		// first such zone wins.
		if (Numero(clave, "ZONA", out id)) {
			foreach (Zona zona in ZonesManager.Zonas) {
				if (!ReferenceEquals(zona, null) && zona.Id == id && zona.Nombre != null)
					return zona.Nombre;
			}
			// No zone with that Id and a name was found, so the key is shown.
			return null;
		}
		// Only ids from 1 up are looked up. "STAT0" parses but fails the id > 0 test and reaches
		// the final return null.
		if (Numero(clave, "STAT", out id) && id > 0) {
			// Whatever Damestat answers is passed through: the stat's namee when one is found,
			// null otherwise.
			Stat estado = StatsManager.Damestat(id);
			return estado != null ? estado.namee : null;
		}
		// Reached by a key with none of the four prefixes, by one whose suffix does not parse, and
		// by "STAT0".
		return null;
	}

	/// <summary>
	/// True only when clave is prefijo followed by text that int.TryParse accepts as an integer of
	/// 0 or more. Its default number style allows surrounding white space and a leading sign, so
	/// "STAT+2" gives 2 while "ATTACK-1" is rejected.
	/// </summary>
	static bool Numero(string clave, string prefijo, out int id)
	{
		// An out parameter must be set on every path, and a false StartsWith skips TryParse. When
		// TryParse runs and fails it leaves id at 0, but the false result keeps every caller from
		// using it.
		id = -1;
		return clave.StartsWith(prefijo) && int.TryParse(clave.Substring(prefijo.Length), out id) && id >= 0;
	}

	/// <summary>
	/// English table, also used for any language id other than "es" and "fr". A key written in one
	/// table method and left out of another comes back in that language as its raw name, unless
	/// TextoDeTabla recognizes it. A key repeated within one method keeps its last value, because
	/// the indexer overwrites.
	/// </summary>
	static void TextosIngles(Hashtable t)
	{
		// Language names (GuiText).
		t["IdiomaEs"] = "Español";
		// Each language name is written in its own language in all three tables, so the language
		// picker shows the same three labels whatever language is loaded.
		t["IdiomaEn"] = "English";
		t["IdiomaFr"] = "Français";

		// General buttons and labels.
		t["Aceptar"] = "OK";
		t["Cancelar"] = "Cancel";
		t["Salvar"] = "Save";
		t["Cambiar"] = "Change";
		t["Quitar"] = "Remove";
		t["Comprar"] = "Buy";
		t["Siguiente"] = "Next";
		t["Saltar"] = "Skip";
		t["ENTER"] = "Enter";
		t["Publicar"] = "Share";
		t["Personalizar"] = "Customize";
		t["Enhorabuena"] = "Congratulations!";
		t["Conecta"] = "Connecting...";
		t["Desconocido"] = "Unknown";
		t["Vacio"] = "Empty";
		t["Nuevo"] = "New";
		t["Antiguo"] = "Old";
		t["Gratis"] = "Free diamonds";
		t["SoloGratis"] = "Free";
		// "Offer " and "Style " end in a space, and that space stays in the returned text.
		t["Oferta"] = "Offer ";
		t["Estilo"] = "Style ";
		t["Diamantes"] = "Diamonds";
		t["TeraCoins"] = "Coins";
		t["Puntos"] = "Points";
		t["Premios"] = "Prizes";

		// Settings.
		t["TxtIdioma"] = "Language";
		t["TxtSonidos"] = "Music";
		t["TxtEfectos"] = "Effects";
		t["ReiniciarJuego"] = "Restart game";

		// Library and table headings.
		t["Pets"] = "Pets";
		// Dragones and Pets give the same text under two keys, so a screen reading either key
		// shows the pets heading.
		t["Dragones"] = "Pets";
		t["Ataques"] = "Attacks";
		t["Items"] = "Items";
		t["Tipos"] = "Types";
		t["Zonas"] = "Zones";
		t["Tipo"] = "Type";
		t["Nombre"] = "Name";
		t["Poder"] = "Power";
		t["Estado"] = "State";
		t["Quien"] = "Who";
		t["Que"] = "What";
		t["Nivel"] = "Level";
		t["Objeto"] = "Item";
		t["Descripcion"] = "Description";
		t["Cantidad"] = "Amount";
		t["Precio"] = "Price";
		t["Usuario"] = "User";
		// Markers such as #NumberPet# and #TotalPet# come back literally, and the code that shows
		// the text replaces them. A translation must therefore keep each marker spelled exactly as
		// here.
		t["PetsLibreria"] = "You have #NumberPet# of #TotalPet# pets";

		// Item categories (bag, shop, library).
		t["TYPE_TITLE_1"] = "Key Items";
		t["TYPE_TITLE_2"] = "Battle Items";
		t["TYPE_TITLE_3"] = "Training Items";
		t["TYPE_TITLE_4"] = "New Pet";
		t["TYPE_TITLE_5"] = "Zone Keys";
		t["TYPE_TITLE_6"] = "Equipment";
		t["TYPE_TITLE_7"] = "Attacks";
		t["PotenciadorAtaques2"] = "Attack Boosters";
		t["PotenciadorEstados2"] = "State Boosters";
		t["PotenciadorCaracter"] = "Stat Boosters";
		t["AT"] = "Attack";
		t["DF"] = "Defense";
		t["AT_EXP"] = "Sp. Attack";
		t["DF_EXP"] = "Sp. Defense";
		t["VE"] = "Speed";
		t["Evolucion"] = "Evolution";
		// These four are also shown as library button labels, cut to 21 characters.
		t["PotenciadorAtaques"] = "Attack Booster: #Tipo# attacks do #Cantidad#% more damage.";
		t["ReductorAtaques"] = "Attack Shield: #Tipo# attacks do #Cantidad#% less damage.";
		t["PotenciadorEstados"] = "State Booster: #Cantidad#% more chance to cause #Estado#.";
		t["ReductorEstados"] = "State Shield: #Cantidad#% less chance to suffer #Estado#.";
		t["PotenciadorCaracteristicas"] = "Raises #Que# by #Cantidad#% during battle.";
		t["ReductorCaracteristicas"] = "Lowers the rival's #Que# by #Cantidad#% during battle.";

		// Element types (ConfigurationAttacks.type_*).
		t["TYPES1"] = "Beast";
		t["TYPES2"] = "Fire";
		t["TYPES3"] = "Water";
		t["TYPES4"] = "Electric";
		t["TYPES5"] = "Grass";
		t["TYPES6"] = "Ice";
		t["TYPES7"] = "Ground";
		t["TYPES8"] = "Atomic";
		t["TYPES9"] = "Air";
		t["TYPES10"] = "Astral";
		t["TYPES11"] = "Rock";
		t["TYPES12"] = "Cosmic";
		t["TYPES13"] = "Light";
		t["TYPES14"] = "Bionic";
		t["TYPES15"] = "Robot";
		t["TYPES16"] = "Metal";
		t["TYPES17"] = "Shadow";
		t["TYPES18"] = "Sound";

		// Bag, shop and items.
		t["Tienda"] = "Shop";
		t["UsarObjeto"] = "Use";
		t["EquiparObjeto"] = "Equip";
		t["TienesObjeto"] = "You already have this item.";
		t["ObjetoComprado"] = "You bought #Objeto# for #Precio# coins.";
		t["ObjetoCompradoDiamantes"] = "You bought #Objeto# for #Precio# diamonds.";
		t["NewObjectTitulo"] = "New item";
		t["NewObjectShopTitulo"] = "New item in the shop";
		t["AlertaEquiparBatalla"] = "Equip an item on your pets before the battle. Equipped items work in every fight.";
		// The plus sign is part of the key string, and the Hashtable matches it like any other
		// character.
		t["Ataque+"] = "Attack is now #Valor#.";
		t["AtaqueSp+"] = "Special attack is now #Valor#.";
		t["Defensa+"] = "Defense is now #Valor#.";
		t["DefensaSp+"] = "Special defense is now #Valor#.";
		t["Velocidad+"] = "Speed is now #Valor#.";
		t["Salud+"] = "Health is now #Valor#.";
		t["CompraEstilo"] = "Buy #TipoCompra# for #NumeroDiamantes# diamonds?";
		t["CambioPersonaje"] = "a new character style";
		t["CambioPet"] = "a new pet color";
		t["EsperaCompra"] = "Please wait...";
		t["PurchaseSucces"] = "Purchase completed";
		t["PurchaseError"] = "The purchase failed.";
		t["PurchaseCancel"] = "The purchase was cancelled.";
		// A pack number beyond 6 has no entry in any table and shows as "Pago7" and so on until
		// all three tables get it.
		t["Pago1"] = "Handful of diamonds";
		t["Pago2"] = "Bag of diamonds";
		t["Pago3"] = "Pile of diamonds";
		t["Pago4"] = "Chest of diamonds";
		t["Pago5"] = "Mountain of diamonds";
		t["Pago6"] = "Treasure of diamonds";
		t["NoTienesDiamantes"] = "You don't have enough diamonds.";
		t["MasDiamantes"] = "Get diamonds";
		t["NoTienesDineroCambia"] = "You don't have enough coins. Change #DIAMANTES# diamonds for #TERACOINS# coins?";
		t["AlertDinero"] = "You won #Dinero# coins.";
		// Uses the same #Dinero# marker as AlertDinero, without the sentence around it.
		t["AlertDinero_2"] = "+#Dinero#";

		// Market.
		t["Mercado"] = "#Zona# Market";
		t["ComprarPet"] = "Buy pets";
		t["VenderPet"] = "Sell pets";
		t["ComprarObjetos"] = "Buy items";
		t["VenderObjetos"] = "Sell items";
		t["SeguroComprar"] = "Are you sure you want to buy it?";
		t["SeguroVender"] = "Are you sure you want to sell this pet?";
		t["SeguroVenderObjeto"] = "Are you sure you want to sell this item?";
		t["NoPuedesVenderPet"] = "You can't sell your last pet or a pet in your team.";

		// Zones, adventure and travel.
		t["Explorar"] = "Explore";
		t["Luchar"] = "Fight";
		t["NewZoneTitulo"] = "New zone";
		t["CheckPoint"] = "Checkpoint reached!";
		t["PuertaAbierta"] = "You opened the door.";
		t["PuertaCerrada"] = "The door is locked. You need its key.";
		t["MasNiveles"] = "There is nothing more down there yet.";
		t["VolarA"] = "Fly to #ZONA#?";
		t["BielleteAvion"] = "Flight ticket";
		t["NoVolar"] = "You can't fly to this zone yet.";
		t["DownloadTitulo1"] = "Downloading";
		t["DownloadDescripcion1"] = "Downloading new maps.";
		t["DownloadDescripcion2"] = "Please wait...";
		t["DownloadTitulo2"] = "Download complete";
		t["DownloadTitulo3"] = "Downloading zone #ZONA#";
		t["DownloadDescripcion3"] = "This happens only once.";
		t["DownloadTitulo4"] = "Download error";
		t["DownloadDescripcion4"] = "Check your connection and try again.";

		// Battle.
		t["Captura"] = "Capture";
		t["Bolsa"] = "Bag";
		t["Victoria"] = "Victory!";
		t["Derrota"] = "Defeat";
		t["EnBatalla"] = "enters the battle!";
		t["EntraNuevoPet"] = "#PetName# (level #PetLevel#) enters the battle!";
		// EnviaAtake carries four markers in one sentence: #PetName#, #AttackName#, #AttackPower#
		// and #RestPs#.
		t["EnviaAtake"] = "#PetName# uses #AttackName# (#AttackPower#) and does #RestPs# damage.";
		t["UsaAtakePreHistory"] = "#PetName# uses #AttackName#.";
		t["NoEfectoAtaque"] = "It had no effect on #PetName#.";
		t["NotCanAttack"] = "#PetName# can't attack: #AttackStado#.";
		// #QUE# and #CUANTO# are upper case here, unlike #Que# and #Cantidad# in the booster texts
		// above.
		t["HaAumentado"] = "#QUE# goes up (#CUANTO#).";
		t["HaReducido"] = "#QUE# goes down (#CUANTO#).";
		t["Curado"] = "#PetName# has been cured.";
		t["Revivir"] = "#PetName# is back on its feet!";
		t["Muerto"] = "#PetName# is out of the fight.";
		t["MasExp"] = "#PetName# gains #exp# experience.";
		t["NoTienesPP"] = "This attack has no PP left.";
		t["EsperaTuTurno"] = "Wait for your turn.";
		t["NoMochilaMultiplayer"] = "You can't use the bag in multiplayer battles.";
		t["YaEstaBatalla"] = "This pet is already fighting.";
		t["MascotaMuerta"] = "This pet can't fight: it has no health left.";
		t["NoEscapar"] = "You couldn't escape!";
		t["NuevoNivel"] = "New level!";
		t["NewAttackTitulo"] = "New attack";
		t["NewEvolutionTitulo"] = "Evolution";
		t["NoHayMasAtaques"] = "No more attacks to learn";
		t["NoMasEvoluciones"] = "No more evolutions";
		t["SiTienePet"] = "You already have this pet.";
		t["NoTienePet"] = "You don't have this pet yet!";
		t["HubVictorias"] = "Wins";
		t["HubDerrotas"] = "Defeats";
		t["HubCombates"] = "Battles";

		// Capture.
		t["ComoCapturar"] = "How do you want to capture it?";
		t["CapturarInmediatamente"] = "Capture now";
		t["CapturarOcarina"] = "Play the ocarina";
		t["NoCazarEstaZona"] = "You can't capture pets in this zone.";
		t["NoCazarModoLucha"] = "You can only capture pets while exploring.";
		// This text uses #PetName1#, not #PetName#, and an exact search for the string "#PetName#"
		// does not match it.
		t["NoCazarMuerto"] = "You can't capture #PetName1#: it has no health left.";
		t["NoPuedesEntrarSinNingunaOcarina"] = "You need an ocarina to capture pets.";
		t["NoTienesOcarina"] = "You don't have the ocarina for this note yet.";

		// Hospital.
		t["IrAlHospital"] = "Go to hospital";
		// CuraInmediata and CurarAhora give the same text under two keys.
		t["CuraInmediata"] = "Heal now";
		t["CurarAhora"] = "Heal now";
		t["CurarPetConDinero"] = "Heal your pets for #Dinero# coins?";
		t["TodosPetsCurados"] = "All your pets are healed!";

		// Trade missions.
		t["AceptarIntercambio"] = "Do you want to make the exchange?";

		// Events and daily gift.
		t["ExtremeMode"] = "Extreme Mode";
		t["AbreEn"] = "Opens in";
		t["CierraEn"] = "Closes in";
		t["Solo"] = "Only on";
		t["EventoCerrado"] = "The event is closed now. Come back when it opens!";
		t["VictoriasSeguidas"] = "Wins in a row";
		t["MinimoCopas"] = "You need #VICTORIASMULTIJUGADOR# multiplayer wins to play here.";
		// Day 0 is Monday and day 6 is Sunday, whereas System.DayOfWeek puts Sunday at 0. A
		// DayOfWeek value therefore has to be shifted before it can build a DiaDeLaSemana key.
		t["DiaDeLaSemana0"] = "Monday";
		t["DiaDeLaSemana1"] = "Tuesday";
		t["DiaDeLaSemana2"] = "Wednesday";
		t["DiaDeLaSemana3"] = "Thursday";
		t["DiaDeLaSemana4"] = "Friday";
		t["DiaDeLaSemana5"] = "Saturday";
		t["DiaDeLaSemana6"] = "Sunday";
		t["HoyDia"] = "Today: day";
		t["Dia"] = "Day";
		t["VuelveCadaDia2"] = "Daily gift";
		t["VuelveCadaDia3"] = "Come back every day to get a gift.";
		t["VuelveCadaDia4"] = "The more days in a row, the better the gift!";
		t["GanasAfinidad"] = "Your pet's affinity grows.";

		// Notifications.
		t["TorneoAbierto"] = "The tournament is open!";
		t["GanaHasta"] = "Play the extreme mode and win great prizes.";
		t["Notificacion2"] = "Your pets miss you!";
		t["Notificacion3"] = "Affinity up!";
		t["Notificacion4"] = "Your pets are waiting for you!";
		t["Train"] = "Come back and train them.";

		// Facebook and rating.
		t["FBSi"] = "Connect";
		t["FBNo"] = "Not now";
		t["IFBSi"] = "Invite";
		t["IFBNo"] = "Not now";
		t["PFBSi"] = "Share";
		t["PFBNo"] = "Cancel";
		t["InvitacionesTexto"] = "Come and play with me!";
		t["SiRate"] = "Rate now";
		t["NoRate"] = "No, thanks";
		t["ValoraRate"] = "Do you like the game? Rate it!";
		t["PublicarObjeto"] = "Share your new item and earn coins!";
		t["PublicarCapturar"] = "Share your new pet and earn coins!";
		t["PublicarAtaque"] = "Share your new attack and earn coins!";
		t["PublicarEvolucion"] = "Share the evolution and earn coins!";
		t["PublicarPantalla"] = "Share this picture and earn coins!";
		t["PublicarNuevaZona"] = "Share the new zone and earn coins!";
		t["CapturaPantalla"] = "Screenshot";
		// The Publicar keys come in title, description and action groups per event, and their
		// markers are #OBJETO#, #DESCRIPTION#, #TERAPET#, #ATAQUE#, #LEVEL# and #ZONA#.
		t["PublicarTituloNuevoObjeto"] = "New item!";
		t["PublicarDescripcionNuevoObjeto"] = "I got #OBJETO#: #DESCRIPTION#";
		t["PublicarAccionNuevoObjeto"] = "Get #OBJETO# too";
		t["PublicarTituloNuevoPet"] = "New pet!";
		t["PublicarDescripcionNuevoPet"] = "My #TERAPET# reached level #LEVEL# in #ZONA#.";
		t["PublicarAccionNuevoPet"] = "Meet #TERAPET#";
		t["PublicarTituloNuevoAtaque"] = "New attack!";
		t["PublicarDescripcionNuevoAtaque"] = "My #TERAPET# learned #ATAQUE# at level #LEVEL#.";
		t["PublicarAccionNuevoAtaque"] = "Learn #ATAQUE#";
		t["PublicarTituloNuevoEvolucion"] = "#TERAPET# evolved!";
		t["PublicarDescripcionNuevoEvolucion"] = "My pet evolved into #TERAPET# at level #LEVEL#.";
		t["PublicarAccionNuevoEvolucion"] = "Meet #TERAPET#";
		t["PublicarTituloNuevoZona"] = "New zone: #ZONA#";
		t["PublicarDescripcionNuevoZona"] = "I reached #ZONA#.";
		t["PublicarAccionNuevoZona"] = "Explore #ZONA#";

		// Pet selection.
		t["SeguroSeleccionarPet"] = "Do you choose this pet?";

		// Tutorial pages 0..17 (BotonesTutorial): 0..8 on the menu, 9..17 in the first battle.
		t["TituloTuto_0"] = "Welcome!";
		t["DescripcionTutorial_0"] = "Welcome, trainer! This short tour shows you how to raise your pets and win battles.";
		t["TituloTuto_1"] = "Your team";
		t["DescripcionTutorial_1"] = "Here are the pets of your team. Tap one to see its stats and attacks.";
		t["TituloTuto_2"] = "Adventure";
		t["DescripcionTutorial_2"] = "Travel through the zones of the map. Win battles to open new zones.";
		t["TituloTuto_3"] = "Fight";
		t["DescripcionTutorial_3"] = "Fight wild pets and rivals to earn experience and coins.";
		t["TituloTuto_4"] = "Coins and diamonds";
		t["DescripcionTutorial_4"] = "Coins buy items in the shop. Diamonds buy special items and instant heals.";
		t["TituloTuto_5"] = "Bag";
		t["DescripcionTutorial_5"] = "Your items are kept in the bag. Use them on your pets or equip them.";
		t["TituloTuto_6"] = "Shop";
		t["DescripcionTutorial_6"] = "Buy potions, boosters and keys in the shop.";
		t["TituloTuto_7"] = "Library";
		t["DescripcionTutorial_7"] = "The library lists every pet, attack, item and zone you have found.";
		t["TituloTuto_8"] = "Hospital";
		t["DescripcionTutorial_8"] = "Hurt pets get well in the hospital. Let's go to your first battle!";
		t["TituloTuto_9"] = "Battle";
		t["DescripcionTutorial_9"] = "This is the battle screen. Your pet is on one side and the rival on the other.";
		t["TituloTuto_10"] = "Health";
		t["DescripcionTutorial_10"] = "The bars show the health of each pet. A pet with no health leaves the fight.";
		t["TituloTuto_11"] = "Fight";
		t["DescripcionTutorial_11"] = "Tap Fight to choose an attack.";
		t["TituloTuto_12"] = "Attacks";
		t["DescripcionTutorial_12"] = "Each attack has a type, a power and some PP. Attacks strong against the rival's type do more damage.";
		t["TituloTuto_13"] = "Attack!";
		t["DescripcionTutorial_13"] = "Choose an attack and watch your pet use it.";
		t["TituloTuto_14"] = "Keep going";
		t["DescripcionTutorial_14"] = "Keep attacking until the rival has no health left.";
		t["TituloTuto_15"] = "States";
		t["DescripcionTutorial_15"] = "Some attacks freeze, burn, poison, paralyze or put the rival to sleep.";
		t["TituloTuto_16"] = "Capture";
		t["DescripcionTutorial_16"] = "While exploring, you can capture wild pets with the Capture button.";
		t["TituloTuto_17"] = "Well done!";
		t["DescripcionTutorial_17"] = "You know the basics. Win battles, capture pets and make your team the strongest!";

		// Story intro (HistoriaManager lines 1207..1211). The other story lines (Historia1..) have no text yet.
		t["IntroHistoria1"] = "Long ago, people and pets lived side by side in a land of many zones.";
		t["IntroHistoria2"] = "Every pet carries the power of an element: fire, water, air, light, shadow and many more.";
		t["IntroHistoria3"] = "Trainers travel the land to make friends with pets, train them and test them in battle.";
		t["IntroHistoria4"] = "But lately strange rivals roam the roads, and the pets grow restless.";
		t["IntroHistoria5"] = "Your journey starts today. Choose your first pet and set out!";
	}

	/// <summary>
	/// Spanish table, loaded only when IdIdioma is exactly "es".
	/// </summary>
	static void TextosEspanol(Hashtable t)
	{
		// Language names (GuiText).
		t["IdiomaEs"] = "Español";
		t["IdiomaEn"] = "English";
		t["IdiomaFr"] = "Français";

		// General buttons and labels.
		t["Aceptar"] = "Aceptar";
		t["Cancelar"] = "Cancelar";
		t["Salvar"] = "Guardar";
		t["Cambiar"] = "Cambiar";
		t["Quitar"] = "Quitar";
		t["Comprar"] = "Comprar";
		t["Siguiente"] = "Siguiente";
		t["Saltar"] = "Saltar";
		t["ENTER"] = "Entrar";
		t["Publicar"] = "Compartir";
		t["Personalizar"] = "Personalizar";
		t["Enhorabuena"] = "¡Enhorabuena!";
		t["Conecta"] = "Conectando...";
		t["Desconocido"] = "Desconocido";
		t["Vacio"] = "Vacío";
		t["Nuevo"] = "Nuevo";
		t["Antiguo"] = "Antiguo";
		t["Gratis"] = "Diamantes gratis";
		t["SoloGratis"] = "Gratis";
		t["Oferta"] = "Oferta ";
		t["Estilo"] = "Estilo ";
		t["Diamantes"] = "Diamantes";
		t["TeraCoins"] = "Monedas";
		t["Puntos"] = "Puntos";
		t["Premios"] = "Premios";

		// Settings.
		t["TxtIdioma"] = "Idioma";
		t["TxtSonidos"] = "Música";
		t["TxtEfectos"] = "Efectos";
		t["ReiniciarJuego"] = "Reiniciar juego";

		// Library and table headings.
		t["Pets"] = "Mascotas";
		t["Dragones"] = "Mascotas";
		t["Ataques"] = "Ataques";
		t["Items"] = "Objetos";
		t["Tipos"] = "Tipos";
		t["Zonas"] = "Zonas";
		t["Tipo"] = "Tipo";
		t["Nombre"] = "Nombre";
		t["Poder"] = "Poder";
		t["Estado"] = "Estado";
		t["Quien"] = "Quién";
		t["Que"] = "Qué";
		t["Nivel"] = "Nivel";
		t["Objeto"] = "Objeto";
		t["Descripcion"] = "Descripción";
		t["Cantidad"] = "Cantidad";
		t["Precio"] = "Precio";
		t["Usuario"] = "Usuario";
		t["PetsLibreria"] = "Tienes #NumberPet# de #TotalPet# mascotas";

		// Item categories (bag, shop, library).
		t["TYPE_TITLE_1"] = "Objetos clave";
		t["TYPE_TITLE_2"] = "Objetos de batalla";
		t["TYPE_TITLE_3"] = "Objetos de entrenamiento";
		t["TYPE_TITLE_4"] = "Nueva mascota";
		t["TYPE_TITLE_5"] = "Llaves de zona";
		t["TYPE_TITLE_6"] = "Equipamiento";
		t["TYPE_TITLE_7"] = "Ataques";
		t["PotenciadorAtaques2"] = "Potenciadores de ataque";
		t["PotenciadorEstados2"] = "Potenciadores de estado";
		t["PotenciadorCaracter"] = "Potenciadores de atributos";
		t["AT"] = "Ataque";
		t["DF"] = "Defensa";
		t["AT_EXP"] = "Ataque esp.";
		t["DF_EXP"] = "Defensa esp.";
		t["VE"] = "Velocidad";
		t["Evolucion"] = "Evolución";
		t["PotenciadorAtaques"] = "Potenciador de ataque: los ataques de tipo #Tipo# hacen un #Cantidad#% más de daño.";
		t["ReductorAtaques"] = "Escudo de ataque: los ataques de tipo #Tipo# hacen un #Cantidad#% menos de daño.";
		t["PotenciadorEstados"] = "Potenciador de estado: un #Cantidad#% más de probabilidad de causar #Estado#.";
		t["ReductorEstados"] = "Escudo de estado: un #Cantidad#% menos de probabilidad de sufrir #Estado#.";
		t["PotenciadorCaracteristicas"] = "Sube #Que# un #Cantidad#% durante la batalla.";
		t["ReductorCaracteristicas"] = "Baja #Que# del rival un #Cantidad#% durante la batalla.";

		// Element types (ConfigurationAttacks.type_*).
		t["TYPES1"] = "Bestia";
		t["TYPES2"] = "Fuego";
		t["TYPES3"] = "Agua";
		t["TYPES4"] = "Eléctrico";
		t["TYPES5"] = "Hierba";
		t["TYPES6"] = "Hielo";
		t["TYPES7"] = "Tierra";
		t["TYPES8"] = "Atómico";
		t["TYPES9"] = "Aire";
		t["TYPES10"] = "Astral";
		t["TYPES11"] = "Roca";
		t["TYPES12"] = "Cósmico";
		t["TYPES13"] = "Luz";
		t["TYPES14"] = "Biónico";
		t["TYPES15"] = "Robot";
		t["TYPES16"] = "Metal";
		t["TYPES17"] = "Sombra";
		t["TYPES18"] = "Sonido";

		// Bag, shop and items.
		t["Tienda"] = "Tienda";
		t["UsarObjeto"] = "Usar";
		t["EquiparObjeto"] = "Equipar";
		t["TienesObjeto"] = "Ya tienes este objeto.";
		t["ObjetoComprado"] = "Has comprado #Objeto# por #Precio# monedas.";
		t["ObjetoCompradoDiamantes"] = "Has comprado #Objeto# por #Precio# diamantes.";
		t["NewObjectTitulo"] = "Nuevo objeto";
		t["NewObjectShopTitulo"] = "Nuevo objeto en la tienda";
		t["AlertaEquiparBatalla"] = "Equipa un objeto a tus mascotas antes de la batalla. Los objetos equipados sirven en todos los combates.";
		t["Ataque+"] = "El ataque ahora es #Valor#.";
		t["AtaqueSp+"] = "El ataque especial ahora es #Valor#.";
		t["Defensa+"] = "La defensa ahora es #Valor#.";
		t["DefensaSp+"] = "La defensa especial ahora es #Valor#.";
		t["Velocidad+"] = "La velocidad ahora es #Valor#.";
		t["Salud+"] = "La salud ahora es #Valor#.";
		t["CompraEstilo"] = "¿Comprar #TipoCompra# por #NumeroDiamantes# diamantes?";
		t["CambioPersonaje"] = "un nuevo estilo de personaje";
		t["CambioPet"] = "un nuevo color de mascota";
		t["EsperaCompra"] = "Espera, por favor...";
		t["PurchaseSucces"] = "Compra completada";
		t["PurchaseError"] = "La compra ha fallado.";
		t["PurchaseCancel"] = "La compra se ha cancelado.";
		t["Pago1"] = "Puñado de diamantes";
		t["Pago2"] = "Bolsa de diamantes";
		t["Pago3"] = "Montón de diamantes";
		t["Pago4"] = "Cofre de diamantes";
		t["Pago5"] = "Montaña de diamantes";
		t["Pago6"] = "Tesoro de diamantes";
		t["NoTienesDiamantes"] = "No tienes suficientes diamantes.";
		t["MasDiamantes"] = "Consigue diamantes";
		t["NoTienesDineroCambia"] = "No tienes suficientes monedas. ¿Cambiar #DIAMANTES# diamantes por #TERACOINS# monedas?";
		t["AlertDinero"] = "Has ganado #Dinero# monedas.";
		t["AlertDinero_2"] = "+#Dinero#";

		// Market.
		t["Mercado"] = "Mercado de #Zona#";
		t["ComprarPet"] = "Comprar mascotas";
		t["VenderPet"] = "Vender mascotas";
		t["ComprarObjetos"] = "Comprar objetos";
		t["VenderObjetos"] = "Vender objetos";
		t["SeguroComprar"] = "¿Seguro que quieres comprarlo?";
		t["SeguroVender"] = "¿Seguro que quieres vender esta mascota?";
		t["SeguroVenderObjeto"] = "¿Seguro que quieres vender este objeto?";
		t["NoPuedesVenderPet"] = "No puedes vender tu última mascota ni una mascota de tu equipo.";

		// Zones, adventure and travel.
		t["Explorar"] = "Explorar";
		t["Luchar"] = "Luchar";
		t["NewZoneTitulo"] = "Nueva zona";
		t["CheckPoint"] = "¡Punto de control alcanzado!";
		t["PuertaAbierta"] = "Has abierto la puerta.";
		t["PuertaCerrada"] = "La puerta está cerrada. Necesitas su llave.";
		t["MasNiveles"] = "Todavía no hay nada más ahí abajo.";
		t["VolarA"] = "¿Volar a #ZONA#?";
		t["BielleteAvion"] = "Billete de avión";
		t["NoVolar"] = "Todavía no puedes volar a esta zona.";
		t["DownloadTitulo1"] = "Descargando";
		t["DownloadDescripcion1"] = "Descargando mapas nuevos.";
		t["DownloadDescripcion2"] = "Espera, por favor...";
		t["DownloadTitulo2"] = "Descarga completada";
		t["DownloadTitulo3"] = "Descargando la zona #ZONA#";
		t["DownloadDescripcion3"] = "Esto solo pasa una vez.";
		t["DownloadTitulo4"] = "Error de descarga";
		t["DownloadDescripcion4"] = "Comprueba tu conexión y vuelve a intentarlo.";

		// Battle.
		t["Captura"] = "Capturar";
		t["Bolsa"] = "Mochila";
		t["Victoria"] = "¡Victoria!";
		t["Derrota"] = "Derrota";
		t["EnBatalla"] = "¡entra en la batalla!";
		t["EntraNuevoPet"] = "¡#PetName# (nivel #PetLevel#) entra en la batalla!";
		t["EnviaAtake"] = "#PetName# usa #AttackName# (#AttackPower#) y hace #RestPs# de daño.";
		t["UsaAtakePreHistory"] = "#PetName# usa #AttackName#.";
		t["NoEfectoAtaque"] = "No ha tenido efecto en #PetName#.";
		t["NotCanAttack"] = "#PetName# no puede atacar: #AttackStado#.";
		t["HaAumentado"] = "#QUE# sube (#CUANTO#).";
		t["HaReducido"] = "#QUE# baja (#CUANTO#).";
		t["Curado"] = "#PetName# se ha curado.";
		t["Revivir"] = "¡#PetName# vuelve a estar en pie!";
		t["Muerto"] = "#PetName# queda fuera del combate.";
		t["MasExp"] = "#PetName# gana #exp# de experiencia.";
		t["NoTienesPP"] = "A este ataque no le quedan PP.";
		t["EsperaTuTurno"] = "Espera tu turno.";
		t["NoMochilaMultiplayer"] = "No puedes usar la mochila en las batallas multijugador.";
		t["YaEstaBatalla"] = "Esta mascota ya está luchando.";
		t["MascotaMuerta"] = "Esta mascota no puede luchar: no le queda salud.";
		t["NoEscapar"] = "¡No has podido escapar!";
		t["NuevoNivel"] = "¡Nuevo nivel!";
		t["NewAttackTitulo"] = "Nuevo ataque";
		t["NewEvolutionTitulo"] = "Evolución";
		t["NoHayMasAtaques"] = "No hay más ataques que aprender";
		t["NoMasEvoluciones"] = "No hay más evoluciones";
		t["SiTienePet"] = "Ya tienes esta mascota.";
		t["NoTienePet"] = "¡Todavía no tienes esta mascota!";
		t["HubVictorias"] = "Victorias";
		t["HubDerrotas"] = "Derrotas";
		t["HubCombates"] = "Combates";

		// Capture.
		t["ComoCapturar"] = "¿Cómo quieres capturarla?";
		t["CapturarInmediatamente"] = "Capturar ya";
		t["CapturarOcarina"] = "Tocar la ocarina";
		t["NoCazarEstaZona"] = "No puedes capturar mascotas en esta zona.";
		t["NoCazarModoLucha"] = "Solo puedes capturar mascotas mientras exploras.";
		t["NoCazarMuerto"] = "No puedes capturar a #PetName1#: no le queda salud.";
		t["NoPuedesEntrarSinNingunaOcarina"] = "Necesitas una ocarina para capturar mascotas.";
		t["NoTienesOcarina"] = "Todavía no tienes la ocarina de esta nota.";

		// Hospital.
		t["IrAlHospital"] = "Ir al hospital";
		t["CuraInmediata"] = "Curar ya";
		t["CurarAhora"] = "Curar ya";
		t["CurarPetConDinero"] = "¿Curar a tus mascotas por #Dinero# monedas?";
		t["TodosPetsCurados"] = "¡Todas tus mascotas están curadas!";

		// Trade missions.
		t["AceptarIntercambio"] = "¿Quieres hacer el intercambio?";

		// Events and daily gift.
		t["ExtremeMode"] = "Modo Extremo";
		t["AbreEn"] = "Abre en";
		t["CierraEn"] = "Cierra en";
		t["Solo"] = "Solo el";
		t["EventoCerrado"] = "El evento está cerrado ahora. ¡Vuelve cuando abra!";
		t["VictoriasSeguidas"] = "Victorias seguidas";
		t["MinimoCopas"] = "Necesitas #VICTORIASMULTIJUGADOR# victorias multijugador para jugar aquí.";
		// Spanish and French day names come back in lower case, unlike the English ones.
		t["DiaDeLaSemana0"] = "lunes";
		t["DiaDeLaSemana1"] = "martes";
		t["DiaDeLaSemana2"] = "miércoles";
		t["DiaDeLaSemana3"] = "jueves";
		t["DiaDeLaSemana4"] = "viernes";
		t["DiaDeLaSemana5"] = "sábado";
		t["DiaDeLaSemana6"] = "domingo";
		// The text ends at "día" without a number.
		t["HoyDia"] = "Hoy: día";
		t["Dia"] = "Día";
		t["VuelveCadaDia2"] = "Regalo diario";
		t["VuelveCadaDia3"] = "Vuelve cada día para conseguir un regalo.";
		t["VuelveCadaDia4"] = "¡Cuantos más días seguidos, mejor es el regalo!";
		t["GanasAfinidad"] = "La afinidad de tu mascota crece.";

		// Notifications.
		t["TorneoAbierto"] = "¡El torneo está abierto!";
		t["GanaHasta"] = "Juega al modo extremo y gana grandes premios.";
		t["Notificacion2"] = "¡Tus mascotas te echan de menos!";
		t["Notificacion3"] = "¡Sube la afinidad!";
		t["Notificacion4"] = "¡Tus mascotas te están esperando!";
		t["Train"] = "Vuelve a entrenarlas.";

		// Facebook and rating.
		t["FBSi"] = "Conectar";
		t["FBNo"] = "Ahora no";
		t["IFBSi"] = "Invitar";
		t["IFBNo"] = "Ahora no";
		t["PFBSi"] = "Compartir";
		t["PFBNo"] = "Cancelar";
		t["InvitacionesTexto"] = "¡Ven a jugar conmigo!";
		t["SiRate"] = "Valorar ahora";
		t["NoRate"] = "No, gracias";
		t["ValoraRate"] = "¿Te gusta el juego? ¡Valóralo!";
		t["PublicarObjeto"] = "¡Comparte tu nuevo objeto y gana monedas!";
		t["PublicarCapturar"] = "¡Comparte tu nueva mascota y gana monedas!";
		t["PublicarAtaque"] = "¡Comparte tu nuevo ataque y gana monedas!";
		t["PublicarEvolucion"] = "¡Comparte la evolución y gana monedas!";
		t["PublicarPantalla"] = "¡Comparte esta imagen y gana monedas!";
		t["PublicarNuevaZona"] = "¡Comparte la nueva zona y gana monedas!";
		t["CapturaPantalla"] = "Captura de pantalla";
		t["PublicarTituloNuevoObjeto"] = "¡Nuevo objeto!";
		t["PublicarDescripcionNuevoObjeto"] = "He conseguido #OBJETO#: #DESCRIPTION#";
		t["PublicarAccionNuevoObjeto"] = "Consigue tú también #OBJETO#";
		t["PublicarTituloNuevoPet"] = "¡Nueva mascota!";
		t["PublicarDescripcionNuevoPet"] = "Mi #TERAPET# ha llegado al nivel #LEVEL# en #ZONA#.";
		t["PublicarAccionNuevoPet"] = "Conoce a #TERAPET#";
		t["PublicarTituloNuevoAtaque"] = "¡Nuevo ataque!";
		t["PublicarDescripcionNuevoAtaque"] = "Mi #TERAPET# ha aprendido #ATAQUE# en el nivel #LEVEL#.";
		t["PublicarAccionNuevoAtaque"] = "Aprende #ATAQUE#";
		t["PublicarTituloNuevoEvolucion"] = "¡#TERAPET# ha evolucionado!";
		t["PublicarDescripcionNuevoEvolucion"] = "Mi mascota ha evolucionado a #TERAPET# en el nivel #LEVEL#.";
		t["PublicarAccionNuevoEvolucion"] = "Conoce a #TERAPET#";
		t["PublicarTituloNuevoZona"] = "Nueva zona: #ZONA#";
		t["PublicarDescripcionNuevoZona"] = "He llegado a #ZONA#.";
		t["PublicarAccionNuevoZona"] = "Explora #ZONA#";

		// Pet selection.
		t["SeguroSeleccionarPet"] = "¿Eliges esta mascota?";

		// Tutorial pages 0..17 (BotonesTutorial): 0..8 on the menu, 9..17 in the first battle.
		t["TituloTuto_0"] = "¡Bienvenido!";
		t["DescripcionTutorial_0"] = "¡Bienvenido, entrenador! Este breve recorrido te enseña a criar a tus mascotas y a ganar batallas.";
		t["TituloTuto_1"] = "Tu equipo";
		t["DescripcionTutorial_1"] = "Aquí están las mascotas de tu equipo. Toca una para ver sus atributos y ataques.";
		t["TituloTuto_2"] = "Aventura";
		t["DescripcionTutorial_2"] = "Viaja por las zonas del mapa. Gana batallas para abrir zonas nuevas.";
		t["TituloTuto_3"] = "Luchar";
		t["DescripcionTutorial_3"] = "Lucha contra mascotas salvajes y rivales para ganar experiencia y monedas.";
		t["TituloTuto_4"] = "Monedas y diamantes";
		t["DescripcionTutorial_4"] = "Con monedas compras objetos en la tienda. Con diamantes, objetos especiales y curas inmediatas.";
		t["TituloTuto_5"] = "Mochila";
		t["DescripcionTutorial_5"] = "Tus objetos se guardan en la mochila. Úsalos con tus mascotas o equípaselos.";
		t["TituloTuto_6"] = "Tienda";
		t["DescripcionTutorial_6"] = "Compra pociones, potenciadores y llaves en la tienda.";
		t["TituloTuto_7"] = "Biblioteca";
		t["DescripcionTutorial_7"] = "La biblioteca muestra todas las mascotas, ataques, objetos y zonas que has encontrado.";
		t["TituloTuto_8"] = "Hospital";
		t["DescripcionTutorial_8"] = "Las mascotas heridas se recuperan en el hospital. ¡Vamos a tu primera batalla!";
		t["TituloTuto_9"] = "Batalla";
		t["DescripcionTutorial_9"] = "Esta es la pantalla de batalla. Tu mascota está a un lado y el rival al otro.";
		t["TituloTuto_10"] = "Salud";
		t["DescripcionTutorial_10"] = "Las barras muestran la salud de cada mascota. Una mascota sin salud sale del combate.";
		t["TituloTuto_11"] = "Luchar";
		t["DescripcionTutorial_11"] = "Toca Luchar para elegir un ataque.";
		t["TituloTuto_12"] = "Ataques";
		t["DescripcionTutorial_12"] = "Cada ataque tiene un tipo, un poder y unos PP. Los ataques fuertes contra el tipo del rival hacen más daño.";
		t["TituloTuto_13"] = "¡Ataca!";
		t["DescripcionTutorial_13"] = "Elige un ataque y mira cómo lo usa tu mascota.";
		t["TituloTuto_14"] = "Sigue así";
		t["DescripcionTutorial_14"] = "Sigue atacando hasta que al rival no le quede salud.";
		t["TituloTuto_15"] = "Estados";
		t["DescripcionTutorial_15"] = "Algunos ataques congelan, queman, envenenan, paralizan o duermen al rival.";
		t["TituloTuto_16"] = "Capturar";
		t["DescripcionTutorial_16"] = "Mientras exploras, puedes capturar mascotas salvajes con el botón Capturar.";
		t["TituloTuto_17"] = "¡Bien hecho!";
		t["DescripcionTutorial_17"] = "Ya sabes lo básico. ¡Gana batallas, captura mascotas y haz que tu equipo sea el más fuerte!";

		// Story intro (HistoriaManager lines 1207..1211).
		t["IntroHistoria1"] = "Hace mucho tiempo, personas y mascotas vivían juntas en una tierra de muchas zonas.";
		t["IntroHistoria2"] = "Cada mascota lleva el poder de un elemento: fuego, agua, aire, luz, sombra y muchos más.";
		t["IntroHistoria3"] = "Los entrenadores recorren la tierra para hacerse amigos de las mascotas, entrenarlas y ponerlas a prueba en batalla.";
		t["IntroHistoria4"] = "Pero últimamente extraños rivales rondan los caminos, y las mascotas están inquietas.";
		t["IntroHistoria5"] = "Tu viaje empieza hoy. ¡Elige tu primera mascota y ponte en marcha!";
	}

	/// <summary>
	/// French table, loaded only when IdIdioma is exactly "fr".
	/// </summary>
	static void TextosFrances(Hashtable t)
	{
		// Language names (GuiText).
		t["IdiomaEs"] = "Español";
		t["IdiomaEn"] = "English";
		t["IdiomaFr"] = "Français";

		// General buttons and labels.
		t["Aceptar"] = "OK";
		t["Cancelar"] = "Annuler";
		t["Salvar"] = "Enregistrer";
		t["Cambiar"] = "Changer";
		t["Quitar"] = "Retirer";
		t["Comprar"] = "Acheter";
		t["Siguiente"] = "Suivant";
		t["Saltar"] = "Passer";
		t["ENTER"] = "Entrer";
		t["Publicar"] = "Partager";
		t["Personalizar"] = "Personnaliser";
		// A plain space stands before "!" here, as before "?" and ":" elsewhere in this table.
		// When such a text is wrapped, the mark can land alone at the start of a line.
		t["Enhorabuena"] = "Félicitations !";
		t["Conecta"] = "Connexion...";
		t["Desconocido"] = "Inconnu";
		t["Vacio"] = "Vide";
		t["Nuevo"] = "Nouveau";
		t["Antiguo"] = "Ancien";
		t["Gratis"] = "Diamants gratuits";
		t["SoloGratis"] = "Gratuit";
		t["Oferta"] = "Offre ";
		t["Estilo"] = "Style ";
		t["Diamantes"] = "Diamants";
		t["TeraCoins"] = "Pièces";
		t["Puntos"] = "Points";
		t["Premios"] = "Prix";

		// Settings.
		t["TxtIdioma"] = "Langue";
		t["TxtSonidos"] = "Musique";
		t["TxtEfectos"] = "Effets";
		t["ReiniciarJuego"] = "Recommencer la partie";

		// Library and table headings.
		t["Pets"] = "Familiers";
		t["Dragones"] = "Familiers";
		t["Ataques"] = "Attaques";
		t["Items"] = "Objets";
		t["Tipos"] = "Types";
		t["Zonas"] = "Zones";
		t["Tipo"] = "Type";
		t["Nombre"] = "Nom";
		t["Poder"] = "Puissance";
		t["Estado"] = "État";
		t["Quien"] = "Qui";
		t["Que"] = "Quoi";
		t["Nivel"] = "Niveau";
		t["Objeto"] = "Objet";
		t["Descripcion"] = "Description";
		t["Cantidad"] = "Quantité";
		t["Precio"] = "Prix";
		t["Usuario"] = "Joueur";
		// The markers sit in a different word order than in English, so the counts must be filled
		// into the text rather than placed around it.
		t["PetsLibreria"] = "Vous avez #NumberPet# familiers sur #TotalPet#";

		// Item categories (bag, shop, library).
		t["TYPE_TITLE_1"] = "Objets clés";
		t["TYPE_TITLE_2"] = "Objets de combat";
		t["TYPE_TITLE_3"] = "Objets d'entraînement";
		t["TYPE_TITLE_4"] = "Nouveau familier";
		t["TYPE_TITLE_5"] = "Clés de zone";
		t["TYPE_TITLE_6"] = "Équipement";
		t["TYPE_TITLE_7"] = "Attaques";
		t["PotenciadorAtaques2"] = "Amplificateurs d'attaque";
		t["PotenciadorEstados2"] = "Amplificateurs d'état";
		t["PotenciadorCaracter"] = "Amplificateurs de stats";
		t["AT"] = "Attaque";
		t["DF"] = "Défense";
		t["AT_EXP"] = "Attaque spé.";
		t["DF_EXP"] = "Défense spé.";
		t["VE"] = "Vitesse";
		t["Evolucion"] = "Évolution";
		t["PotenciadorAtaques"] = "Amplificateur d'attaque : les attaques de type #Tipo# font #Cantidad#% de dégâts en plus.";
		t["ReductorAtaques"] = "Bouclier d'attaque : les attaques de type #Tipo# font #Cantidad#% de dégâts en moins.";
		t["PotenciadorEstados"] = "Amplificateur d'état : #Cantidad#% de chances en plus de causer #Estado#.";
		t["ReductorEstados"] = "Bouclier d'état : #Cantidad#% de chances en moins de subir #Estado#.";
		t["PotenciadorCaracteristicas"] = "Augmente #Que# de #Cantidad#% pendant le combat.";
		t["ReductorCaracteristicas"] = "Diminue #Que# du rival de #Cantidad#% pendant le combat.";

		// Element types (ConfigurationAttacks.type_*).
		t["TYPES1"] = "Bête";
		t["TYPES2"] = "Feu";
		t["TYPES3"] = "Eau";
		t["TYPES4"] = "Électrique";
		t["TYPES5"] = "Herbe";
		t["TYPES6"] = "Glace";
		t["TYPES7"] = "Sol";
		t["TYPES8"] = "Atomique";
		t["TYPES9"] = "Air";
		t["TYPES10"] = "Astral";
		t["TYPES11"] = "Roche";
		t["TYPES12"] = "Cosmique";
		t["TYPES13"] = "Lumière";
		t["TYPES14"] = "Bionique";
		t["TYPES15"] = "Robot";
		t["TYPES16"] = "Métal";
		t["TYPES17"] = "Ombre";
		t["TYPES18"] = "Son";

		// Bag, shop and items.
		t["Tienda"] = "Boutique";
		t["UsarObjeto"] = "Utiliser";
		t["EquiparObjeto"] = "Équiper";
		t["TienesObjeto"] = "Vous avez déjà cet objet.";
		t["ObjetoComprado"] = "Vous avez acheté #Objeto# pour #Precio# pièces.";
		t["ObjetoCompradoDiamantes"] = "Vous avez acheté #Objeto# pour #Precio# diamants.";
		t["NewObjectTitulo"] = "Nouvel objet";
		t["NewObjectShopTitulo"] = "Nouvel objet en boutique";
		t["AlertaEquiparBatalla"] = "Équipez vos familiers d'un objet avant le combat. Les objets équipés servent dans tous les combats.";
		t["Ataque+"] = "L'attaque passe à #Valor#.";
		t["AtaqueSp+"] = "L'attaque spéciale passe à #Valor#.";
		t["Defensa+"] = "La défense passe à #Valor#.";
		t["DefensaSp+"] = "La défense spéciale passe à #Valor#.";
		t["Velocidad+"] = "La vitesse passe à #Valor#.";
		t["Salud+"] = "La santé passe à #Valor#.";
		t["CompraEstilo"] = "Acheter #TipoCompra# pour #NumeroDiamantes# diamants ?";
		t["CambioPersonaje"] = "un nouveau style de personnage";
		t["CambioPet"] = "une nouvelle couleur de familier";
		t["EsperaCompra"] = "Veuillez patienter...";
		t["PurchaseSucces"] = "Achat effectué";
		t["PurchaseError"] = "L'achat a échoué.";
		t["PurchaseCancel"] = "L'achat a été annulé.";
		t["Pago1"] = "Poignée de diamants";
		t["Pago2"] = "Sac de diamants";
		t["Pago3"] = "Tas de diamants";
		t["Pago4"] = "Coffre de diamants";
		t["Pago5"] = "Montagne de diamants";
		t["Pago6"] = "Trésor de diamants";
		t["NoTienesDiamantes"] = "Vous n'avez pas assez de diamants.";
		t["MasDiamantes"] = "Obtenir des diamants";
		t["NoTienesDineroCambia"] = "Vous n'avez pas assez de pièces. Échanger #DIAMANTES# diamants contre #TERACOINS# pièces ?";
		t["AlertDinero"] = "Vous avez gagné #Dinero# pièces.";
		t["AlertDinero_2"] = "+#Dinero#";

		// Market.
		t["Mercado"] = "Marché de #Zona#";
		t["ComprarPet"] = "Acheter des familiers";
		t["VenderPet"] = "Vendre des familiers";
		t["ComprarObjetos"] = "Acheter des objets";
		t["VenderObjetos"] = "Vendre des objets";
		t["SeguroComprar"] = "Voulez-vous vraiment l'acheter ?";
		t["SeguroVender"] = "Voulez-vous vraiment vendre ce familier ?";
		t["SeguroVenderObjeto"] = "Voulez-vous vraiment vendre cet objet ?";
		t["NoPuedesVenderPet"] = "Vous ne pouvez vendre ni votre dernier familier ni un familier de votre équipe.";

		// Zones, adventure and travel.
		t["Explorar"] = "Explorer";
		t["Luchar"] = "Combattre";
		t["NewZoneTitulo"] = "Nouvelle zone";
		t["CheckPoint"] = "Point de contrôle atteint !";
		t["PuertaAbierta"] = "Vous avez ouvert la porte.";
		t["PuertaCerrada"] = "La porte est fermée à clé. Il vous faut sa clé.";
		t["MasNiveles"] = "Il n'y a encore rien de plus en bas.";
		t["VolarA"] = "Voler vers #ZONA# ?";
		t["BielleteAvion"] = "Billet d'avion";
		t["NoVolar"] = "Vous ne pouvez pas encore voler vers cette zone.";
		t["DownloadTitulo1"] = "Téléchargement";
		t["DownloadDescripcion1"] = "Téléchargement des nouvelles cartes.";
		t["DownloadDescripcion2"] = "Veuillez patienter...";
		t["DownloadTitulo2"] = "Téléchargement terminé";
		t["DownloadTitulo3"] = "Téléchargement de la zone #ZONA#";
		t["DownloadDescripcion3"] = "Cela n'arrive qu'une fois.";
		t["DownloadTitulo4"] = "Erreur de téléchargement";
		t["DownloadDescripcion4"] = "Vérifiez votre connexion et réessayez.";

		// Battle.
		t["Captura"] = "Capturer";
		t["Bolsa"] = "Sac";
		t["Victoria"] = "Victoire !";
		t["Derrota"] = "Défaite";
		t["EnBatalla"] = "entre en combat !";
		t["EntraNuevoPet"] = "#PetName# (niveau #PetLevel#) entre en combat !";
		t["EnviaAtake"] = "#PetName# utilise #AttackName# (#AttackPower#) et inflige #RestPs# de dégâts.";
		t["UsaAtakePreHistory"] = "#PetName# utilise #AttackName#.";
		t["NoEfectoAtaque"] = "Cela n'a eu aucun effet sur #PetName#.";
		t["NotCanAttack"] = "#PetName# ne peut pas attaquer : #AttackStado#.";
		t["HaAumentado"] = "#QUE# augmente (#CUANTO#).";
		t["HaReducido"] = "#QUE# diminue (#CUANTO#).";
		t["Curado"] = "#PetName# est soigné.";
		t["Revivir"] = "#PetName# est de nouveau sur pied !";
		t["Muerto"] = "#PetName# est hors combat.";
		t["MasExp"] = "#PetName# gagne #exp# points d'expérience.";
		t["NoTienesPP"] = "Cette attaque n'a plus de PP.";
		t["EsperaTuTurno"] = "Attendez votre tour.";
		t["NoMochilaMultiplayer"] = "Vous ne pouvez pas utiliser le sac dans les combats multijoueurs.";
		t["YaEstaBatalla"] = "Ce familier combat déjà.";
		t["MascotaMuerta"] = "Ce familier ne peut pas combattre : il n'a plus de santé.";
		t["NoEscapar"] = "Vous n'avez pas pu fuir !";
		t["NuevoNivel"] = "Nouveau niveau !";
		t["NewAttackTitulo"] = "Nouvelle attaque";
		t["NewEvolutionTitulo"] = "Évolution";
		t["NoHayMasAtaques"] = "Plus d'attaques à apprendre";
		t["NoMasEvoluciones"] = "Plus d'évolutions";
		t["SiTienePet"] = "Vous avez déjà ce familier.";
		t["NoTienePet"] = "Vous n'avez pas encore ce familier !";
		t["HubVictorias"] = "Victoires";
		t["HubDerrotas"] = "Défaites";
		t["HubCombates"] = "Combats";

		// Capture.
		t["ComoCapturar"] = "Comment voulez-vous le capturer ?";
		t["CapturarInmediatamente"] = "Capturer maintenant";
		t["CapturarOcarina"] = "Jouer de l'ocarina";
		t["NoCazarEstaZona"] = "Vous ne pouvez pas capturer de familiers dans cette zone.";
		t["NoCazarModoLucha"] = "Vous ne pouvez capturer des familiers qu'en explorant.";
		t["NoCazarMuerto"] = "Vous ne pouvez pas capturer #PetName1# : il n'a plus de santé.";
		t["NoPuedesEntrarSinNingunaOcarina"] = "Il vous faut un ocarina pour capturer des familiers.";
		t["NoTienesOcarina"] = "Vous n'avez pas encore l'ocarina de cette note.";

		// Hospital.
		t["IrAlHospital"] = "Aller à l'hôpital";
		t["CuraInmediata"] = "Soigner maintenant";
		t["CurarAhora"] = "Soigner maintenant";
		t["CurarPetConDinero"] = "Soigner vos familiers pour #Dinero# pièces ?";
		t["TodosPetsCurados"] = "Tous vos familiers sont soignés !";

		// Trade missions.
		t["AceptarIntercambio"] = "Voulez-vous faire l'échange ?";

		// Events and daily gift.
		t["ExtremeMode"] = "Mode Extrême";
		t["AbreEn"] = "Ouvre dans";
		t["CierraEn"] = "Ferme dans";
		t["Solo"] = "Seulement le";
		t["EventoCerrado"] = "L'événement est fermé pour l'instant. Revenez quand il ouvrira !";
		t["VictoriasSeguidas"] = "Victoires d'affilée";
		t["MinimoCopas"] = "Il vous faut #VICTORIASMULTIJUGADOR# victoires en multijoueur pour jouer ici.";
		// Index 0 is Monday here too, matching the other two tables.
		t["DiaDeLaSemana0"] = "lundi";
		t["DiaDeLaSemana1"] = "mardi";
		t["DiaDeLaSemana2"] = "mercredi";
		t["DiaDeLaSemana3"] = "jeudi";
		t["DiaDeLaSemana4"] = "vendredi";
		t["DiaDeLaSemana5"] = "samedi";
		t["DiaDeLaSemana6"] = "dimanche";
		t["HoyDia"] = "Aujourd'hui : jour";
		t["Dia"] = "Jour";
		t["VuelveCadaDia2"] = "Cadeau du jour";
		t["VuelveCadaDia3"] = "Revenez chaque jour pour recevoir un cadeau.";
		t["VuelveCadaDia4"] = "Plus vous revenez de jours d'affilée, meilleur est le cadeau !";
		t["GanasAfinidad"] = "L'affinité de votre familier augmente.";

		// Notifications.
		t["TorneoAbierto"] = "Le tournoi est ouvert !";
		t["GanaHasta"] = "Jouez au mode extrême et gagnez de superbes prix.";
		t["Notificacion2"] = "Vous manquez à vos familiers !";
		t["Notificacion3"] = "L'affinité augmente !";
		t["Notificacion4"] = "Vos familiers vous attendent !";
		t["Train"] = "Revenez les entraîner.";

		// Facebook and rating.
		t["FBSi"] = "Se connecter";
		t["FBNo"] = "Pas maintenant";
		t["IFBSi"] = "Inviter";
		t["IFBNo"] = "Pas maintenant";
		t["PFBSi"] = "Partager";
		t["PFBNo"] = "Annuler";
		t["InvitacionesTexto"] = "Viens jouer avec moi !";
		t["SiRate"] = "Noter maintenant";
		t["NoRate"] = "Non, merci";
		t["ValoraRate"] = "Vous aimez le jeu ? Notez-le !";
		t["PublicarObjeto"] = "Partagez votre nouvel objet et gagnez des pièces !";
		t["PublicarCapturar"] = "Partagez votre nouveau familier et gagnez des pièces !";
		t["PublicarAtaque"] = "Partagez votre nouvelle attaque et gagnez des pièces !";
		t["PublicarEvolucion"] = "Partagez l'évolution et gagnez des pièces !";
		t["PublicarPantalla"] = "Partagez cette image et gagnez des pièces !";
		t["PublicarNuevaZona"] = "Partagez la nouvelle zone et gagnez des pièces !";
		t["CapturaPantalla"] = "Capture d'écran";
		t["PublicarTituloNuevoObjeto"] = "Nouvel objet !";
		t["PublicarDescripcionNuevoObjeto"] = "J'ai obtenu #OBJETO# : #DESCRIPTION#";
		t["PublicarAccionNuevoObjeto"] = "Obtiens aussi #OBJETO#";
		t["PublicarTituloNuevoPet"] = "Nouveau familier !";
		t["PublicarDescripcionNuevoPet"] = "Mon #TERAPET# a atteint le niveau #LEVEL# dans #ZONA#.";
		t["PublicarAccionNuevoPet"] = "Découvre #TERAPET#";
		t["PublicarTituloNuevoAtaque"] = "Nouvelle attaque !";
		t["PublicarDescripcionNuevoAtaque"] = "Mon #TERAPET# a appris #ATAQUE# au niveau #LEVEL#.";
		t["PublicarAccionNuevoAtaque"] = "Apprends #ATAQUE#";
		t["PublicarTituloNuevoEvolucion"] = "#TERAPET# a évolué !";
		t["PublicarDescripcionNuevoEvolucion"] = "Mon familier a évolué en #TERAPET# au niveau #LEVEL#.";
		t["PublicarAccionNuevoEvolucion"] = "Découvre #TERAPET#";
		t["PublicarTituloNuevoZona"] = "Nouvelle zone : #ZONA#";
		t["PublicarDescripcionNuevoZona"] = "J'ai atteint #ZONA#.";
		t["PublicarAccionNuevoZona"] = "Explore #ZONA#";

		// Pet selection.
		t["SeguroSeleccionarPet"] = "Choisissez-vous ce familier ?";

		// Tutorial pages 0..17 (BotonesTutorial): 0..8 on the menu, 9..17 in the first battle.
		t["TituloTuto_0"] = "Bienvenue !";
		t["DescripcionTutorial_0"] = "Bienvenue, dresseur ! Cette courte visite vous montre comment élever vos familiers et gagner des combats.";
		t["TituloTuto_1"] = "Votre équipe";
		t["DescripcionTutorial_1"] = "Voici les familiers de votre équipe. Touchez-en un pour voir ses caractéristiques et ses attaques.";
		t["TituloTuto_2"] = "Aventure";
		t["DescripcionTutorial_2"] = "Parcourez les zones de la carte. Gagnez des combats pour ouvrir de nouvelles zones.";
		t["TituloTuto_3"] = "Combattre";
		t["DescripcionTutorial_3"] = "Affrontez des familiers sauvages et des rivaux pour gagner de l'expérience et des pièces.";
		t["TituloTuto_4"] = "Pièces et diamants";
		t["DescripcionTutorial_4"] = "Les pièces achètent des objets à la boutique. Les diamants achètent des objets spéciaux et des soins immédiats.";
		t["TituloTuto_5"] = "Sac";
		t["DescripcionTutorial_5"] = "Vos objets sont rangés dans le sac. Utilisez-les sur vos familiers ou équipez-les.";
		t["TituloTuto_6"] = "Boutique";
		t["DescripcionTutorial_6"] = "Achetez des potions, des amplificateurs et des clés à la boutique.";
		t["TituloTuto_7"] = "Bibliothèque";
		t["DescripcionTutorial_7"] = "La bibliothèque répertorie tous les familiers, attaques, objets et zones que vous avez trouvés.";
		t["TituloTuto_8"] = "Hôpital";
		t["DescripcionTutorial_8"] = "Les familiers blessés se rétablissent à l'hôpital. En route pour votre premier combat !";
		t["TituloTuto_9"] = "Combat";
		t["DescripcionTutorial_9"] = "Voici l'écran de combat. Votre familier est d'un côté et le rival de l'autre.";
		t["TituloTuto_10"] = "Santé";
		t["DescripcionTutorial_10"] = "Les barres montrent la santé de chaque familier. Un familier sans santé quitte le combat.";
		t["TituloTuto_11"] = "Combattre";
		t["DescripcionTutorial_11"] = "Touchez Combattre pour choisir une attaque.";
		t["TituloTuto_12"] = "Attaques";
		t["DescripcionTutorial_12"] = "Chaque attaque a un type, une puissance et des PP. Les attaques fortes contre le type du rival font plus de dégâts.";
		t["TituloTuto_13"] = "À l'attaque !";
		t["DescripcionTutorial_13"] = "Choisissez une attaque et regardez votre familier l'utiliser.";
		t["TituloTuto_14"] = "Continuez";
		t["DescripcionTutorial_14"] = "Continuez d'attaquer jusqu'à ce que le rival n'ait plus de santé.";
		t["TituloTuto_15"] = "États";
		t["DescripcionTutorial_15"] = "Certaines attaques gèlent, brûlent, empoisonnent, paralysent ou endorment le rival.";
		t["TituloTuto_16"] = "Capturer";
		t["DescripcionTutorial_16"] = "En explorant, vous pouvez capturer des familiers sauvages avec le bouton Capturer.";
		t["TituloTuto_17"] = "Bravo !";
		t["DescripcionTutorial_17"] = "Vous connaissez les bases. Gagnez des combats, capturez des familiers et faites de votre équipe la plus forte !";

		// Story intro (HistoriaManager lines 1207..1211).
		t["IntroHistoria1"] = "Il y a bien longtemps, humains et familiers vivaient côte à côte sur une terre aux nombreuses zones.";
		t["IntroHistoria2"] = "Chaque familier porte le pouvoir d'un élément : le feu, l'eau, l'air, la lumière, l'ombre et bien d'autres.";
		t["IntroHistoria3"] = "Les dresseurs parcourent la terre pour se lier d'amitié avec les familiers, les entraîner et les mettre à l'épreuve au combat.";
		t["IntroHistoria4"] = "Mais depuis peu, d'étranges rivaux rôdent sur les routes, et les familiers s'agitent.";
		// Last entry of the last table. A key added only to this method exists in French alone,
		// and the other languages show it as its raw key.
		t["IntroHistoria5"] = "Votre voyage commence aujourd'hui. Choisissez votre premier familier et partez à l'aventure !";
	}
}
