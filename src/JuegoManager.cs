using UnityEngine;
using System;

/// <summary>
/// Estado central del juego: pantalla actual, camara (una sola escena, cada pantalla es una posicion de
/// camara), HUD, dibujado de pantallas y el arranque del juego (Main.Start llama a InicializarJuego).
/// Las constantes de pantallas y posiciones viven en Configuration.
/// </summary>
public class JuegoManager : MonoBehaviour
{
	// ---- Estado de pantalla ----
	public static int Pantalla = Configuration.IntMenu;
	public static bool Move = false;			// la camara se esta moviendo (MoveCamera): botones y pantallas esperan
	public static bool DesdeAventure = false;	// la pantalla (hospital, equipo, ajustes) se abrio desde la aventura
	public static bool Camdrag = false;
	public static bool IsHealing = false;		// cuenta atras del hospital en marcha (HospitalManager)
	public static bool AnimacionMuerto = false;	// InjuredEffects avisa de que acabo la animacion del pet muerto
	public static bool TutorialCaptura = false;	// flechas del tutorial en la captura (BotonesBatalla -> CapturaBolas)
	public static bool CargandoMapasDescargadosCache = false;	// attakm: todas las zonas descargadas
	public static int Calidad = 0;
	public static int DiamReinit = -1;			// diamantes guardados al reiniciar (BotonReinicio); -1 = ninguno
	public static int TotalPS_mayor = 0;		// mayor TOTAL_PS del equipo (DrawPetsHospital), base del tiempo de cura
	public static string TipoDePersona;			// "Chico" / "Chica" (BotonCHico / BotonCHica)
	public static Jugador Jugadores;			// el jugador local: su Personaje guarda la cadena del aspecto
	public static Texture2D TexturaCapturaPantalla;	// ultima captura de pantalla (CapturarPantalla)
	public static byte[] PublicarCapturaPantalla;		// la misma en PNG para publicarla (BtnPublicar)

	// ---- Valores que Configuration no tiene ----
	public static int ValorPorCurar = 5;		// diamantes por curar ya a todos los pets
	public static float MinPowerAttack = 10f;	// menor power (no nulo) de AttacksManager.loadataques
	public static float MaxPowerAttack = 210f;	// mayor power de AttacksManager.loadataques
	public static int MinimoDinero = 500;		// monedas por ganar un combate, mas Needed de la zona por los multiplicadores
	public static int DineroMultiplicator = 100;
	public static int DineroMultiplicator2 = 50;
	// Captura: multiplicador por estado del pet (7o valor de new Stat(...) en ConfigurationStats)
	public static float MultiplicadorCaptureFrozen = 0.7f;
	public static float MultiplicadorCaptureAsleep = 0.7f;
	public static float MultiplicadorCapturePoisoned = 0.95f;
	public static float MultiplicadorCaptureParalyzed = 0.8f;
	public static float MultiplicadorCaptureBurned = 0.9f;
	// Victorias desde las que un tipo deja de verse oscuro: Needed de la zona de ese tipo (ZonesManager.LeerXML)
	public static int VictoriasDesoscurecerNormal = 1;		// The Farm
	public static int VictoriasDesoscurecerGrass = 1;		// The Farm
	public static int VictoriasDesoscurecerFire = 2;		// Volcanic Badlands
	public static int VictoriasDesoscurecerWater = 4;		// Thermal Lake
	public static int VictoriasDesoscurecerGround = 6;		// Gold Statues in Desert
	public static int VictoriasDesoscurecerIce = 9;			// Frozen Mountain Range
	public static int VictoriasDesoscurecerBug = 12;		// Night Forest
	public static int VictoriasDesoscurecerElectric = 14;	// Power Plant
	public static int VictoriasDesoscurecerPsychic = 17;	// Crystalline
	public static int VictoriasDesoscurecerPoison = 19;		// Toxic Waste
	public static int VictoriasDesoscurecerFighting = 22;	// Gymnasium
	public static int VictoriasDesoscurecerRock = 28;		// Stone Statue
	public static int VictoriasDesoscurecerAir = 30;		// Catwalk in the Sky
	public static int VictoriasUltimaPantalla = 30;			// Needed de la ultima zona (Zonas[30])
	// Amigos de Facebook pedidos por cada apartado de la biblioteca antigua (BiblioManager)
	public static int MinimoNumeroAmigosBiblioPets = 1;
	public static int MinimoNumeroAmigosBiblioZones = 2;
	public static int MinimoNumeroAmigosBiblioAttacks = 3;
	public static int MinimoNumeroAmigosBiblioTypes = 4;
	// Eleccion del primer pet (antigua): UsersManager.Update solo actua con la camara entre x 20 y 25
	public static Vector3 Choose_Pet_Position = new Vector3(22f, 0f, 15.6f);

	static Vector3 DestinoCamara;
	static float VelocidadCamara;

	/// <summary>
	/// La camara principal: la misma que Camera.main.
	/// </summary>
	public static GameObject camara1
	{
		get { return Camera.main.gameObject; }
	}

	// ================= Arranque =================

	/// <summary>
	/// Calidad grafica segun el dispositivo: 3 o mas activa los efectos de hierba (Hierbas); por debajo de
	/// Configuration.MinimoPersonalizar se usa el personaje sin personalizar.
	/// </summary>
	public static void DefinirCalidad()
	{
		if (Screen.width >= 960 || Screen.height >= 960) {
			Calidad = 3;
		} else {
			Calidad = 2;
		}
	}

	/// <summary>
	/// Llamado por attakm.Start; Main es el bucle del juego y no hay nada mas que hacer aqui.
	/// </summary>
	public static void estar()
	{
	}

	public static void InicializarJuego()
	{
		// Objetos de la escena que llevan los scripts que arrancan solos.
		CrearObjeto<BattleManagerObjectSC>("BattleManagerObject");	// receptor de SendMessage
		CrearObjeto<Estadisticas>("Estadisticas");					// sus corrutinas de peticiones
		CrearObjeto<HospitalManager>("PantallaHospital");			// su Update cura (cuenta atras o CurarAhoraConDinero)
		CrearObjeto<AListenersTodos>("AListenersTodos");			// compras Google, puntos Tapjoy, popups del servidor
		CrearObjeto<SamsungIAPListener>("SamsungIAPListener");
		CrearObjeto<HistoriaManager>("Historia1");					// su Update avanza la historia
		camara1.AddComponent<clickpet>();							// la camara: arrastre de pets y TinfoSave/TinfoCancel del equipo
		if (GameObject.Find("Equipo") == null) {
			// Sin escena: la pantalla de equipo esta donde EquipManager pinta sus pets (x 134 a 147), y clickpet
			// solo actua con la camara pasada x 139.
			Configuration.Equipo_Position = new Vector3(140.6f, 0f, 0f);
		}
		CrearObjeto<BotonesZonaManager>("BotonesZonaManager");		// su Update lee el joystick del mapa (BotonJoystick0..3)
		if (GameObject.Find("Herb") == null) {
			// MovHierb.Start guarda este objeto en MovHierb.Herb; Character le pone material y malla.
			GameObject Herb = new GameObject("Herb");
			Herb.AddComponent<MeshFilter>();
			Herb.AddComponent<MeshRenderer>();
			Herb.AddComponent<MovHierb>();
		}
		if (GameObject.Find("FondoTiles") == null) {
			// Rejilla de celdas del mapa de aventura: DuplicarTiles.Start la llena (CeldasMouseDown.ObjetosTiles).
			GameObject Fondo = new GameObject("FondoTiles");
			Fondo.AddComponent<CeldasMouseDown>();
			Fondo.AddComponent<DuplicarTiles>();
		}
		if (GameObject.Find("FondoTiles2") == null) {
			// Rejilla de las decoraciones encima (Mapa.ObjetosTiles2): las mismas 10 x 15 celdas.
			CeldasMouseDown Decoraciones = new GameObject("FondoTiles2").AddComponent<CeldasMouseDown>();
			for (int i = 0; i < Decoraciones.ObjetosTiles.Length; i++) {
				Decoraciones.ObjetosTiles[i] = (GameObject)Instantiate(Resources.Load("Tiles/TileBase"), new Vector3(i % 15, -(i / 15), -0.1f), Quaternion.Euler(90f, -540, 0));
				Decoraciones.ObjetosTiles[i].transform.parent = Decoraciones.transform;
			}
		}
		if (GameObject.Find("atakmanager") == null) {
			// Solo para las corrutinas de descarga de zonas: su Update repite el bucle de Main, asi que va
			// desactivado (sin Start ni Update; las corrutinas siguen).
			GameObject Atak = new GameObject("atakmanager");
			Atak.AddComponent<attakm>().enabled = false;
		}

		// El juego se abre en el menu.
		Pantalla = Configuration.IntMenu;
		MoveCameraInmediate(Configuration.Menu_Position);

		AttacksManager.loadataques();	// con StatsManager.loadstats, que los ataques de Configuration necesitan
		Configuration.Inicializar();
		IdiomaManager.loadIdioma();
		SoundsManager.getSoundsManager();
		// Catalogos (lo que hace ObjetoNulo.Start), antes de cargar la partida que los usa; ObjetoNulo no se crea,
		// pues su Start los volveria a leer un frame despues y la mochila cargada apuntaria al catalogo viejo.
		ObjectsManager.LeerXML();
		ZonesManager.LeerXML();		// empieza con ZonesManager.LoadZonesManager
		DesafiosManager.getDesafiosManager();
		DesafiosManager.LoadDesafios();
		DesafiosManager.Inicializar(false);
		HistoriaManager.ParametrosHistoria();
		Estadisticas.StartJuego(Configuration.NameAPP, Configuration.VersionAPP);
		StatisticsManager.Inicializar(Configuration.IdFlurryNormal, Configuration.IdFlurryAndroid);

		// Partida: nueva (historia de inicio) si no hay mascotas guardadas, la guardada si no.
		bool Nueva = !(PlayerPrefs.HasKey(Configuration.KeyUserPets) && PlayerPrefs.GetString(Configuration.KeyUserPets) != string.Empty);
		float TiempoAfinidad = 0;
		if (PlayerPrefs.HasKey(Configuration.KeyUserAfinidad)) {
			TiempoAfinidad = float.Parse(PlayerPrefs.GetString(Configuration.KeyUserAfinidad));
		}
		Jugadores = new Jugador();
		Jugadores.CargarPersonajeMemoriaOaleatorio();
		// El tutorial (DTutorial/DialogoTutorial) empieza, como tras reiniciar, mientras no se haya leido entero
		// (BotonesTutorial.FinalTutorial guarda TutorialLeido).
		BotonesTutorial Tutorial = GameObject.Find("DTutorial").transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>();
		if (!PlayerPrefs.HasKey("TutorialLeido")) {
			Tutorial.EmpezarNuevoJuego();
		}
		UsersManager.UserExist();
		if (Nueva) {
			Pantalla = Configuration.IntHistoria;
		} else {
			Pantalla = Configuration.IntMenu;
		}
		ActualizarHud();

		// Plug-ins. Las compras de Google y los puntos de Tapjoy los escucha AListenersTodos, por eso no se
		// llama a ComprasManager.SetListeners ni a TapjjoyManager.SetListeners (se cobrarian dos veces).
		string[] Productos = new string[] {
			Configuration.PagoTeraCoins1, Configuration.PagoTeraCoins2, Configuration.PagoTeraCoins3, Configuration.PagoTeraCoins4,
			Configuration.PagoTeraCoins5, Configuration.PagoTeraCoins6, Configuration.PagoTeraCoins7, Configuration.PagoTeraCoins8,
			Configuration.PagoTeraCoins9, Configuration.PagoTeraCoins10 };
		ComprasManager.Inicializar(Configuration.Amazon, Configuration.SecretGOOGLEIAB, Productos, Productos, Productos);
		TapjjoyManager.Inicializar(Configuration.TapjoyStringIos1, Configuration.TapjoyStringIos2, Configuration.TapjoyStringAndroid1, Configuration.TapjoyStringAndroid2);
		AnunciosManager.Inicializar(Configuration.Amazon, Configuration.VersionVip, Estadisticas.NumeroVecesComprado,
			Configuration.CharBoostAndroidAppId, Configuration.CharBoostAndroidAppSignature, Configuration.CharBoostAmazonAppId,
			Configuration.CharBoostAmazonAppSignature, Configuration.CharBoostIosAppId, Configuration.CharBoostIosAppSignature,
			Configuration.NombreLocationChartBoost);
		AnunciosManager.SetListeners();
		RedesSocialesManager.Inicializar(Configuration.TwitterApiKey, Configuration.TwitterApiSecret);
		RedesSocialesManager.SetListeners();
		MultiPlayerManager.SetListeners();

		EventosManager.Inicializar(GameObject.Find("FondoMenuV2/ModosJuego/JugarExtremeTiempo").GetComponent<TextMesh>());
		MensajesManager.Inicializar();
		VersionManager.CheckVersion();
		OfertasManager.CargarOfertas();
		RegaloDiarioManager.Inicializar();
		if (!Nueva) {
			RegaloDiarioManager.showAlertRegaloDiario();
			// Afinidad perdida desde la ultima partida guardada (horas, como User.SaveDataGamePrefs).
			if (TiempoAfinidad != 0) {
				float TiempoAhora = System.DateTime.Now.Hour + (System.DateTime.Now.DayOfYear * 24f) + (float.Parse(System.DateTime.Now.Year.ToString().Substring(2, 2)) * 365f * 24f);
				Afinidad.VerAfinidad(TiempoAfinidad, TiempoAhora);
				UsersManager.Player.RestarAfinidades(TiempoAfinidad, TiempoAhora);
			}
		}
		attakm.CargarMapasFinales(6);
	}

	static void CrearObjeto<T>(string nombre) where T : Component
	{
		if (GameObject.Find(nombre) == null) {
			new GameObject(nombre).AddComponent<T>();
		}
	}

	// ================= Camara =================

	/// <summary>
	/// Lleva la camara a destino (solo x e y; la camara conserva su profundidad) a lo largo de varios frames,
	/// con Move puesto hasta que llega. Velocidad 0 la pone alli al momento. La pantalla la fija quien llama.
	/// </summary>
	public static void MoveCamera(Vector3 destino, int velocidad)
	{
		if (velocidad <= 0) {
			MoveCameraInmediate(destino);
			return;
		}
		DestinoCamara = destino;
		VelocidadCamara = velocidad;
		Move = true;
	}

	public static void MoveCameraInmediate(Vector3 destino)
	{
		Move = false;
		Transform Camara = camara1.transform;
		Camara.position = new Vector3(destino.x, destino.y, Camara.position.z);
	}

	public static void StopDragCamera()
	{
		Camdrag = false;
	}

	/// <summary>
	/// Una vez por frame (Main.Update): avanza el movimiento de la camara.
	/// </summary>
	public static void Update()
	{
		if (Move) {
			Transform Camara = camara1.transform;
			Vector3 Fin = new Vector3(DestinoCamara.x, DestinoCamara.y, Camara.position.z);
			Camara.position = Vector3.Lerp(Camara.position, Fin, Time.deltaTime * VelocidadCamara);
			if (Vector3.Distance(Camara.position, Fin) < 0.05f) {
				Camara.position = Fin;
				Move = false;
			}
		}
	}

	// ================= HUD y utilidades =================

	public static void ActualizarHud()
	{
		GameObject.Find("HubVicDats").GetComponent<TextMesh>().text = "" + UsersManager.Player.victorias;
		GameObject.Find("HubComDats").GetComponent<TextMesh>().text = "" + UsersManager.Player.combates;
		GameObject.Find("HubTerDats").GetComponent<TextMesh>().text = "" + UsersManager.Player.dinero;
		GameObject.Find("HubDiamDats").GetComponent<TextMesh>().text = "" + UsersManager.Player.Fichas;
		// Saldo que muestra la tienda (ShopManagerView.PintarMenuTienda), que se refresca tras comprar.
		GameObject FondoTienda = GameObject.Find("FondoTienda");
		FondoTienda.transform.Find("TiendaDiamantes").GetComponent<TextMesh>().text = "" + UsersManager.Player.Fichas;
		FondoTienda.transform.Find("TiendaTeracoins").GetComponent<TextMesh>().text = "" + UsersManager.Player.dinero;
	}

	/// <summary>
	/// Corta el texto a longitud caracteres (BiblioManager.PetInfoIndividual tambien pasa huecos sin texto).
	/// </summary>
	public static string LimitarTexto(string texto, int longitud)
	{
		if (texto != null && texto.Length > longitud) {
			return texto.Substring(0, longitud);
		}
		return texto;
	}

	/// <summary>
	/// Busca por nombre entre todos los descendientes de padre.
	/// </summary>
	public static GameObject FindIndCHildrens(GameObject padre, string nombre)
	{
		GameObject Encontrado = BuscarHijo(padre.transform, nombre);
		if (ReferenceEquals(Encontrado, null)) {
			// No esta entre los hijos creados: el de la escena (un marcador si la escena no existe).
			Encontrado = padre.transform.Find(nombre).gameObject;
		}
		return Encontrado;
	}

	static GameObject BuscarHijo(Transform padre, string nombre)
	{
		foreach (Transform Hijo in padre) {
			if (Hijo.name == nombre) {
				return Hijo.gameObject;
			}
			GameObject Encontrado = BuscarHijo(Hijo, nombre);
			if (!ReferenceEquals(Encontrado, null)) {
				return Encontrado;
			}
		}
		return null;
	}

	// ================= Pantallas =================

	public static void DrawMochila()
	{
		MochilaManager.CambiarApartado(MochilaManager.ApartadoMochila);
	}

	/// <summary>
	/// Abre la tienda en el apartado de ese nombre (Configuration.Apartados), pintando tambien su menu.
	/// </summary>
	public static void DrawTienda(string apartado)
	{
		ShopManager.PintarTienda(ShopManager.DameApartadoConCategoria(apartado));
	}

	/// <summary>
	/// Pinta los 6 pets del equipo en el hospital (foto, PS y barra de vida) y calcula TotalPS_mayor.
	/// </summary>
	public static void DrawPetsHospital()
	{
		TotalPS_mayor = 0;
		for (int i = 0; i < 6; i++) {
			pet Pet = UsersManager.Player.Pets[i];
			GameObject Foto = GameObject.Find("PantallaHospital/MisPets/Pet" + (i + 1) + "/Pet");
			GameObject Vida = GameObject.Find("PantallaHospital/Plataformas/VidaPet" + (i + 1));
			GameObject PS = GameObject.Find("PS_Pet" + (i + 1));
			Vector3 Escala = Vida.transform.localScale;
			if (Pet.id_pet != 0) {
				Foto.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Resources.Load("Pets/" + Pet.id_pet), Pet.ColorCazado, false);
				PS.GetComponent<TextMesh>().text = Pet.PS + "/" + Pet.TOTAL_PS;
				Escala.x = (float)Pet.PS / Pet.TOTAL_PS;
				if (Pet.TOTAL_PS > TotalPS_mayor) {
					TotalPS_mayor = Pet.TOTAL_PS;
				}
			} else {
				Foto.renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
				PS.GetComponent<TextMesh>().text = string.Empty;
				Escala.x = 0;
			}
			Vida.transform.localScale = Escala;
		}
	}

	public static void DeletePetsHospital()
	{
		for (int i = 0; i < 6; i++) {
			GameObject.Find("PantallaHospital/MisPets/Pet" + (i + 1) + "/Pet").renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
			GameObject.Find("PS_Pet" + (i + 1)).GetComponent<TextMesh>().text = string.Empty;
		}
	}

	public static void CureAllPets()
	{
		UsersManager.Player.CurateAllPets();
	}

	public static int DamePrecioDiamantesCura()
	{
		return ValorPorCurar;
	}

	/// <summary>
	/// Fin del Simon de la huida: sus tambores (SimBot0..4) dejan de recibir pulsaciones.
	/// </summary>
	public static void DesactivarTambores()
	{
		for (int i = 0; i < 5; i++) {
			GameObject Tambor = GameObject.Find("SimBot" + i);
			if (Tambor != null) {
				Tambor.collider.enabled = false;
			}
		}
	}

	/// <summary>
	/// Fila de un pet de reserva en la pantalla de equipo (hijos PetFace, Nombre, Level, Tipo1, Tipo2).
	/// </summary>
	public static GameObject InstanciarMasPetsEquip(Vector3 posicion, int indice, string nombre)
	{
		GameObject Fila = (GameObject)Instantiate(Resources.Load("Equipo/MasPetsEquip"), posicion, Quaternion.Euler(0, 0, 0));
		Fila.name = nombre;
		return Fila;
	}

	public static void DestriurSpritesPet(GameObject pet)
	{
		Destroy(pet);
	}
}
