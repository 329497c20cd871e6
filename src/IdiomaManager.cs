using UnityEngine;
using System;
using System.Collections;
using System.Text;

/// <summary>
/// Textos del juego por clave. The language id is kept in PlayerPrefs "Idioma"; only English texts
/// exist, so "es" and "fr" show the English table. Keys built from an id (ATTACK, OBJECT_TITLE_,
/// OBJECT_DESCRIPTION_, ZONA, STAT) are answered from the game's own tables; an unknown key answers
/// itself.
/// </summary>
public class IdiomaManager
{
	// Same order as GuiText (0 IdiomaEs, 1 IdiomaEn, 2 IdiomaFr); each id has a texture Idiomas/<id>.
	public static string[] TotalIdiomas = { "es", "en", "fr" };
	public static int IdiomasNum = TotalIdiomas.Length;
	public static string IdIdioma = "en";
	public static Hashtable ArrayManager = new Hashtable();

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
		string idioma = PlayerPrefs.GetString("Idioma");
		if (GetNumberIdioma(idioma) < 0)
			idioma = IdiomaDelSistema();
		IdIdioma = idioma;
		CargarTextos();
	}

	public static string GetIdioma()
	{
		if (ArrayManager.Count == 0)
			loadIdioma();
		return IdIdioma;
	}

	public static int GetNumberIdioma(string idioma)
	{
		return Array.IndexOf(TotalIdiomas, idioma);
	}

	static string IdiomaDelSistema()
	{
		string sistema = Application.systemLanguage.ToString();
		if (sistema == "Spanish")
			return "es";
		if (sistema == "French")
			return "fr";
		return "en";
	}

	static void CargarTextos()
	{
		ArrayManager = new Hashtable();
		TextosIngles(ArrayManager);
	}

	public static string GetText(string clave)
	{
		if (ArrayManager.Count == 0)
			loadIdioma();
		if (ArrayManager.ContainsKey(clave))
			return (string)ArrayManager[clave];
		string texto = TextoDeTabla(clave);
		return texto != null ? texto : clave;
	}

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
		if (texto == null || longitudLinea <= 0)
			return texto;
		StringBuilder resultado = new StringBuilder();
		string[] parrafos = texto.Split('\n');
		for (int p = 0; p < parrafos.Length; p++) {
			if (p > 0)
				resultado.Append('\n');
			int linea = 0;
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
				resultado.Append(palabra);
				linea += palabra.Length;
			}
		}
		return resultado.ToString();
	}

	/// <summary>
	/// Names kept in the game's tables: ObjectsManager (titles, descriptions), AttacksManager,
	/// ZonesManager and StatsManager. Null when the key is not one of these or the entry is empty.
	/// </summary>
	static string TextoDeTabla(string clave)
	{
		int id;
		// Objeto and Zona are Behaviours made with new, which Unity's == calls null: hence ReferenceEquals.
		if (Numero(clave, "OBJECT_TITLE_", out id) || Numero(clave, "OBJECT_DESCRIPTION_", out id)) {
			if (id >= ObjectsManager.Objects.Length || ReferenceEquals(ObjectsManager.Objects[id], null))
				return null;
			return clave.StartsWith("OBJECT_TITLE_") ? ObjectsManager.Objects[id].Nombre : ObjectsManager.Objects[id].Descripcion;
		}
		if (Numero(clave, "ATTACK", out id)) {
			if (AttacksManager.Attacks == null || id >= AttacksManager.Attacks.Length || AttacksManager.Attacks[id] == null)
				return null;
			return AttacksManager.Attacks[id].namee;
		}
		if (Numero(clave, "ZONA", out id)) {
			foreach (Zona zona in ZonesManager.Zonas) {
				if (!ReferenceEquals(zona, null) && zona.Id == id && zona.Nombre != null)
					return zona.Nombre;
			}
			return null;
		}
		if (Numero(clave, "STAT", out id) && id > 0) {
			Stat estado = StatsManager.Damestat(id);
			return estado != null ? estado.namee : null;
		}
		return null;
	}

	static bool Numero(string clave, string prefijo, out int id)
	{
		id = -1;
		return clave.StartsWith(prefijo) && int.TryParse(clave.Substring(prefijo.Length), out id) && id >= 0;
	}

	static void TextosIngles(Hashtable t)
	{
		// Language names (GuiText).
		t["IdiomaEs"] = "Español";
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
		t["EnviaAtake"] = "#PetName# uses #AttackName# (#AttackPower#) and does #RestPs# damage.";
		t["UsaAtakePreHistory"] = "#PetName# uses #AttackName#.";
		t["NoEfectoAtaque"] = "It had no effect on #PetName#.";
		t["NotCanAttack"] = "#PetName# can't attack: #AttackStado#.";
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
		t["NoCazarMuerto"] = "You can't capture #PetName1#: it has no health left.";
		t["NoPuedesEntrarSinNingunaOcarina"] = "You need an ocarina to capture pets.";
		t["NoTienesOcarina"] = "You don't have the ocarina for this note yet.";

		// Hospital.
		t["IrAlHospital"] = "Go to hospital";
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
}
