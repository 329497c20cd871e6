// The shop (J21), the key shop (J22), the exchange (J23), the market (J27), customize (J28)
// and a pet's colour (J29), each from the start through the host's commands.
using UnityEngine;
using Xunit;

public class ShopTests
{
	/// <summary>
	/// A pet record whose last field is the colour that the PetColour tests read as ColorCazado (0
	/// here). The market tests copy it with "Flamy" replaced by "Second" to get a second pet with
	/// the same stats.
	/// </summary>
	const string Flamy = "17,5,Flamy,20,12,10,11,9,9,0,1,1,1,1,1,1,20,0,0,0,-1,1@2,0,0";
	/// <summary>
	/// The first row of the open shop list. Row reads the object behind it, and tapping it either
	/// buys or opens a sub-category.
	/// </summary>
	const string Shop = "ScrollBarTienda/ScrollTienda0/Comprar";
	const string BuyDialog = "AlertasComprarTienda(Clone)/AlertRect";

	// A saved game (the start opens the menu) with this wallet; `flags` are keys set to 1.
	static void SavedGame(int coins, int diamonds, string pets = Flamy, string objects = "", params string[] flags)
	{
		// NewSave deletes this run's prefs file and reloads it, so the Set* calls below are the
		// whole save.
		GameRun.NewSave();
		// Flags such as KeyPrimeraVEzCustomize are set to 1 before the wallet, which marks those
		// one-time steps as already done.
		foreach (string flag in flags) PlayerPrefs.SetInt(flag, 1);
		PlayerPrefs.SetString(Configuration.KeyUserPets, pets);
		PlayerPrefs.SetString(Configuration.KeyUserObjetos, objects);
		PlayerPrefs.SetInt(Configuration.KeyUserDinero, coins);
		PlayerPrefs.SetInt(Configuration.KeyUserFichas, diamonds);
		PlayerPrefs.SetInt(Configuration.KeyPrimeraVEz, 1);
		// Start writes the seeded prefs before the program reads them. The 30 frames let the first
		// screen settle before any command is sent.
		GameRun.Start();
		GameRun.Play("frames 30");
	}

	// The object on the row's buy button, and the taps that buy it.
	static Objeto Row(string row)
	{
		// The IdObjeto on the row's PulsoObjeto is looked up in the catalogue, so the tests take
		// price and category from whatever comes first instead of fixing them.
		return ObjectsManager.GetObject(GameObject.Find(row).GetComponent<PulsoObjeto>().IdObjeto);
	}
	static void Buy(string row)
	{
		// The first tap opens the buy dialog and the second pays. The same taps pay diamonds for a
		// pet and coins for a potion, as the asserts of ShopBuy show.
		GameRun.Play("click " + row + " PulsoObjeto ComprarTienda", "click " + BuyDialog + "/BotonComprar Button PagarConTeraCoins");
	}

	[Fact] public void ShopSellsAPetForDiamondsAndAnObjectForCoinsOnAnotherTab() { GameRun.Run(typeof(ShopTests), nameof(ShopBuy)); }
	static void ShopBuy()
	{
		// Both wallets are large enough for one purchase of each kind.
		SavedGame(10000, 1000);
		GameRun.Play("click Tienda BotonesMenu");                 // opens on the pets tab
		Objeto pet = Row(Shop);
		Buy(Shop);
		// The dialog's exit animation ends by closing it (DeleteAlertss on AlertRect).
		GameRun.Play("click " + BuyDialog + " DeleteAlertss", "event " + BuyDialog + " DeleteAlerts");
		// Boton2 opens the second tab, whose first row is paid in coins.
		GameRun.Play("click FondoTienda/Botones/Boton2 ShopMenuButtons");
		Objeto potion = Row(Shop);
		// These taps are split, unlike Buy, so the dialog's price can be read while the dialog is
		// open.
		GameRun.Play("click " + Shop + " PulsoObjeto ComprarTienda");
		// Fichas is a string, and the dialog shows it unchanged.
		Assert.Equal(potion.Fichas, GameRun.Text(BuyDialog + "/TxtPrecioOBJ"));
		GameRun.Play("click " + BuyDialog + "/BotonComprar Button PagarConTeraCoins");

		Assert.Equal("Pets", pet.Categoria);
		Assert.Equal("InGame", potion.Categoria);
		// The pet cost FichasDePago diamonds, while the potion's Fichas string is parsed as a coin
		// price.
		Assert.Equal(1000 - pet.FichasDePago, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal(10000 - int.Parse(potion.Fichas), PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		// The bought pet is appended after Flamy, so it is the second '#' entry, starting with its
		// Caracter1 and then 3.
		Assert.StartsWith(pet.Caracter1 + ",3,", PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#')[1]);
		// The objects list held nothing, so it now holds one entry, "id,count", with a count of 1.
		Assert.Equal(potion.Id + ",1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		// The shop's diamond counter must match the saved value; concatenating with "" turns the
		// int into text.
		Assert.Equal(1000 - pet.FichasDePago + "", GameRun.Text("FondoTienda/TiendaDiamantes"));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void ShopCategoryTilesOpenTheirCategoryAndTooFewDiamondsOffersDiamonds() { GameRun.Run(typeof(ShopTests), nameof(ShopTilesAndShortfall)); }
	static void ShopTilesAndShortfall()
	{
		SavedGame(10000, 5);
		GameRun.Play("click Tienda BotonesMenu", "click FondoTienda/Botones/Boton5 ShopMenuButtons");
		// Equipment -> its first tile, then that one's first tile, down to objects.
		for (int level = 0; level < 3 && GameObject.Find(Shop).GetComponent<PulsoObjeto>().Tipo == "Apartado"; level++) {
			GameRun.Play("click " + Shop + " PulsoObjeto ComprarTienda");
		}
		Objeto boost = Row(Shop);
		Assert.Equal("Equipar", boost.Categoria);
		Assert.True(boost.FichasDePago > 5);
		Buy(Shop);
		// Line breaks in the alert text are replaced by spaces before the comparison.
		Assert.Equal("You don't have enough diamonds.", GameRun.Text("AlertasObtenTeraCoins(Clone)/AlertRect/AlertTextObterCoint").Replace("\n", " "));
		// A failed buy gives nothing and takes nothing.
		Assert.False(UsersManager.Player.TieneObjeto(boost.Id));
		Assert.Equal(5, UsersManager.Player.Fichas);
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void KeyShopOpensAndSellsAKeyObjectForDiamonds() { GameRun.Run(typeof(ShopTests), nameof(KeyShop)); }
	static void KeyShop()
	{
		SavedGame(100, 100);
		GameRun.Play("click BotonLlaveTienda Button BotonLlaveTienda", "frames 80");
		Assert.Equal(Configuration.IntComprando, JuegoManager.Pantalla);
		Assert.Equal(Configuration.Tienda_Position.x, Camera.main.transform.position.x, 1);
		Assert.Equal("Zone Keys", GameObject.Find("OBJETOSBACKPACK105").tag);
		GameRun.Play("click OBJETOSBACKPACK101 Button");          // its "Key Objects" row
		// The key shop's list is a cloned ScrollBar, so its path differs from Shop.
		Objeto key = Row("ScrollBar(Clone)/ScrollTienda/Comprar");
		Buy("ScrollBar(Clone)/ScrollTienda/Comprar");

		Assert.Equal("Key Objects", key.Categoria);
		Assert.Equal(100 - key.FichasDePago, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal(key.Id + ",1", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void TooFewCoinsOffersTheExchangeAndTooFewDiamondsThenTheDiamondStore() { GameRun.Run(typeof(ShopTests), nameof(Exchange)); }
	static void Exchange()
	{
		// 100 coins is too few for the potion, and 40 diamonds allows exactly one exchange.
		SavedGame(100, 40);
		GameRun.Play("click Tienda BotonesMenu", "click FondoTienda/Botones/Boton2 ShopMenuButtons");
		Buy(Shop);
		const string Offer = "AlertasObtenTeraCoins2(Clone)/AlertRect";
		Assert.Contains("100000", GameRun.Text(Offer + "/AlertTextObterCoint"));
		GameRun.Play("click " + Offer + "/BotonCambiar Button ObternerTeracoins2");
		// After one exchange 7 diamonds remain, which pins FichasCambioTeraCoins at 33. HubTerDats
		// showing 100100 pins TeraCoinsCambioTeraCoins at 100000.
		Assert.Equal(40 - Configuration.FichasCambioTeraCoins, UsersManager.Player.Fichas);
		Assert.Equal(100 + Configuration.TeraCoinsCambioTeraCoins, UsersManager.Player.dinero);
		Assert.Equal("100100", GameRun.Text("HubTerDats"));
		// A successful exchange does not open the diamond store.
		Assert.True(GameObject.Find("AlertComprarTeraCoinNew") == null);
		// 7 diamonds is below the 33 an exchange costs, so the tap opens the diamond store and
		// converts nothing.
		GameRun.Play("click " + Offer + "/BotonCambiar Button ObternerTeracoins2");   // 7 diamonds left
		Assert.Equal(7, UsersManager.Player.Fichas);
		Assert.True(GameObject.Find("AlertComprarTeraCoinNew") != null);
		Assert.Empty(Engine.Exceptions);
	}

	// The market is reached from the adventure map, whose drawing AdventureTests checks: only what the market adds is checked.
	static int EnterMarket()
	{
		GameRun.Play("click JugarAventura BotonesMenu", "frames 20");
		// Exceptions are counted before entering the market, so Market and MarketRules check only
		// those the market adds.
		int before = Engine.Exceptions.Count;
		GameRun.Play("click IrAlMercado VolverMenu", "frames 30");
		return before;
	}
	// Accepts the deal on the market's i-th row, as shown (its name tells the offer, price and currency).
	static void Deal(int i)
	{
		int n = 0;
		// Rows are counted in transform order, not by offer index. A row that is bought or sold
		// shifts the later rows up, and an index past the end does nothing.
		foreach (Transform row in GameObject.Find("Mercado/MercadoPadre").transform) {
			if (n++ == i) {
				// The row's button opens a confirmation, and HubBotFonCoint accepts it.
				GameRun.Play("click Mercado/MercadoPadre/" + row.name + "/Boton PastMercado", "click AlertasComprarMercado(Clone)/AlertRect/HubBotFonCoint PastMercado");
				return;
			}
		}
	}

	[Fact] public void MarketBuysPetsForDiamondsAndCoinsAndSellsPetsAndObjects() { GameRun.Run(typeof(ShopTests), nameof(Market)); }
	static void Market()
	{
		// Objects 8 and 9 are held once each, while object 7 has a count of 0.
		SavedGame(100000, 1000, Flamy + "#" + Flamy.Replace("Flamy", "Second"), "7,0#8,1#9,1");	// 7 used up in a battle
		int before = EnterMarket();
		Assert.Equal(Configuration.IntMercado, JuegoManager.Pantalla);
		// The listing is cloned so that offers[] keeps its indices while purchases change the
		// shown rows.
		PetsMercado[] offers = (PetsMercado[])MercadoManager.ListadoPets.Clone();   // 0-2 for diamonds, 3-9 for coins
		Deal(4);
		Deal(0);
		// With row 0 bought, rows read 1,2,3,…, so row 2 is offer 3.
		Deal(2);                                                  // the fourth offer, shown third now
		Assert.Equal(1000 - offers[0].Precio, UsersManager.Player.Fichas);
		// Offers 4 and 3 were paid in coins, and only offer 0 was paid in diamonds.
		int coins = 100000 - offers[4].Precio - offers[3].Precio;
		Assert.Equal(coins, UsersManager.Player.dinero);
		// The pets are Flamy, Second, offer 4, offer 0 and offer 3, so index 4 must be the
		// listing's own offer 3 object.
		Assert.Same(offers[3], UsersManager.Player.Pets[4]);

		GameRun.Play("click VenderPets MercadoBotones");
		// Prices are read before selling: entry 1 is Second and entry 2 is offer 4, the first pet
		// bought.
		coins += MercadoManager.misPets[1].Precio + MercadoManager.misPets[2].Precio;
		// After row 1 is sold the next pet moves up, so row 1 is tapped twice.
		Deal(1);                                                  // Second
		Deal(1);                                                  // then the pet bought first
		GameRun.Play("click VenderObjetos MercadoBotones");
		// Row 0 is sold twice, and the saved "7,0" below shows that objects 8 and 9 were sold
		// rather than 7.
		coins += int.Parse(ObjectsManager.GetObject(8).Fichas) + int.Parse(ObjectsManager.GetObject(9).Fichas);
		Deal(0);
		Deal(0);

		string[] saved = PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#');
		Assert.Equal(3, saved.Length);
		Assert.StartsWith("17,5,Flamy,", saved[0]);
		// Flamy, offer 0 and offer 3 remain.
		Assert.StartsWith(offers[0].id_pet + ",", saved[1]);
		Assert.Equal(coins, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		Assert.Equal(1000 - offers[0].Precio, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal("7,0", PlayerPrefs.GetString(Configuration.KeyUserObjetos));
		// The asserts compare against the count taken on entry, not against an empty list, since
		// the map's exceptions belong to AdventureTests.
		Assert.Equal(before, Engine.Exceptions.Count);
	}

	// Selling counts the rows left (Reposicionar1): with two pets one sells, the last one is refused.
	[Fact] public void MarketSellsOneOfTwoPetsKeepsTheLastAndSendsShortDiamondsToTheStore() { GameRun.Run(typeof(ShopTests), nameof(MarketRules)); }
	static void MarketRules()
	{
		// With 0 diamonds the diamond-priced first row cannot be bought.
		SavedGame(100000, 0, Flamy + "#" + Flamy.Replace("Flamy", "Second"));
		int before = EnterMarket();
		Deal(0);
		// No pet was added, and the diamond store opened instead.
		Assert.Equal(2, UsersManager.Player.getnumberTotalPets());
		Assert.True(GameObject.Find("AlertComprarTeraCoinNew") != null);
		GameRun.Play("click VenderPets MercadoBotones");
		// Flamy's price is read before the sale removes its row.
		int coins = 100000 + MercadoManager.misPets[0].Precio;
		Deal(0);                                                  // Flamy: sold
		Assert.Equal(coins, UsersManager.Player.dinero);
		Deal(0);                                                  // Second, the last: refused
		Assert.Equal(IdiomaManager.GetTextMulti("NoPuedesVenderPet", 25), GameRun.Text("AlertaEquiparObjeto(Clone)/AlertRect/AlertText"));
		Assert.Equal(coins, PlayerPrefs.GetInt(Configuration.KeyUserDinero));
		string[] saved = PlayerPrefs.GetString(Configuration.KeyUserPets).Split('#');
		Assert.Single(saved);
		Assert.StartsWith("17,5,Second,", saved[0]);
		Assert.Equal(before, Engine.Exceptions.Count);
	}

	/// <summary>
	/// CustomizedStart does not call NewSave, so it loads the prefs that Engine.Quit wrote at the
	/// end of Customize.
	/// </summary>
	[Fact] public void CustomizeSavesTheFirstLookForFree() { GameRun.Run(typeof(ShopTests), nameof(Customize)); GameRun.Run(typeof(ShopTests), nameof(CustomizedStart)); }
	static void Customize()
	{
		SavedGame(100, 50);
		GameRun.Play("click Customizacion BotonesMenu");
		// The hair colour is read before the taps, for the wrap-around check below.
		int hair = AccionesBotones.NumColorPelo;
		GameRun.Play("click CambioSexo AccionesBotones", "event CambioSexo ActiveButtons",   // the end of the switch animation
			"click CambioOjos AccionesBotones", "click CambioOjos AccionesBotones", "click CambioCaras AccionesBotones",
			"click CambioCejas AccionesBotones", "click CambioRopa AccionesBotones", "click CambioRopa AccionesBotones",
			"click CambioPelo AccionesBotones", "click CambioPelo AccionesBotones", "click CambioColor AccionesBotones",
			"click Guradar AccionesBotones");

		// The taps leave the hair colour one past where it started, wrapping to 0 once it reaches
		// MaximoColorPelo.
		Assert.Equal((hair + 1) % PersonajesManager.MaximoColorPelo, AccionesBotones.NumColorPelo);
		// Each look key is built from KeyPrimeraVEz by replacing "PrimeraVez" with the part's
		// name.
		Assert.Equal(AccionesBotones.NumColorPelo, PlayerPrefs.GetInt(Configuration.KeyPrimeraVEz.Replace("PrimeraVez", "ColorPelo")));
		Assert.Equal(JuegoManager.Jugadores.Person.CadenaTexto, PersonajesManager.CargarPersonaje());
		Assert.Equal(28, PersonajesManager.CargarPersonaje().Length);	// two characters for each of the fourteen parts and colours
		Assert.True(PlayerPrefs.HasKey(Configuration.KeyPrimeraVEzCustomize));
		// The first save of a look costs no diamonds.
		Assert.Equal(50, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.True(GameObject.Find("Customize") == null);
		Assert.Empty(Engine.Exceptions);
		Engine.Quit();	// the host stops: the save is written
	}
	static void CustomizedStart()
	{
		GameRun.Start();
		GameRun.Play("frames 30");
		Assert.Equal(28, PersonajesManager.CargarPersonaje().Length);
		Assert.Equal(PersonajesManager.CargarPersonaje(), JuegoManager.Jugadores.Person.CadenaTexto);	// the saved look, loaded
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void CustomizeChargesALaterSaveOnlyOnceConfirmed() { GameRun.Run(typeof(ShopTests), nameof(CustomizeAgain)); }
	static void CustomizeAgain()
	{
		// Passing KeyPrimeraVEzCustomize as a flag uses up the free first save.
		SavedGame(100, 50, Flamy, "", Configuration.KeyPrimeraVEzCustomize);
		GameRun.Play("click Customizacion BotonesMenu", "click CambioRopa AccionesBotones", "click CambioColor AccionesBotones",
			"click Guradar AccionesBotones");
		// Saving alone charges nothing until the confirmation is tapped.
		Assert.Equal(50, UsersManager.Player.Fichas);
		GameRun.Play("click AlertasEstasSeguro(Clone)/AlertRect/HubBotFonCoint BtnEstasSeguro");
		Assert.Equal(50 - Configuration.PrecioDiamantesCustomize, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Equal(AccionesBotones.NumColorRopa, PlayerPrefs.GetInt(Configuration.KeyPrimeraVEz.Replace("PrimeraVez", "ColorRopa")));
		Assert.Empty(Engine.Exceptions);
	}

	[Fact] public void PetColourPreviewsStylesAndKeepsThePaidOne()
	{
		GameRun.Run(typeof(ShopTests), nameof(PetColour));
		GameRun.Run(typeof(ShopTests), nameof(PetColourNoneChosen));
	}
	static void PetColour()
	{
		SavedGame(100, 20);
		GameRun.Play("click EquipoBotonMenu BotonesMenu", "frames 30", "click Equipo/Pet0 InfoVerFicha PosPet=0",
			"click Biblioteca2PetSoloMio(Clone)/CambiarColor CabiarPetColor", "click ColoresPet/Estilo1 EstilosColores",
			"click ColoresPet/Estilo3 EstilosColores", "click ColoresPet/Aceptar EstilosColores");
		// Estilo3 was the last style tapped, so it is the previewed colour, while the pet keeps 0
		// until payment.
		Assert.Equal(3, EstilosColores.ColorActual);
		Assert.Equal(0, UsersManager.Player.Pets[0].ColorCazado);
		GameRun.Play("click AlertasEstasSeguro(Clone)/AlertRect/HubBotFonCoint BtnEstasSeguro");
		Assert.Equal(3, UsersManager.Player.Pets[0].ColorCazado);
		// The pet record's final field now carries the paid colour instead of Flamy's 0.
		Assert.EndsWith(",3", PlayerPrefs.GetString(Configuration.KeyUserPets));
		Assert.Equal(20 - Configuration.PrecioDiamantesCambiarColor, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		// After paying, the game returns to the library screen.
		Assert.Equal(Configuration.IntBiblioteca, JuegoManager.Pantalla);
		Assert.Empty(Engine.Exceptions);
	}

	// Accepted with no style tapped: the pet keeps its colour and nothing is paid.
	static void PetColourNoneChosen()
	{
		SavedGame(100, 20);
		GameRun.Play("click EquipoBotonMenu BotonesMenu", "frames 30", "click Equipo/Pet0 InfoVerFicha PosPet=0",
			"click Biblioteca2PetSoloMio(Clone)/CambiarColor CabiarPetColor", "click ColoresPet/Aceptar EstilosColores",
			"click AlertasEstasSeguro(Clone)/AlertRect/HubBotFonCoint BtnEstasSeguro");
		Assert.Equal(0, UsersManager.Player.Pets[0].ColorCazado);
		Assert.EndsWith(",0", PlayerPrefs.GetString(Configuration.KeyUserPets));
		// The confirmation was still tapped, yet the 20 diamonds are untouched.
		Assert.Equal(20, PlayerPrefs.GetInt(Configuration.KeyUserFichas));
		Assert.Empty(Engine.Exceptions);
	}
}
