/*
 * Holds the game's global settings as static fields: platform flags, ad and billing credentials,
 * store product ids, starting values, prices, victory thresholds, timings, camera positions for
 * each screen, integer screen codes and key names. Most values come from field initializers. The
 * data tables for pets, attacks, zones, shop sections and the rest are declared without values,
 * and Inicializar calls each Configuration loader in a fixed order. Other classes read these
 * fields directly: AnunciosManager checks AnunciosActivados and re-caches at
 * NombreLocationChartBoost, and CambioImagenMalo compares JuegoManager.Pantalla with
 * IntZonaAventura.
 */
using UnityEngine;
using System;


/// <summary>
/// Every member is static and none is const or readonly, so each setting is shared across the
/// program and any class can change it.
/// </summary>
public class Configuration {


	/// <summary>
	/// All three flags default to false, and nothing in this class assigns them.
	/// </summary>
	public static bool VersionVip=false;
	public static bool Amazon=false;
	public static bool Samsung=false;



	/// <summary>
	/// Daily-gift settings have no initializers: strings start null, numbers 0, and the
	/// RegalosPosibles two-dimensional table null until it is assigned.
	/// </summary>
	public static string KeyStringRegaloDiario;
	public static string KeyStringCantidadRegaloDiario;
	public static float SegundosCambioRegalo;
	public static int MinimoRegalosAMostrar;
	public static int MaximoRegalosAMostrar;
	public static int NumeroHorasSiguienteRegalo;
	public static int NumeroHorasFalloSiguienteRegalo;
	public static int MaximoDiaPremio;
	public static int MaximoOpcionesRegalosEnUnDia;
	public static  RegaloDiario [,] RegalosPosibles;


	/// <summary>
	/// Each count and array pair from here down to Historias is declared without a value, so counts
	/// read 0 and arrays are null until something assigns them; indexing an array before then
	/// throws NullReferenceException.
	/// </summary>
	public static int NumeroCategoriasMultiPlayer ;
	public static MultiPlayerLevel [] MultiPlayerLevels;


	public static int NumeroCategorias ;
	public static ShopApartado [] Apartados;

	public static int NumeroDesafios ;
	public static Desafio [] Desafios;

	public static int NumeroStats ;
	public static Stat [] Stats;

	public static int NumeroAtaques ;
	public static Attack [] Attacks;

	public static int NumeroAttacksEffects1 ;
	public static int NumeroAttacksEffects2 ;
	/// <summary>
	/// AttacksEffects is a rectangular two-dimensional array indexed as [a, b], not a jagged array.
	/// </summary>
	public static String [,] AttacksEffects;
	public static int [] TiposAtaqueEspecial;


	
	public static int CantidadPets ;
	public static pet [] Pets;


	public static int CantidadMaximaObjectos;
	public static Objeto [] Objects;

	public static int NumeroZonas ;
	public static Zona [] Zonas;

	public static int NumeroHistorias ;
	public static string [] Historias;

	public static int PrimeraHistoriaInicio ;
	public static int PrimeraHistoriaFinal ;
	public static int PrimeraHistoriaIdEnemigo ;

	/// <summary>
	/// Until it is assigned, Color holds its default (0, 0, 0, 0), which is fully transparent.
	/// </summary>
	public static Color ColorTextoInicio ;

	public static string [] EnemigosFinales;

	/// <summary>
	/// Until it is assigned, this holds the enum's zero value, DayOfWeek.Sunday.
	/// </summary>
	public static System.DayOfWeek DiaDeLaSemana;
	public static Evento [] Eventos;

	/// <summary>
	/// Capture settings have no initializers either: CapturaConAmuletos and
	/// ObjetoSuperiorIncluyeAnterior read false, and the Id and PosBola fields read 0.
	/// </summary>
	public static bool CapturaConAmuletos;
	public static bool ObjetoSuperiorIncluyeAnterior;
	public static int IdObjetoCapturaAlerta;
	public static int IdObjetoCaptura1;
	public static int IdObjetoCaptura2;
	public static int IdObjetoCaptura3;
	public static int IdObjetoCaptura4;
	public static int IdObjetoCaptura5;
	public static int IdObjetoCaptura6;
	public static int IdObjetoCaptura7;
	public static int IdObjetoCaptura8;
	public static float PosBolaA;
	public static float PosBolaS;
	public static float PosBolaD;
	public static float PosBolaF;
	public static float PosBolaH;
	public static float PosBolaJ;
	public static float PosBolaK;
	public static float PosBolaL;
	/// <summary>
	/// multiplica and the floats from Fueras to Regular2 also start at 0 until they are assigned.
	/// </summary>
	public static int multiplica;
	public static float Fueras;
	public static float Regular;
	public static float Regular1;
	public static float Good;
	public static float Perfect;
	public static float Good2;
	public static float Regular2;


	public static string UrlFacebookBelmeRio="https://www.facebook.com/examplestudio";
	public static string UrlTwitterBelmeRio="https://twitter.com/examplestudio";
	public static string UrlTopAndroidGames="http://www.studio.example/top-android-games.html";
	public static string UrlTopIosGames="http://www.studio.example/top-iphone-games.html";




	/// <summary>
	/// From here on, most identifiers come in base and Vip pairs; this class holds both and never
	/// chooses between them.
	/// </summary>
	public static string appItunesTHISAPP="YOUR_ITUNES_APP_ID";
	public static string appItunesTHISAPPVip="";
	public static string appAndroidTHISAPP="tiktakgames.com.MagicDragon";
	public static string appAndroidTHISAPPVip="tiktakgames.com.MagicDragonVip";
	public static string NameAPP="tiktakgames.com.MagicDragon";
	public static string NameAPPVip="tiktakgames.com.MagicDragonVip";
	/// <summary>
	/// Versions are floats, so 2.52 is stored as the nearest float value, and an equality test only
	/// matches a value built the same way.
	/// </summary>
	public static float VersionAPP=2.52f;
	public static float VersionAPPVip=2.52f;
	
	
	


	////////// FLURRY //////////////////////

	public static string IdFlurryAndroid="YOUR_FLURRY_ANDROID_KEY";
	public static string IdFlurryAndroidVip="YOUR_FLURRY_ANDROID_KEY";
	public static string IdFlurryNormal="YOUR_FLURRY_IOS_KEY";
	public static string IdFlurryNormalVip="YOUR_FLURRY_IOS_KEY";


	////////// TAPJOY //////////////////////

	public static string TapjoyStringAndroid1 = "YOUR_TAPJOY_ANDROID_APP_ID";
	public static string TapjoyStringAndroid2 = "YOUR_TAPJOY_ANDROID_SECRET_KEY";
	public static string TapjoyStringAndroid1Vip="";
	public static string TapjoyStringAndroid2Vip="";


	public static string TapjoyStringIos1 = "YOUR_TAPJOY_IOS_APP_ID";
	public static string TapjoyStringIos2 = "YOUR_TAPJOY_IOS_SECRET_KEY";
	public static string TapjoyStringIos1Vip="";
	public static string TapjoyStringIos2Vip="";

	////////// CHARBOOST //////////////////////
	public static string CharBoostAndroidAppId="YOUR_CHARTBOOST_ANDROID_APP_ID";
	public static string CharBoostAndroidAppSignature="YOUR_CHARTBOOST_ANDROID_APP_SIGNATURE";

	public static string CharBoostAmazonAppId="YOUR_CHARTBOOST_AMAZON_APP_ID";
	public static string CharBoostAmazonAppSignature="YOUR_CHARTBOOST_AMAZON_APP_SIGNATURE";
	
	public static string CharBoostIosAppId="YOUR_CHARTBOOST_IOS_APP_ID";
	public static string CharBoostIosAppSignature="YOUR_CHARTBOOST_IOS_APP_SIGNATURE";

	//////////// TWITTER /////////////////////
	
	public static string TwitterApiKey="YOUR_TWITTER_API_KEY";
	public static string TwitterApiSecret="YOUR_TWITTER_API_SECRET";
	public static string TwitterApiKeyVip="";
	public static string TwitterApiSecretVip="";
	
	/// <summary>
	/// Game Center ids for three boards, with Android ids below for the same three names.
	/// </summary>
	public static string NombreLeaderboardGameCenter = "grp.MagicDragon.Victories";
	public static string NombreLeaderboardGameCenterCazado = "grp.MagicDragon.DragonsCatched";
	public static string NombreLeaderboardGameCenterMultiPlayer = "grp.MagicDragon.MultiPlayer";
	
	public static string NombreLeaderboardGameCenterAndroid="YOUR_ANDROID_LEADERBOARD_VICTORIES_ID";
	public static string NombreLeaderboardGameCenterCazadoAndroid="YOUR_ANDROID_LEADERBOARD_CATCHED_ID";

	public static string NombreLeaderboardGameCenterMultiPlayerAndroid="YOUR_ANDROID_LEADERBOARD_MULTIPLAYER_ID";

	
	public static string UrlMailBelmeRio="mailto:support@studio.example?subject=MagicDragon";
	public static string UrlForum ="http://forum.example/forum/viewforum.php?f=20";
	
	public static string KeySecure1="YOUR_KEY_SECURE_1";
	public static string KeySecure2="YOUR_KEY_SECURE_2";
	public static string KeySecure3="YOUR_KEY_SECURE_3";
	public static string KeySecure4="YOUR_KEY_SECURE_4";
	public static string KeySecure5="YOUR_KEY_SECURE_5";
	
	public static string UrlFacebook="http://www.gameserver.example/dragons/index.php";
	public static string UrlServer="http://www.gameserver.example/dragons/";
	public static string UrlTipos="http://www.studio.example/MagicDragonTypes.php";
	


	public static string UrlVerification="http://www.gameserver.example/dragons/verification.php?receipt=";
	
	/// <summary>
	/// Has the form ComprasManager.Inicializar takes as SecretGoogle, which it passes to IAP.init
	/// before requesting products.
	/// </summary>
	public static string SecretGOOGLEIAB="YOUR_GOOGLE_PLAY_LICENSE_KEY";
	public static string SecretGOOGLEIABVip="YOUR_GOOGLE_PLAY_LICENSE_KEY";

	
	
	 
	/// <summary>
	/// Every AnunciosManager method checks this first; when it is false, nothing is initialized,
	/// cached or shown, and SetListeners subscribes no handlers.
	/// </summary>
	public static bool AnunciosActivados=true;


	/// <summary>
	/// The location that the finish handler re-caches after any interstitial closes, whatever
	/// location was shown.
	/// </summary>
	public static string NombreLocationChartBoost="BatallaPerdida";


	/// <summary>
	/// Ten base and ten Vip product ids of the kind ComprasManager.HacerCompra takes as
	/// Identificador; after a Google purchase succeeds, the productId is saved under UltimaCompra
	/// and later sent with PurchaseSucc.
	/// </summary>
	public static string PagoTeraCoins1 = "tiktakgames.com.33magicdiamonds2";
	public static string PagoTeraCoins2 = "tiktakgames.com.67magicdiamonds2";
	public static string PagoTeraCoins3 = "tiktakgames.com.127magicdiamonds2";
	public static string PagoTeraCoins4 = "tiktakgames.com.209magicdiamonds2";
	public static string PagoTeraCoins5 = "tiktakgames.com.341magicdiamonds2";
	public static string PagoTeraCoins6 = "tiktakgames.com.699magicdiamonds2";
	public static string PagoTeraCoins7 = "tiktakgames.com.1699magicdiamonds2";
	public static string PagoTeraCoins8 = "tiktakgames.com.3398magicdiamonds2";
	public static string PagoTeraCoins9 = "tiktakgames.com.209magicdiamonds2offer";
	public static string PagoTeraCoins10 = "tiktakgames.com.67magicdiamonds2offer";

	public static string PagoTeraCoins1Vip = "tiktakgames.com.33Magicdiamonds2Vip";
	public static string PagoTeraCoins2Vip = "tiktakgames.com.67Magicdiamonds2Vip"; 
	public static string PagoTeraCoins3Vip = "tiktakgames.com.127Magicdiamonds2Vip"; 
	public static string PagoTeraCoins4Vip = "tiktakgames.com.209Magicdiamonds2Vip"; 
	public static string PagoTeraCoins5Vip = "tiktakgames.com.341Magicdiamonds2Vip"; 
	public static string PagoTeraCoins6Vip = "tiktakgames.com.699Magicdiamonds2Vip"; 
	public static string PagoTeraCoins7Vip = "tiktakgames.com.1699Magicdiamonds2Vip"; 
	public static string PagoTeraCoins8Vip = "tiktakgames.com.3398Magicdiamonds2Vip"; 
 	public static string PagoTeraCoins9Vip = "tiktakgames.com.209Magicdiamonds2offerVip"; 
	public static string PagoTeraCoins10Vip = "tiktakgames.com.67Magicdiamonds2offerVip"; 
	
// ------------ AL EMPEZAR -------- //
	
	public static string ObjetosAlInicio="";
	public static string ObjetosAlInicioVip="";

	public static int PetInicio1=20;
	public static int PetInicio2=17;
	public static int PetInicio3=35;

	public static int PetInicio4=20;
	public static int NumeroTipos=17;


	public static int level_in_start = 3;	
	
	
	/// <summary>
	/// Each price has a Vip twin set to 0.
	/// </summary>
	public static int PrecioDiamantesCambiarColor = 11;
	public static int PrecioDiamantesCambiarColorVip = 0;
	public static int PrecioDiamantesCustomize = 33;
	public static int PrecioDiamantesCustomizeVip = 0;
	
	/// <summary>
	/// Starting amount, with the Vip twin higher: 250 against 32.
	/// </summary>
	public static int FichasAlEmpezar = 32;
	public static int FichasAlEmpezarVip = 250;
	

	
public static int NumeroPersonajesEnImagenGrande = 73;
	
	

	
	
	
	
	/// <summary>
	/// Android texture sizes are half the iOS ones: 256 and 128 against 512 and 256.
	/// </summary>
	public static int TamanoPetsIos = 512;
	public static int TamanoCarasIos = 256;
	
	public static int TamanoPetsAndroid = 256;
	public static int TamanoCarasAndroid = 128;

	public static int MultiplicadorTiempoCurarPets = 3;

	public static int MultiplicarVueloPorDistancia = 10;
	

	
	
	public static int CantidadPorPaginaMultiJugador =  3;
	

	
	public static int NumeroMascotasPagina = 12;
	public static int NumeroAnimacionesEntrada = 2;
	public static int NumeroBotonesExtraHospital = 3;
	
	
	
	
	public static float TiempoMostarInjuredEffect = 1f;
	public static float TiempoMostarInjuredEffectConChoque = 2f;


	public static float TiempoMaxMostrarAttackEffect = 3f;
	

	
	public static float TiempoMostrarEffectEstado = 3f;
	public static float TiempoMostrarPrecargaBatalla = 3f;
	

	
	public static int Divisor_Victorias_Pets = 11;
	
public static int DiamantesRate = 15;

	public static float DineroMultiplayer = 500f;
	public static float DineroMultiplicator3 = 100f;


	public static int MinimoPersonalizar = 0;
	/// <summary>
	/// Victory thresholds climb strictly through 4, 7, 11, 14, 18, 22 and 26; Victorias6o6Pets
	/// shares 26 with VictoriasBotonesExtraAtake3.
	/// </summary>
	public static int Victorias2Pets= 4;
	public static int Victorias3Pets= 7;
	public static int Victorias4Pets = 11;
	public static int Victorias5Pets =14;
	public static int Victorias6Pets =18;
	public static int Victorias5o6Pets =22;
	public static int Victorias6o6Pets = 26;
	
	
	
	/// <summary>
	/// VictoriasTambores alone is negative; the extra-attack thresholds run 24 to 26, and
	/// VictoriasEsfercaCura follows at 27.
	/// </summary>
	public static int VictoriasTambores = -1;
	public static int VictoriasBotonesExtraAtake1 =24;
	public static int VictoriasBotonesExtraAtake2 = 25;
	public static int VictoriasBotonesExtraAtake3 = 26;

	public static int VictoriasEsfercaCura = 27;
	
	
	public static int DineroPorPublicar =500;
	
	
	public static int FichasCambioTeraCoins = 33;
	public static int TeraCoinsCambioTeraCoins = 100000;
	
	public static int MaximoPets = 1000;
	
	
	
	
	public static int CantidadAfinidadBatallaPrimero=5;
	public static int CantidadAfinidadBatallaNormal=2;
	public static float VelocidadAfinidadBatalla=2f;
	public static int MinimoAfinidad=20;
	public static float TiempoMinimoAfinidad=24f;
	public static float CuantoBajamosPorHoraAlSegundoDia=4f;
	public static float SegundosAntesDeEsferaDeCura=30f;

	 /// <summary>
	 /// Unlike the fixed positions, Equipo and Tutorial are read from the scene objects named
	 /// Equipo and DTutorial when the static fields initialize, with z forced to 0. Both objects
	 /// must be in the loaded scene before Configuration is first touched, because GameObject.Find
	 /// returns null when an object is missing and reading transform on null throws.
	 /// </summary>
	 public static Vector3 Equipo_Position = new Vector3(GameObject.Find("Equipo").transform.position.x, GameObject.Find("Equipo").transform.position.y, 0f);
        public static Vector3 Tutorial_Position = new Vector3(GameObject.Find("DTutorial").transform.position.x, GameObject.Find("DTutorial").transform.position.y, 0f); 
        /// <summary>
        /// Several screens share x and y and differ only in z, such as Aventura and Historia at x
        /// 383, or Mercado and Customize at x -70.
        /// </summary>
        public static Vector3 Biblioteca_Position = new Vector3(246f, 0f, 15.5f);
        public static Vector3 Menu_Position = new Vector3(41.6f, 0f, 17.58691f);
		public static Vector3 MenuMultiPlayer_Position = new Vector3(22f, 0f, 17.58691f);
		public static Vector3 Eventos_Position = new Vector3(-40f, 0f, 17.58691f);
        public static Vector3 Loading_Position = new Vector3(-21f, 0f, 15.6f);
        public static Vector3 Hospital_Position = new Vector3(63.2f, -0.5981598f, 17.58691f);
        public static Vector3 Zones_Position = new Vector3(83f, 0f, 17f);
        public static Vector3 Mercado_Position = new Vector3(-70f, 0f, 17f);
		public static Vector3 Customize_Position = new Vector3(-70f, 0f, 15.6f);

        public static Vector3 Aventura_Position = new Vector3(383f, 0f, 17f);
        public static Vector3 Historia_Position = new Vector3(383f, 0f, 14f);

        public static Vector3 Color_Position = new Vector3(-150f, 0f, 17f);
        public static Vector3 Configuration_Position = new Vector3(164f, 0f, 15.6f);
        public static Vector3 Batalla_Position = new Vector3(106.0623f, 0f, 20f);
        public static Vector3 CapturarPet_Position = new Vector3(205.3246f, 0f, 18f);
        public static Vector3 Mochila_Position = new Vector3(185f, 0f, 15.6f);
		public static Vector3 Tienda_Position = new Vector3(226f, 0f, 15.6f);

        /// <summary>
        /// The two alert positions sit near y 25 with z 1 and 0.5, unlike the screen positions
        /// above at y 0; the particle position is close to Batalla's x (106.06 against 106.0623),
        /// with z 18 instead of 20.
        /// </summary>
        public static Vector3 NewBattlAlerte_Position = new Vector3(153.4483f, 24.92623f, 1f);
        public static Vector3 NewResultBAttle_Position = new Vector3(197.0759f, 25.02224f, 0.5f);
        public static Vector3 PosiciionParticulasBatalla = new Vector3(106.06f, 0f, 18f);
		
		
		 /// <summary>
		 /// Screen codes run from 1 to 22 with no gaps or repeats. CambioImagenMalo compares
		 /// JuegoManager.Pantalla with IntZonaAventura. These are static fields, not constants, so
		 /// any code can reassign them at runtime.
		 /// </summary>
		 public static int IntZonaAventura = 1;
        public static int IntTienda = 2;
        public static int IntAventura = 3;
        public static int IntBatalla = 4;
        public static int IntComprando = 5;
        public static int IntMochila = 6;
        public static int IntBiblioteca = 7;
        public static int IntEquipMochila = 8;
        public static int IntConfiguracion = 9;
        public static int IntEquip = 10;
        public static int IntInfoBiblioteca = 11;
        public static int IntHospital = 12;
        public static int IntSelectPet = 13;
        public static int IntHistoria = 14;
        public static int IntMenu = 15;
        public static int IntCostumize = 16;
        public static int IntCaptura = 17;
        public static int IntCargando = 18;
        public static int IntEsperandoBatalla = 19;
        public static int IntMercado = 20;
        public static int IntMultiPlayer = 21;
		public static int IntEventos = 22;
		
		
/// <summary>
/// Key name strings; if one is changed, anything looked up by the old string is no longer matched.
/// </summary>
public static string KeyPrimeraVEz = "AdventuresOfTerapetsPrimeraVez";
public static string KeyPrimeraVEzCustomize = "AdventuresOfTerapetsPrimeraVezCustomize";
		
		
		
		
		
	public static string KeyUserVictorias = "victoriasTerapets";
	public static string KeyUserCombates = "combatesTerapets";

	public static string KeyUserVictoriasMultiJugador = "VictoriasMultiJugador";
	public static string KeyUserCombatesMultiJugador = "CombatesMultiJugador";

	public static string KeyUserDinero = "dineroTerapets";
	public static string KeyUserFichas = "fichasTerapets";
	public static string KeyUserBiblioteca = "BibliotecaTerapets";
	public static string KeyUserPets = "MascotasTerapets";
	public static string KeyUserObjetos = "ObjetosTerapets";

	public static string KeyUserAfinidad = "FechaAfinidadTerapetsenHORAS";
	
	
	
	public static int PorcenatjeDePetsRarosExplore=5;
	public static int PorcenatjeDePetsRarosFight=15;
	public static int ProbabilidadDeSalirPetSalvaje = 1900;
	
	
	
	/// <summary>
	/// Runs the thirteen loaders once each, in this fixed order, and calling it again reruns them
	/// all. Touching Configuration first runs the static initializers, including the
	/// GameObject.Find lookups for Equipo and DTutorial.
	/// </summary>
	public static void Inicializar ()
	{
		ConfigurationMultiPlayer.Inicializar ();
		ConfigurationTienda.Inicializar ();
		ConfigurationDesafios.Inicializar ();
		ConfigurationStats.Inicializar ();
		ConfigurationAttacks.Inicializar ();
		ConfigurationPets.Inicializar ();
		ConfigurationItems.Inicializar ();
		ConfigurationZones.Inicializar ();
		ConfigurationEnemigos.Inicializar ();
		ConfigurationHistoria.Inicializar ();
		ConfigurationRegaloDiario.Inicializar ();
		ConfigurationEventos.Inicializar ();
		ConfigurationCapture.Inicializar ();
	}

}
