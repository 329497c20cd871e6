/*
 * Draws a GUI encyclopedia of pets, zones, attacks and type matchups from OnGUI, along with a
 * detail card for one of the player's own pets. The static string EstadoBiblio picks which screen
 * the switch in OnGUI draws on each GUI event. Buttons change screens by assigning EstadoBiblio,
 * often after a loader has filled shared static arrays (CarasPets, IdPets, IdAttacks,
 * NombresZonas) and row counts (NumeroPets, NumeroAtaques, NumeroPetsZones) that the next screen
 * reads. Static entry points such as IniciarBiblioteca, PetInfoIndividual and ApagarBiblio let
 * other code open, fill or hide the panel, and PrintBiblio gates all drawing. Back buttons find
 * their way home through EstadoAnteriorBiblio, EstadoAnterior and AumentaPaginaPet, which counts
 * how many evolution steps forward a card has moved.
 */
using UnityEngine;


/// <summary>
/// With ExecuteInEditMode, Unity also calls Start and OnGUI in the editor outside play mode, so the
/// panel draws there too whenever PrintBiblio is true and JuegoManager.Move is false.
/// </summary>
[ExecuteInEditMode]
public class BiblioManager : MonoBehaviour {

	/// <summary>
	/// Start replaces all four skins with Resources.Load results from a folder chosen by
	/// MultiplicadorPantalla, so any value these fields hold before Start is overwritten.
	/// </summary>
	public GUISkin ScrollSkin;
	public GUISkin MenuSkin;
	public GUISkin ButtonsSkin;
	public GUISkin ScrollButtonSkin;
	public GUIStyle TiposStyle;
	/// <summary>
	/// Name of the screen OnGUI draws. The switch handles Iniciada, Pets, Zones, PetsZones,
	/// FichaPet, Attacks, Types, MyPet and Apagado. Any other value, such as the empty string set
	/// by PetInfoIndividual, draws nothing. Because the field is static, every instance and caller
	/// shares one current screen.
	/// </summary>
	public static string EstadoBiblio="Types";
	private string TextoNombreEvolucion="PET EVOLUCIONADO";
	
	/// <summary>
	/// The Apagado screen puts TextosNombresZonas and TextosNombresTipos back to these starting
	/// strings. GuardarPetsZonas and the type loaders overwrite TextosNombresTipos with localized
	/// headings.
	/// </summary>
	private string TextosNombresZonas="SELECT ZONE";
	private string TextosNombresTipos="ALL TYPES";
	/// <summary>
	/// Text shown in the zone slot of a seen pet's card. It is filled by the zone search that runs
	/// once while CanCalculate is true.
	/// </summary>
	private string ZonaSalePet=string.Empty;
	/// <summary>
	/// True when the current card was reached from the player's own pet view. In that case the
	/// FichaPet back button, with AumentaPaginaPet at 1, reopens that view through
	/// PetInfoIndividual instead of stepping back one evolution. The Pets screen sets it to false
	/// every time it draws.
	/// </summary>
	public static bool EntraDesdeEquip=true;
	/// <summary>
	/// Screen the FichaPet back button returns to: Pets or PetsZones after picking from a list,
	/// FichaPet after stepping forward through evolutions, or MyPet after opening an owned pet's
	/// evolution.
	/// </summary>
	public static string EstadoAnteriorBiblio="Apagado";
	/// <summary>
	/// Screen the Attacks back button returns to (FichaPet, MyPet or Types). It is cleared when
	/// used, and any other value falls back to the main menu.
	/// </summary>
	public static string EstadoAnterior="Apagado";
	
	/// <summary>
	/// Fill fractions for the affinity and experience bars on the MyPet screen, set by
	/// CalcularExpAfinIndividual. Each bar's fill width is its full width multiplied by this value.
	/// </summary>
	public static float AfinPet;
	public static float ExpLevel;
	
	public static bool PrintBiblio=true;
	/// <summary>
	/// Requests the zone-of-capture search on the FichaPet screen. The search runs on the next draw
	/// and then clears this flag, so it happens once per card instead of on every GUI event.
	/// </summary>
	public static bool CanCalculate=false;
	/// <summary>
	/// Freezes ZonaSalePet once a named zone is found, so later zones in the search cannot
	/// overwrite it. It must be false before a new card is searched; RecargaFichaPet,
	/// RecargarFichaEvolucion and the card's back paths reset it.
	/// </summary>
	public static bool CogerZona=false;
	
	public static int TotalPets=350;
	/// <summary>
	/// Number of the pet shown on a card. On FichaPet it indexes PetsManager.Pets and
	/// UsersManager.Player.BiblioPets. On MyPet and in PetInfoIndividual it indexes
	/// EquipManager.misPets. Switching between those screens therefore changes what the number
	/// refers to.
	/// </summary>
	public static int FichaPetNumero=1;
	/// <summary>
	/// Row counts read by the scroll lists. The loaders overwrite them, so these starting values
	/// only matter until the first load.
	/// </summary>
	public static int NumeroPetsZones=20;
	public static int NumeroZones=33;
	public static int NumeroPets=44;
	/// <summary>
	/// Column height of the type filter grid. With 6, the three loops cover Tipos indices 0 to 5, 6
	/// to 11 and 12 to 16, because the last loop stops below 6*3-1 = 17. That gives 17 buttons in
	/// columns of 6, 6 and 5.
	/// </summary>
	public static int TiposDerecha=6;
	public static int TiposMedio=6;
	public static int TiposIzquierda=5;
	public static int NumeroAtaques=18;
	/// <summary>
	/// Number of attack rows to lay out. It is set by the two counting methods and forced to 5 by
	/// the MyPet screen on every draw.
	/// </summary>
	public static int NumeroAtaquesPet=0;
	/// <summary>
	/// Number of types. The loaders accept type numbers up to NumeroTipos, and icons are read as
	/// Tipos[type-1].
	/// </summary>
	public static int NumeroTipos=17;
	private int BotonesMenu=8;
	/// <summary>
	/// Type last loaded by GuardarCarasPetsArray or GuardarAtaquesArray. The Pets and Attacks
	/// headings draw Tipos[TipeActual-1], so it must be at least 1 before either screen draws;
	/// Start loads type 1 for this reason.
	/// </summary>
	public static int TipeActual=0;
	/// <summary>
	/// Index into ZonesManager.Zonas of the zone opened from the Zones list. Row i of that list
	/// maps to zone i+1.
	/// </summary>
	public static int IdZona=0;
	
	private int MargenDerecho=21;
	private int MargenIzquierdo=126;
	private float MargenAbajo=0.81f;
	
	/// <summary>
	/// Portrait of the card's pet, loaded from Pets/&lt;FichaPetNumero&gt; by
	/// TexturaPetSeleccionado. Call that method after changing FichaPetNumero, or the previous
	/// portrait stays on screen.
	/// </summary>
	public static Texture2D TexturaCuadrada;
	/// <summary>
	/// Filled side by side by the loaders: list row i draws face CarasPets[i] and looks up its pet
	/// through IdPets[i]. Slots past the current count keep old data but are not drawn.
	/// </summary>
	public static Texture2D[] CarasPets=new Texture2D[351];
	/// <summary>
	/// Type icons, indexed by type number minus one.
	/// </summary>
	public Texture2D[] Tipos=new Texture2D[17];
	
	public Texture2D CaraDef;
	public static GameObject HaveObject;
	
	public Texture2D BtnPets;
	public Texture2D BtnZones;
	public Texture2D BtnAttacks;
	public Texture2D BtnTypes;
	public Texture2D BtnMenu;
	public Texture2D BtnAtras;
	public Texture2D BtnBase;
	public Texture2D BtnStatics;
	public Texture2D BtnStaticsLong;
	public Texture2D TexturaAffect;
	public Texture2D CajaTitulo;
	public Texture2D BotonNivel;
	public Texture2D ATDF_Tipos;
	public Texture2D BtnAT;
	public Texture2D BtnATESP;
	public Texture2D BtnDF;
	public Texture2D BtnDFESP;
	public Texture2D BtnVE;
	public Texture2D BtnHEAL;
	public Texture2D BtnEXP;
	public Texture2D BtnAFIN;
	public Texture2D BtnStaticBase;
	public Texture2D BarraEstadisticas;
	public Texture2D BarraExp;
	public Texture2D BarraExpFondo;
	public Texture2D BarraExpMarco;
	public Texture2D BarraAfin;
	public Texture2D BarraAfinFondo;
	public Texture2D BarraAfinMarco;
	public Texture2D DificultadFacil;
	public Texture2D DificultadMedia;
	public Texture2D DificultadDificil;
	public Texture2D VisibleDia;
	public Texture2D VisibleNoche;
	public Texture2D VisibleTodoDia;
	/// <summary>
	/// Chosen per row on the PetsZones screen. When a row matches none of the hour or position
	/// ranges, the texture from the previous row or an earlier draw is kept.
	/// </summary>
	private Texture2D PorDificultad;
	private Texture2D FranjaHoraria;
	public Texture2D AfectaIgual;
	public Texture2D AfectaPoco;
	public Texture2D AfectaMucho;
	public Texture2D FondoTipes;
	public Texture2D FondoAffect;
	public Texture2D FlechasEvolucion;
	public Texture2D LIVE;
	public Texture2D AT;
	public Texture2D AT_EXP;
	public Texture2D DF;
	public Texture2D DF_EXP;
	public Texture2D VE;
	/// <summary>
	/// Scroll offset shared by the Pets, PetsZones, FichaPet, Attacks, Types and MyPet lists. Most
	/// screen changes set it to zero so the next list opens at the top. scrollPosition2 belongs
	/// only to the Zones list.
	/// </summary>
	private Vector2 scrollPosition=Vector2.zero;
	private Vector2 scrollPosition2=Vector2.zero;
	private Vector2 touchDeltaPosition;
	/// <summary>
	/// Picks the skin folder in Start, for example Biblioteca/Iphone2 for 2, and a few layout
	/// variants. The layout branches test the values 1, 2 and 4.
	/// </summary>
	public static int MultiplicadorPantalla=1;
	public static int MultiplicadorScroll=1;
	
	/// <summary>
	/// Touch-drag factor: each Moved touch adds deltaPosition.y*0.3 to the scroll y, so a 10-pixel
	/// drag scrolls 3 pixels.
	/// </summary>
	private float speed=0.3f;
	public float DivisorA=3f;
	public float DivisorB=3f;
	
	/// <summary>
	/// Hour bounds matched exactly against a zone pet's Hour_Min and Hour_Max: 22 to 6 shows the
	/// night icon, 6 to 22 the day icon, and 0 to 24 the all-day icon.
	/// </summary>
	public static int MaximaHoraria=22;
	public static int MinimaHoraria=6;
	public static int MinimaAllDay=0;
	public static int MaximaAllDay=24;
	/// <summary>
	/// Number of evolution steps the card has advanced. RecargaFichaPet and RecargarFichaEvolucion
	/// add one, the back paths subtract one, and PetInfoIndividual resets it to 0 when it shows
	/// MyPet.
	/// </summary>
	public static int AumentaPaginaPet=0;
	/// <summary>
	/// Length passed to JuegoManager.LimitarTexto for attack names on the MyPet screen.
	/// </summary>
	public static int LongitudTexto=12;
	/// <summary>
	/// Number of the next evolution of the card's pet, or 0 when there is none. A value of 0 hides
	/// the evolution panel.
	/// </summary>
	public static int IdPetEvolucion=0;
	/// <summary>
	/// Pet numbers behind the list rows, used as PetsManager.Pets[IdPets[i]] and as
	/// BiblioPets[...].id_pet lookups. GuardarCarasPetsArray stores positions in PetsManager.Pets,
	/// while GuardarPetsZonas stores id_pet values; the two agree only where a pet's id_pet equals
	/// its position.
	/// </summary>
	public static int[] IdPets=new int[351];
	public static int[] IdAttacks=new int[270];
	/// <summary>
	/// Per-slot data for the MyPet attack table: the learned attack names, their levels found in
	/// attackstotales, and the localized, shortened names. Each array has 25 slots.
	/// </summary>
	public static int[] NivelAtaquesMyPet=new int[25];
	
	public static string[] AtaquesPets=new string[270];
	public static string[] AtaquesMyPetGuardados=new string[25];
	public static string[] AtaquesMyPetIdioma=new string[25];
	/// <summary>
	/// Zone names stored at the same index as ZonesManager.Zonas. NombresZonas holds the text
	/// limited to 20 for list rows; NombresZonasEntero holds the full text for headings.
	/// </summary>
	public static string[] NombresZonas=new string[34];
	public static string[] NombresZonasEntero=new string[34];
	
	private static int ContadorAtaquesTotales=0;

	/// <summary>
	/// Name shown as the card title. The Apagado screen resets it to SELECT PET.
	/// </summary>
	private static string TextoNombre="SELECT PET";
	public static string NivelEvolucion=string.Empty;
	/// <summary>
	/// misPets index of the owned pet whose evolutions are being browsed. RestablecerFichaEvo and
	/// the card's back button use it to return to that pet.
	/// </summary>
	public static int IdPetGuardado=0;
	/// <summary>
	/// Whether UsersManager.Player.BiblioPets marks the pet as seen. Per row or per card, it
	/// decides between real data and --- placeholders drawn with black silhouettes.
	/// </summary>
	private static bool TengoEstePet=false;
	
	/// <summary>
	/// Basis for all layout: every Rect is a fraction of these two values. They start at 960x640
	/// and Start replaces them with the real screen size once, so a later resize is not reflected.
	/// At 960x640 the common back button sits at x 800, y about 58.
	/// </summary>
	public static float ScreenWidth=960;
	public static float ScreenHeight=640;
	
	/// <summary>
	/// Divisor for the square back button: its side is ScreenWidth/9.69, about 99 px at width 960.
	/// </summary>
	private float SizeBotonSalir=9.69f;
	
	/// <summary>
	/// Loads the type-1 pet list first, so TipeActual and the Pets arrays are valid before anything
	/// draws. It then loads the four skins for the current MultiplicadorPantalla and records the
	/// screen size. For example, with MultiplicadorPantalla 2 the scroll skin comes from
	/// Biblioteca/Iphone2/ScrollSkin.
	/// </summary>
	void Start(){
		
		GuardarCarasPetsArray(1);
		ScrollSkin=(GUISkin)Resources.Load("Biblioteca/Iphone"+MultiplicadorPantalla+"/ScrollSkin");
		ButtonsSkin=(GUISkin)Resources.Load("Biblioteca/Iphone"+MultiplicadorPantalla+"/ButtonSkin");
		ScrollButtonSkin=(GUISkin)Resources.Load("Biblioteca/Iphone"+MultiplicadorPantalla+"/ScrollButtonSkin");
		MenuSkin=(GUISkin)Resources.Load("Biblioteca/Iphone"+MultiplicadorPantalla+"/MenuSkin");
		
		ScreenWidth=UnityEngine.Screen.width;
		ScreenHeight=UnityEngine.Screen.height;	
		
	}
	
	/// <summary>
	/// Fills NombresZonas and NombresZonasEntero for every zone whose Id is non-zero, at that
	/// zone's index, using the localized text for key ZONA&lt;Id&gt;. Entries for zones with Id 0
	/// keep whatever they held before. It runs each time the Zones screen is opened from the main
	/// menu, and logs each full name.
	/// </summary>
	private void GuardarNombresZonas(){
		
		string Auxiliar=string.Empty;
		for(int i=0;i<ZonesManager.Zonas.Length;i++){
			if(ZonesManager.Zonas[i].Id!=0){
				Auxiliar=IdiomaManager.GetText("ZONA"+ZonesManager.Zonas[i].Id);
				NombresZonasEntero[i]=IdiomaManager.GetText("ZONA"+ZonesManager.Zonas[i].Id);
				Debug.Log ("NombresZonasEntero[i]"+NombresZonasEntero[i]);
				NombresZonas[i]=JuegoManager.LimitarTexto(Auxiliar,20);
			}
		}
		
	}
	
	/// <summary>
	/// Builds the Pets list for one type. Every pet whose first or second type equals Type is
	/// appended, storing its face texture Caras/&lt;index&gt; and its index in PetsManager.Pets,
	/// and the count goes to NumeroPets. For example, if pets at indices 4 and 9 have type 3, then
	/// IdPets starts {4, 9} and NumeroPets is 2. A Type above NumeroTipos leaves the arrays
	/// untouched and sets NumeroPets to 1; callers here pass 1 to 17.
	/// </summary>
	private void GuardarCarasPetsArray(int Type){
		if(Type<(NumeroTipos+1)){
			int Contador=0;
			// The heading text and TipeActual change only for an accepted Type, so a rejected one
			// keeps the previous heading and icon.
			TextosNombresTipos=IdiomaManager.GetText("TYPES"+Type);
			for(int i=0;i<PetsManager.Pets.Length;i++){
				if(PetsManager.Pets[i].type1==Type || PetsManager.Pets[i].type2==Type){
					CarasPets[Contador]=(Texture2D)Resources.Load("Caras/"+i);
					IdPets[Contador]=i;
					Contador++;
				}
			}
			NumeroPets=Contador;
			TipeActual=Type;
		}else{
			NumeroPets=1;
		}
	}
	
	/// <summary>
	/// Same pattern for the Attacks list. Each attack whose type equals Type appends its index to
	/// IdAttacks and an entry to AtaquesPets, and NumeroAtaques gets the count. The Attacks screen
	/// reads names through IdAttacks, not AtaquesPets. A Type above NumeroTipos sets NumeroAtaques
	/// to 1 and keeps the old arrays, which matters because FichaPet and MyPet pass an attack's own
	/// type here.
	/// </summary>
	private void GuardarAtaquesArray(int Type){
		if(Type<(NumeroTipos+1)){
			int Contador=0;
			TextosNombresTipos=IdiomaManager.GetText("TYPES"+Type);
			for(int i=0;i<AttacksManager.Attacks.Length;i++){
				if(AttacksManager.Attacks[i].type==Type){
					AtaquesPets[Contador]=IdiomaManager.GetText("ATTACK"+AttacksManager.Attacks[i]);
					IdAttacks[Contador]=i;
					Contador++;
				}
			}
			NumeroAtaques=Contador;
			TipeActual=Type;
		}else{
			NumeroAtaques=1;
		}
	}
	
	/// <summary>
	/// Builds the list for one zone from its Pets slots. Slots whose pet id_pet is 0 are skipped;
	/// for the rest it stores face Caras/&lt;id_pet&gt; and id_pet, and counts them in
	/// NumeroPetsZones. The parameter hides the static IdZona, which the caller sets to the same
	/// value beforehand. The PetsZones screen reads Zonas[IdZona].Pets[i] with the compacted row
	/// index, so hours and positions line up with the right pet only when the filled slots come
	/// before the empty ones.
	/// </summary>
	private void GuardarPetsZonas(int IdZona){
		int Contador=0;
		TextosNombresTipos=IdiomaManager.GetText("ZONA"+IdZona);
		for(int i=0;i<ZonesManager.Zonas[IdZona].Pets.Length;i++){
			if(ZonesManager.Zonas[IdZona].Pets[i].Pet.id_pet!=0){	
				CarasPets[Contador]=(Texture2D)Resources.Load("Caras/"+ZonesManager.Zonas[IdZona].Pets[i].Pet.id_pet);
				IdPets[Contador]=ZonesManager.Zonas[IdZona].Pets[i].Pet.id_pet;
				Contador++;
			}
		}
		NumeroPetsZones=Contador;
	}
	
	/// <summary>
	/// Counts the attackstotales entries with a non-zero id for PetsManager.Pets[ID]. The count
	/// only sizes the FichaPet scroll content: the row loop walks the whole array and places each
	/// row at its slot index, so a skipped slot leaves a gap.
	/// </summary>
	public static void CalcularNumeroAtaquesFichaPet(int ID){
		int Contador=0;
		for(int i=0;i<PetsManager.Pets[ID].attackstotales.Length;i++){
			if(PetsManager.Pets[ID].attackstotales[i].id!=0){
				Contador++;
			}
		}
		NumeroAtaquesPet=Contador;
	}
	
	/// <summary>
	/// Counts the learned attacks with a non-zero id for owned pet EquipManager.misPets[Id].
	/// PetInfoIndividual then copies that many names from the start of the array, so it assumes the
	/// filled slots come first.
	/// </summary>
	public static void ContarNumeroAtaquesIndividual(int Id){
		int Contador=0;
		for(int i=0;i<EquipManager.misPets[Id].attacks.Length;i++){
			if(EquipManager.misPets[Id].attacks[i].id!=0){
				Contador++;
			}
		}
		NumeroAtaquesPet=Contador;
	}
	
	/// <summary>
	/// Affinity is divided by 100. For example, Afinidad 75 gives 0.75, and the affinity fill is
	/// drawn at 0.75 of ScreenWidth/9.8, about 73 px at width 960. ExpLevel is used exactly as
	/// CalcularPorcentajeExp returns it, as the experience bar fraction.
	/// </summary>
	public static void CalcularExpAfinIndividual(int IdPet){
		ExpLevel=EquipManager.misPets[IdPet].CalcularPorcentajeExp();
		AfinPet=EquipManager.misPets[IdPet].Afinidad/100f;
	}
	
	/// <summary>
	/// Unity calls this for each GUI event. Nothing draws unless PrintBiblio is true and
	/// JuegoManager.Move is false. Each case both draws one screen and handles its clicks, so a
	/// state change made by a button takes effect from the next event.
	/// </summary>
	void OnGUI(){
		if(PrintBiblio && !JuegoManager.Move){
			switch(EstadoBiblio){
				// Main menu with four entries (Pets, Zones, Attacks, Types). Each entry is a
				// square icon button plus a wide bar button at the same height, and either one
				// triggers it. The else-if chain lets at most one entry act per event.
				case "Iniciada":
					GUI.skin=MenuSkin;
				
						// Back closes the library, moves the camera to Configuration.Menu_Position
						// with 5 as the second argument, and sets JuegoManager.Pantalla to
						// Configuration.IntMenu.
						if(GUI.Button(new Rect(ScreenWidth/1.2f,ScreenHeight/11,ScreenWidth/SizeBotonSalir,ScreenWidth/SizeBotonSalir),BtnAtras)){
							ApagarBiblio();
							JuegoManager.MoveCamera(Configuration.Menu_Position,5);
							JuegoManager.Pantalla=Configuration.IntMenu;
							SonidoBoton();
							}
						if(GUI.Button(new Rect(ScreenWidth/6,ScreenHeight/8,ScreenWidth/8,ScreenHeight/5.4f),string.Empty) 
						|| GUI.Button(new Rect(ScreenWidth/3.45f,ScreenHeight/8,ScreenWidth/2.05f,ScreenHeight/5.38f),string.Empty)){
							if (!FacebookManager2.EstaFacebookActivo()){
							} 
							if (!FacebookManager2.EstaFacebookActivoAhora()){
							}
							if(FacebookManager2.NumeroAmigos<JuegoManager.MinimoNumeroAmigosBiblioPets){
							
							}
							// The Pets entry reloads type 1 before switching, so the list never
							// opens with a filter left from an earlier visit.
							GuardarCarasPetsArray(1);
							EstadoBiblio="Pets";
							SonidoBoton();
						}else 
							if(GUI.Button(new Rect(ScreenWidth/6,ScreenHeight/3.25f,ScreenWidth/8,ScreenHeight/5.4f),string.Empty)
							|| GUI.Button(new Rect(ScreenWidth/3.45f,ScreenHeight/3.25f,ScreenWidth/2.05f,ScreenHeight/5.38f),string.Empty)){
								// Zone names are rebuilt before switching. NumeroZones becomes
								// Zonas.Length-1 because rows start at zone 1, so 34 zones give 33
								// rows.
								GuardarNombresZonas();
							if (!FacebookManager2.EstaFacebookActivo()){
							} 
							if (!FacebookManager2.EstaFacebookActivoAhora()){
							}
							if(FacebookManager2.NumeroAmigos<JuegoManager.MinimoNumeroAmigosBiblioZones){
								
							}
							
								EstadoBiblio="Zones";
								SonidoBoton();
								NumeroZones=ZonesManager.Zonas.Length-1;
							}else
								if(GUI.Button(new Rect(ScreenWidth/6,ScreenHeight/2.03f,ScreenWidth/8,ScreenHeight/5.4f),string.Empty)
								|| GUI.Button(new Rect(ScreenWidth/3.45f,ScreenHeight/2.03f,ScreenWidth/2.05f,ScreenHeight/5.38f),string.Empty)){
									Debug.Log ("DENTRO");
									if (!FacebookManager2.EstaFacebookActivo()){
									} 
									Debug.Log ("EstaFacebookActivo");
									if (!FacebookManager2.EstaFacebookActivoAhora()){
									}
									Debug.Log ("EstaFacebookActivoAhora");
									if(FacebookManager2.NumeroAmigos<JuegoManager.MinimoNumeroAmigosBiblioAttacks){
									}
									Debug.Log ("MinimoNumeroAmigosBiblioAttacks");
								// Setting the state and loading type-1 attacks happen in the same
								// event, so the Attacks screen's first draw already has data.
								EstadoBiblio="Attacks";
								SonidoBoton();
								GuardarAtaquesArray(1);
							}
							else if(GUI.Button(new Rect(ScreenWidth/6,ScreenHeight/1.47f,ScreenWidth/8,ScreenHeight/5.4f),string.Empty)
							|| GUI.Button(new Rect(ScreenWidth/3.45f,ScreenHeight/1.47f,ScreenWidth/2.05f,ScreenHeight/5.38f),string.Empty)){
									if (!FacebookManager2.EstaFacebookActivo()){
									} 
									if (!FacebookManager2.EstaFacebookActivoAhora()){
									}
									if(FacebookManager2.NumeroAmigos<JuegoManager.MinimoNumeroAmigosBiblioTypes){
										
									}
								
								// The type matrix needs no loading, so only the state changes.
								EstadoBiblio="Types";
								SonidoBoton();
							}

		
									// Icons, bars and captions are drawn after the buttons so they
									// appear on top. The empty-label buttons underneath still
									// receive the clicks.
									GUI.DrawTexture(new Rect(ScreenWidth/6,ScreenHeight/7.3f,ScreenWidth/8.7f,ScreenWidth/8.7f),BtnPets);
									GUI.DrawTexture(new Rect(ScreenWidth/6,ScreenHeight/3.12f,ScreenWidth/8.7f,ScreenWidth/8.7f),BtnZones);
									GUI.DrawTexture(new Rect(ScreenWidth/6,ScreenHeight/1.97f,ScreenWidth/8.7f,ScreenWidth/8.7f),BtnAttacks);
									GUI.DrawTexture(new Rect(ScreenWidth/6,ScreenHeight/1.448f,ScreenWidth/8.7f,ScreenWidth/8.7f),BtnTypes);

									GUI.DrawTexture(new Rect(ScreenWidth/3.45f,ScreenHeight/7.5f,ScreenWidth/2.05f,ScreenWidth/8.7f),BtnMenu);
									GUI.DrawTexture(new Rect(ScreenWidth/3.45f,ScreenHeight/3.16f,ScreenWidth/2.05f,ScreenWidth/8.7f),BtnMenu);
									GUI.DrawTexture(new Rect(ScreenWidth/3.45f,ScreenHeight/1.99f,ScreenWidth/2.05f,ScreenWidth/8.7f),BtnMenu);
									GUI.DrawTexture(new Rect(ScreenWidth/3.45f,ScreenHeight/1.455f,ScreenWidth/2.05f,ScreenWidth/8.7f),BtnMenu);

									GUI.Box(new Rect(ScreenWidth/3.63f,ScreenHeight/7.4f,ScreenWidth/2.05f,ScreenWidth/8.7f),IdiomaManager.GetText("Pets"));
									GUI.Box(new Rect(ScreenWidth/3.63f,ScreenHeight/3.14f,ScreenWidth/2.05f,ScreenWidth/8.7f),IdiomaManager.GetText("Zonas"));
									GUI.Box(new Rect(ScreenWidth/3.63f,ScreenHeight/1.99f,ScreenWidth/2.05f,ScreenWidth/8.7f),IdiomaManager.GetText("Ataques"));
									GUI.Box(new Rect(ScreenWidth/3.63f,ScreenHeight/1.44f,ScreenWidth/2.05f,ScreenWidth/8.7f),IdiomaManager.GetText("Tipos"));
	
					break;
				// Scrollable list of the current type's pets. The content height is
				// NumeroPets*(ScreenHeight/9), with its top raised by ScreenHeight/15, and rows
				// are ScreenHeight/9.5 apart. At 640 px high with 44 pets, the content is about
				// 3129 px tall and rows are about 67 px apart.
				case "Pets":
					GUI.skin=ScrollSkin;
					EntraDesdeEquip=false;
					scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/6.33f, ScreenHeight/4.3f,ScreenWidth/1.98f,ScreenHeight/1.51f), scrollPosition, new Rect(0, (ScreenHeight/15)*(-1), (ScreenWidth/3), (NumeroPets)*(ScreenHeight/9f)));
					Texture2D Principal2=null;
					for(int i=0;i<NumeroPets;i++){
						// Second-type icon for the row. Pets with type2 0 use Tipos[17].
						if(PetsManager.Pets[IdPets[i]].type2!=0){
							Principal2=Tipos[PetsManager.Pets[IdPets[i]].type2-1];
						}else{
							Principal2=Tipos[17];
						}
							// Two black backing boxes are drawn first, under the two type icons.
							GUI.color=Color.black;
									GUI.Box(new Rect(0,(i+0.2f)*(ScreenHeight/9.5f),ScreenWidth/22,ScreenWidth/22),Tipos[0]);
									GUI.Box(new Rect(ScreenWidth/21,(i+0.2f)*(ScreenHeight/9.5f),ScreenWidth/22,ScreenWidth/22),Tipos[0]);
							GUI.color=Color.white;
						// BiblioPets is indexed by id_pet. Unseen pets draw with a black tint as
						// silhouettes and show --- in place of their name.
						if(UsersManager.Player.BiblioPets[PetsManager.Pets[IdPets[i]].id_pet]){
							GUI.color=Color.white;
							TengoEstePet=true;
						}else{
							GUI.color=Color.black;
							TengoEstePet=false;
						}	
						 
								if(TengoEstePet){
									GUI.Box(new Rect(0,(i+0.2f)*(ScreenHeight/9.5f),ScreenWidth/22,ScreenWidth/22),Tipos[PetsManager.Pets[IdPets[i]].type1-1]);
									GUI.Box(new Rect(ScreenWidth/21,(i+0.2f)*(ScreenHeight/9.5f),ScreenWidth/22,ScreenWidth/22),Principal2);
									GUI.Box(new Rect(ScreenWidth/10.5f,i*(ScreenHeight/9.5f),ScreenHeight/10,ScreenHeight/10),CarasPets[i]);
									// Selecting a row opens its card. The click sets
									// FichaPetNumero and the title and records the evolution (0
									// when there is none). It also requests the zone search
									// through CanCalculate, counts the attacks, loads the
									// portrait, and records Pets as the back target. Unseen pets
									// open the same card.
									if(GUI.Button(new Rect(ScreenWidth/6,i*(ScreenHeight/9.5f),ScreenWidth/3.4f,ScreenHeight/10),string.Empty)){
										SonidoBoton();
										FichaPetNumero=IdPets[i];
										TextoNombre=PetsManager.Pets[IdPets[i]].Name;
										if(PetsManager.Pets[IdPets[i]].evolution_to!=0){
												IdPetEvolucion=PetsManager.Pets[IdPets[i]].evolution_to;
										}else{
											IdPetEvolucion=0;
										}
										CanCalculate=true;
										CalcularNumeroAtaquesFichaPet(FichaPetNumero);
										TexturaPetSeleccionado();
										EstadoBiblio="FichaPet";
										EstadoAnteriorBiblio="Pets";
									}
									// Name label over the row; for MultiplicadorPantalla 4 it is
									// raised by a tenth of a row.
									if(MultiplicadorPantalla==1){
										GUI.Box(new Rect(ScreenWidth/10.5f,i*(ScreenHeight/9.5f),ScreenWidth/2.4f,ScreenHeight/12),PetsManager.Pets[IdPets[i]].Name);
									}else if(MultiplicadorPantalla==2){
										GUI.Box(new Rect(ScreenWidth/10.5f,i*(ScreenHeight/9.5f),ScreenWidth/2.4f,ScreenHeight/12),PetsManager.Pets[IdPets[i]].Name);
									}else if(MultiplicadorPantalla==4){
										GUI.Box(new Rect(ScreenWidth/10.5f,(i-0.1f)*(ScreenHeight/9.5f),ScreenWidth/2.4f,ScreenHeight/12),PetsManager.Pets[IdPets[i]].Name);
									}
								}else{
										GUI.Box(new Rect(0,i*(ScreenHeight/9.5f),ScreenWidth/22,ScreenWidth/22),string.Empty);
										GUI.Box(new Rect(ScreenWidth/21,i*(ScreenHeight/9.5f),ScreenWidth/22,ScreenWidth/22),string.Empty);
										GUI.Box(new Rect(ScreenWidth/10.5f,i*(ScreenHeight/9.5f),ScreenHeight/10,ScreenHeight/10),string.Empty);
									// Unseen rows get empty type and face boxes and a --- button
									// that leads to the same card as a seen row.
									if(GUI.Button(new Rect(ScreenWidth/6,i*(ScreenHeight/9.5f),ScreenWidth/3.4f,ScreenHeight/10),"---")){
										SonidoBoton();
										FichaPetNumero=IdPets[i];
										TextoNombre=PetsManager.Pets[IdPets[i]].Name;
										if(PetsManager.Pets[IdPets[i]].evolution_to!=0){
												IdPetEvolucion=PetsManager.Pets[IdPets[i]].evolution_to;
										}else{
											IdPetEvolucion=0;
										}
										CanCalculate=true;
										CalcularNumeroAtaquesFichaPet(FichaPetNumero);
										TexturaPetSeleccionado();
										EstadoBiblio="FichaPet";
										EstadoAnteriorBiblio="Pets";
										 
									}
									// The face is drawn with a black tint over the empty box,
									// which produces the silhouette.
									GUI.color=Color.black;
							
									GUI.DrawTexture(new Rect(ScreenWidth/10.5f,i*(ScreenHeight/9.5f),ScreenHeight/10,ScreenHeight/10),CarasPets[i]);	
									GUI.color=Color.white;
								}
					}	
					GUI.EndScrollView();
					
					// Dragging a finger scrolls by deltaPosition.y*speed. The new scrollPosition
					// is applied when BeginScrollView reads it on the next draw.
					if(Input.touchCount>0){
					 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
						 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
						 scrollPosition.y=scrollPosition.y+touchDeltaPosition.y*speed;
						 
				      }
					}
					GUI.skin=MenuSkin;
					// Back returns to the main menu and resets the scroll.
					if(GUI.Button(new Rect(ScreenWidth/1.2f,ScreenHeight/11,ScreenWidth/SizeBotonSalir,ScreenWidth/SizeBotonSalir),BtnAtras)){
						scrollPosition=new Vector2(0,0);
						EstadoBiblio="Iniciada";
						SonidoBoton();
					}
							
							// The heading shows the loaded type's name and its icon
							// Tipos[TipeActual-1].
							GUI.Label(new Rect(ScreenWidth/3.5f,ScreenHeight/9.8f,ScreenWidth/2.6f,ScreenHeight/9.8f),string.Empty);
							GUI.Label(new Rect(ScreenWidth/3.5f,ScreenHeight/9.25f,ScreenWidth/2.6f,ScreenHeight/9.8f),TextosNombresTipos);
							GUI.Box(new Rect(ScreenWidth/3.37f,ScreenHeight/8.95f,ScreenWidth/18,ScreenWidth/18),Tipos[TipeActual-1]);
					// Type filter grid in three columns at x ScreenWidth/1.453, /1.305 and
					// /1.1825, with row y (row+3.09)*(ScreenHeight/10.75). At 640 px high the
					// first row is about 184 px down. Picking a type resets the scroll and reloads
					// the list for type i+1.
					GUI.skin=ButtonsSkin;
					for(int i=0;i<TiposDerecha;i++){
						if(GUI.Button(new Rect(ScreenWidth/1.453f,(i+3.09f)*(ScreenHeight/10.75f),ScreenWidth/16.48f,ScreenWidth/16.48f),Tipos[i])){
							scrollPosition=new Vector2(0,0);
							SonidoBoton();
							if(i<17)GuardarCarasPetsArray(i+1);
						}
					}
					for(int i=(TiposDerecha);i<(TiposDerecha*2);i++){
						if(GUI.Button(new Rect(ScreenWidth/1.305f,(i+3.09f-TiposDerecha)*(ScreenHeight/10.75f),ScreenWidth/16.48f,ScreenWidth/16.48f),Tipos[i])){
							scrollPosition=new Vector2(0,0);
							SonidoBoton();
							if((i)<17)GuardarCarasPetsArray(i+1);
						}
					}
					for(int i=(TiposDerecha*2);i<((TiposDerecha*3)-1);i++){
						if(GUI.Button(new Rect(ScreenWidth/1.1825f,(i+3.09f-TiposDerecha*2)*(ScreenHeight/10.75f),ScreenWidth/16.48f,ScreenWidth/16.48f),Tipos[i])){
							scrollPosition=new Vector2(0,0);
							SonidoBoton();
							if((i)<17)	GuardarCarasPetsArray(i+1);
						}
					}
					break;
				// Zone list, using its own scrollPosition2. Row i is zone i+1: its button records
				// IdZona and the full name as heading, fills that zone's pet list, and opens
				// PetsZones at the top.
				case "Zones":
					GUI.skin=ScrollSkin;
					scrollPosition2 = GUI.BeginScrollView(new Rect(ScreenWidth/3.5f, ScreenHeight/4.5f,ScreenWidth/2.45f,ScreenHeight/1.5f), scrollPosition2, new Rect(0, (ScreenHeight/15)*(-1), (ScreenWidth/3), (NumeroZones)*(ScreenHeight/9.7f)));
					for(int i=0;i<(NumeroZones);i++){
							if(GUI.Button(new Rect(0,i*(ScreenHeight/10),ScreenWidth/2.5f,ScreenHeight/9),string.Empty)){
								IdZona=i+1;
								SonidoBoton();
								TextosNombresZonas=NombresZonasEntero[i+1];
								GuardarPetsZonas(i+1);
								scrollPosition=new Vector2(0,0);
								EstadoBiblio="PetsZones";
							}
					}
					// Names are drawn in a second pass inside the same scroll view, with MenuSkin,
					// on top of the empty buttons.
					GUI.skin=MenuSkin;
					for(int i=0;i<(NumeroZones);i++){
						GUI.Box(new Rect((float)0.27*(ScreenWidth/12),i*(ScreenHeight/10),ScreenWidth/3,ScreenHeight/9),NombresZonas[i+1]);
					}
					
					GUI.EndScrollView();
					
					if(Input.touchCount>0){
					 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
						 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
						 scrollPosition2.y=scrollPosition2.y+touchDeltaPosition.y*speed;
				      }
					}
					GUI.skin=MenuSkin;
					// Back clears scrollPosition but not scrollPosition2, so the zone list keeps
					// its offset until a FichaPet back path clears it.
					if(GUI.Button(new Rect(ScreenWidth/1.2f,ScreenHeight/11,ScreenWidth/SizeBotonSalir,ScreenWidth/SizeBotonSalir),BtnAtras)){
						scrollPosition=new Vector2(0,0);
						EstadoBiblio="Iniciada";
						SonidoBoton();
					}
							
							GUI.Label(new Rect(ScreenWidth/3.5f,ScreenHeight/9.8f,ScreenWidth/2.6f,ScreenHeight/9.8f),IdiomaManager.GetText("Zonas"));
					break;
				// Pets of zone IdZona, with extra columns for the time of day and a difficulty
				// picture chosen from the slot's Pos.
				case "PetsZones":
				
					GUI.skin=ScrollSkin;
					scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/6.56f, ScreenHeight/4.5f,ScreenWidth/1.5f,ScreenHeight/1.48f), scrollPosition, new Rect(0, (ScreenHeight/15)*(-1), (ScreenWidth/3), (NumeroPetsZones)*(ScreenHeight/8.5f)));
					Principal2=null;
					for(int i=0;i<NumeroPetsZones;i++){
						if(PetsManager.Pets[IdPets[i]].type2!=0){
							Principal2=Tipos[PetsManager.Pets[IdPets[i]].type2-1];
						}else{
							Principal2=Tipos[17];
						}
						// Zones with Id 18 or 26 show Tipos[17] in both extra columns instead of
						// an hour or difficulty picture.
						if(ZonesManager.Zonas[IdZona].Id!=18 && ZonesManager.Zonas[IdZona].Id!=26){
							
							// The hour icon is chosen only on an exact match of both bounds; any
							// other pair keeps the previous texture.
							if(ZonesManager.Zonas[IdZona].Pets[i].Hour_Min==BiblioManager.MaximaHoraria && ZonesManager.Zonas[IdZona].Pets[i].Hour_Max==BiblioManager.MinimaHoraria){
								FranjaHoraria=VisibleNoche;
							}else 
								if(ZonesManager.Zonas[IdZona].Pets[i].Hour_Min==BiblioManager.MinimaHoraria && ZonesManager.Zonas[IdZona].Pets[i].Hour_Max==BiblioManager.MaximaHoraria){
									FranjaHoraria=VisibleDia;
								}else
									if(ZonesManager.Zonas[IdZona].Pets[i].Hour_Min==BiblioManager.MinimaAllDay && ZonesManager.Zonas[IdZona].Pets[i].Hour_Max==BiblioManager.MaximaAllDay){
										FranjaHoraria=VisibleTodoDia;
									}
							// Pos below 40 gives DificultadDificil, 40 to 79 DificultadMedia, and
							// 80 to 100 DificultadFacil, so Pos 50 picks the medium picture. A Pos
							// above 100 keeps the previous texture.
							if(ZonesManager.Zonas[IdZona].Pets[i].Pos<40){
								PorDificultad=DificultadDificil;
							}else if(ZonesManager.Zonas[IdZona].Pets[i].Pos>=40 && ZonesManager.Zonas[IdZona].Pets[i].Pos<80){
								PorDificultad=DificultadMedia;
							}else if(ZonesManager.Zonas[IdZona].Pets[i].Pos>=80 && ZonesManager.Zonas[IdZona].Pets[i].Pos<=100){
								PorDificultad=DificultadFacil;
							}
						}else{

							FranjaHoraria=Tipos[17];
							PorDificultad=Tipos[17];
						}
						if(UsersManager.Player.BiblioPets[PetsManager.Pets[IdPets[i]].id_pet]){	
							TengoEstePet=true;
						}else{
							TengoEstePet=false;
						}
						
							GUI.color=Color.black;
								GUI.Box(new Rect(0,(i+0.2f)*(ScreenHeight/9.4f),ScreenWidth/20,ScreenWidth/20),Tipos[0]);
								GUI.Box(new Rect(ScreenWidth/21.8f,(i+0.2f)*(ScreenHeight/9.4f),ScreenWidth/20,ScreenWidth/20),Tipos[0]);
							GUI.color=Color.white;
								GUI.Box(new Rect(ScreenWidth/2.25f, i*(ScreenHeight/9.4f),ScreenHeight/10f,ScreenHeight/10f),FranjaHoraria);
								GUI.DrawTexture(new Rect(ScreenWidth/1.9f, i*(ScreenHeight/9.4f),ScreenWidth/9,ScreenHeight/10f),PorDificultad);
						// Seen pet: type icons, a name button and the face. The click opens its
						// card with PetsZones as the back target.
						if(TengoEstePet){
								GUI.Box(new Rect(ScreenWidth/724,(i+0.2f)*(ScreenHeight/9.4f),ScreenWidth/20,ScreenWidth/20),Tipos[PetsManager.Pets[IdPets[i]].type1-1]);
								GUI.Box(new Rect(ScreenWidth/21,(i+0.2f)*(ScreenHeight/9.4f),ScreenWidth/20,ScreenWidth/20),Principal2);
								if(GUI.Button(new Rect(ScreenWidth/6,i*(ScreenHeight/9.4f),ScreenWidth/3.4f,ScreenHeight/15),PetsManager.Pets[IdPets[i]].Name)){
									SonidoBoton();
									FichaPetNumero=IdPets[i];
									TextoNombre=PetsManager.Pets[IdPets[i]].Name;
									if(PetsManager.Pets[IdPets[i]].evolution_to!=0){
											IdPetEvolucion=PetsManager.Pets[IdPets[i]].evolution_to;
									}else{
										IdPetEvolucion=0;
									}
									CanCalculate=true;
									CalcularNumeroAtaquesFichaPet(FichaPetNumero);
									TexturaPetSeleccionado();
									EstadoBiblio="FichaPet";
									EstadoAnteriorBiblio="PetsZones";
								}
								GUI.DrawTexture(new Rect(ScreenWidth/10.5f,i*(ScreenHeight/9.4f),ScreenWidth/15,ScreenWidth/15),CarasPets[i]);

						}else{
								// Unseen pet: a --- button leading to the same card, and the face
								// drawn as a black silhouette.
								if(GUI.Button(new Rect(ScreenWidth/6,i*(ScreenHeight/9.4f),ScreenWidth/3.4f,ScreenWidth/15),"---")){
									SonidoBoton();
									FichaPetNumero=IdPets[i];
									TextoNombre=PetsManager.Pets[IdPets[i]].Name;
									if(PetsManager.Pets[IdPets[i]].evolution_to!=0){
											IdPetEvolucion=PetsManager.Pets[IdPets[i]].evolution_to;
									}else{
										IdPetEvolucion=0;
									}
									CanCalculate=true;
									CalcularNumeroAtaquesFichaPet(FichaPetNumero);
									TexturaPetSeleccionado();
									EstadoBiblio="FichaPet";
									EstadoAnteriorBiblio="PetsZones";
								}
								GUI.color=Color.black;
									GUI.DrawTexture(new Rect(ScreenWidth/10.5f,i*(ScreenHeight/9.4f),ScreenWidth/15,ScreenWidth/15),CarasPets[i]);
								GUI.color=Color.white;
						}
					}	
					GUI.EndScrollView();
						if(Input.touchCount>0){
						 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
							 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
							 scrollPosition.y=scrollPosition.y+touchDeltaPosition.y*speed;
					      }
						}
					GUI.skin=MenuSkin;
					// Back returns to the zone list and resets the pet list's scroll.
					if(GUI.Button(new Rect(ScreenWidth/1.2f,ScreenHeight/11,ScreenWidth/SizeBotonSalir,ScreenWidth/SizeBotonSalir),BtnAtras)){
						scrollPosition=new Vector2(0,0);
						EstadoBiblio="Zones";
						SonidoBoton();
					}
							
							// The heading uses the full name stored when the zone was picked.
							GUI.Label(new Rect(ScreenWidth/3.5f,ScreenHeight/9.8f,ScreenWidth/2.6f,ScreenHeight/9.8f),TextosNombresZonas);
					break;
				// Card for PetsManager.Pets[FichaPetNumero], showing portrait, six base stats,
				// attack table, zone of capture and, for seen pets, the evolution panel. Unseen
				// pets get a black portrait and --- in every field.
				case "FichaPet":
					GUI.skin=MenuSkin;
												GUI.DrawTexture(new Rect(ScreenWidth/2.51f,ScreenHeight/2.185f,ScreenWidth/5.4f,ScreenHeight/15),BtnMenu);

					GUI.skin=ButtonsSkin;
								GUI.DrawTexture(new Rect(ScreenWidth/2.5f,ScreenHeight/4.7f,ScreenWidth/6,ScreenWidth/6),BtnBase);
								
						if(UsersManager.Player.BiblioPets[FichaPetNumero]){
							GUI.skin=MenuSkin;

							if(IdPetEvolucion==0){
								
							}
							else{
								// The arrow and evolution button appear only when this pet has an
								// evolution. The click moves forward only when the evolved pet
								// also has a non-zero evolution_to of its own.
								if(PetsManager.Pets[FichaPetNumero].evolution_to!=0){
									GUI.DrawTexture(new Rect(ScreenWidth/1.75f,ScreenHeight/3.5f,ScreenWidth/13.11f,ScreenHeight/8.2f),FlechasEvolucion);
				                    GUI.skin=ButtonsSkin;
									if(GUI.Button(new Rect(ScreenWidth/1.527f,ScreenHeight/4.7f,ScreenWidth/6,ScreenWidth/6),string.Empty) && PetsManager.Pets[IdPetEvolucion].evolution_to!=0){
										RecargaFichaPet();
										SonidoBoton();
									}
				                  }	
				                   GUI.skin=MenuSkin;
									// Evolution box with the level this pet evolves at. If the
									// evolved pet is unseen, GUI.color stays black so the portrait
									// below draws as a silhouette; it is reset to white
									// afterwards.
									if(UsersManager.Player.BiblioPets[IdPetEvolucion]){
										
										GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4.7f,ScreenWidth/6,ScreenWidth/6),BtnBase);
										GUI.Box(new Rect(ScreenWidth/1.49f,ScreenHeight/2.63f,ScreenWidth/4,ScreenHeight/9.8f),BotonNivel);
										GUI.Box(new Rect(ScreenWidth/1.488f,ScreenHeight/2.61f,ScreenWidth/4,ScreenHeight/9.8f),PetsManager.Pets[FichaPetNumero].evolution_level.ToString());
											GUI.color=Color.white;
									}else{
										
										GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4.7f,ScreenWidth/6,ScreenWidth/6),BtnBase);
										GUI.Box(new Rect(ScreenWidth/1.49f,ScreenHeight/2.63f,ScreenWidth/4,ScreenHeight/9.8f),BotonNivel);
										GUI.Box(new Rect(ScreenWidth/1.488f,ScreenHeight/2.61f,ScreenWidth/4,ScreenHeight/9.8f),PetsManager.Pets[FichaPetNumero].evolution_level.ToString());
										GUI.color=Color.black;
										}
									if(PetsManager.Pets[FichaPetNumero].evolution_to!=0){
										
											// The evolved portrait is loaded from
											// Pets/<IdPetEvolucion> on each GUI event while the
											// card is shown.
											GUI.DrawTexture(new Rect(ScreenWidth/1.46f,ScreenHeight/3.91f,ScreenWidth/9.7f,ScreenWidth/9.7f),(Texture2D)Resources.Load("Pets/"+IdPetEvolucion));

									}
									GUI.color=Color.white;
								}
							GUI.Label(new Rect(ScreenWidth/2.85f,ScreenHeight/9.8f,ScreenWidth/4,ScreenHeight/9.8f),TextoNombre);
							GUI.color=Color.white;
							// TengoEstePet is recorded here so the later stats and attacks branch
							// can pick real or placeholder content.
							TengoEstePet=true;
						}else{
							GUI.skin=MenuSkin;
							GUI.color=Color.black;
							TengoEstePet=false;
						}
								// The portrait is drawn after GUI.color has been set, so an unseen
								// pet appears black.
								GUI.DrawTexture(new Rect(ScreenWidth/2.3f,ScreenHeight/4,ScreenWidth/9.7f,ScreenWidth/9.7f),TexturaCuadrada);
					GUI.color=Color.white;
					GUI.skin=ButtonsSkin;
								GUI.DrawTexture(new Rect(ScreenWidth/15.87f,ScreenHeight/1.93f,ScreenWidth/1.14f,ScreenHeight/15.6f),BarraEstadisticas);
								
								GUI.DrawTexture(new Rect(ScreenWidth/13,ScreenHeight/4.2f,ScreenWidth/6.54f,ScreenHeight/16),BtnStaticBase);
								GUI.DrawTexture(new Rect(ScreenWidth/13,ScreenHeight/3.16f,ScreenWidth/6.54f,ScreenHeight/16),BtnStaticBase);
								GUI.DrawTexture(new Rect(ScreenWidth/13,ScreenHeight/2.6f,ScreenWidth/6.54f,ScreenHeight/16),BtnStaticBase);
								GUI.DrawTexture(new Rect(ScreenWidth/4.13f,ScreenHeight/3.22f,ScreenWidth/6.54f,ScreenHeight/16),BtnStaticBase);
								GUI.DrawTexture(new Rect(ScreenWidth/4.13f,ScreenHeight/2.6f,ScreenWidth/6.54f,ScreenHeight/16),BtnStaticBase);
								GUI.DrawTexture(new Rect(ScreenWidth/4.13f,ScreenHeight/4.2f,ScreenWidth/6.54f,ScreenHeight/16),BtnStaticBase);
								
								// Column headers for the attack table: type, name, PP, power,
								// state, who, what and level.
								GUI.Box(new Rect(ScreenWidth/12,ScreenHeight/1.92f,ScreenWidth/23,ScreenHeight/15.6f),IdiomaManager.GetText("Tipo"));
								GUI.Box(new Rect(ScreenWidth/9,ScreenHeight/1.92f,ScreenWidth/4.8f,ScreenHeight/15.6f),IdiomaManager.GetText("Nombre"));
								GUI.Box(new Rect(ScreenWidth/3.25f,ScreenHeight/1.92f,ScreenWidth/16,ScreenHeight/15.6f),"PP");
								GUI.Box(new Rect(ScreenWidth/2.5f,ScreenHeight/1.92f,ScreenWidth/11.5f,ScreenHeight/15.6f),IdiomaManager.GetText("Poder"));
								GUI.Box(new Rect(ScreenWidth/1.95f,ScreenHeight/1.92f,ScreenWidth/9.3f,ScreenHeight/15.6f),IdiomaManager.GetText("Estado"));
								GUI.Box(new Rect(ScreenWidth/1.6f,ScreenHeight/1.92f,ScreenWidth/9.3f,ScreenHeight/15.6f),IdiomaManager.GetText("Quien"));
								GUI.Box(new Rect(ScreenWidth/1.36f,ScreenHeight/1.92f,ScreenWidth/11.5f,ScreenHeight/15.6f),IdiomaManager.GetText("Que"));
								GUI.Box(new Rect(ScreenWidth/1.2f,ScreenHeight/1.92f,ScreenWidth/11.5f,ScreenHeight/15.6f),IdiomaManager.GetText("Nivel"));
								GUI.DrawTexture(new Rect(ScreenWidth/2.84f,ScreenHeight/2.185f,ScreenWidth/23,ScreenHeight/15.6f),BtnZones);
					
					
							
						// Seen pet: the stat boxes show PS_def, AT_def and AT_EXP_def down the
						// left column, and VE_def, DF_def and DF_EXP_def down the right.
						if(TengoEstePet){
							GUI.skin=MenuSkin;
							GUI.Box(new Rect(ScreenWidth/8.13f,ScreenHeight/4.13f,ScreenWidth/9.3f,ScreenHeight/16),PetsManager.Pets[FichaPetNumero].PS_def.ToString());
							GUI.Box(new Rect(ScreenWidth/8.13f,ScreenHeight/3.15f,ScreenWidth/9.3f,ScreenHeight/16),PetsManager.Pets[FichaPetNumero].AT_def.ToString());
							GUI.Box(new Rect(ScreenWidth/8.13f,ScreenHeight/2.57f,ScreenWidth/9.3f,ScreenHeight/16),PetsManager.Pets[FichaPetNumero].AT_EXP_def.ToString());
							
							GUI.Box(new Rect(ScreenWidth/3.48f,ScreenHeight/3.15f,ScreenWidth/9.3f,ScreenHeight/16),PetsManager.Pets[FichaPetNumero].DF_def.ToString());
							GUI.Box(new Rect(ScreenWidth/3.48f,ScreenHeight/2.57f,ScreenWidth/9.3f,ScreenHeight/16),PetsManager.Pets[FichaPetNumero].DF_EXP_def.ToString());
							GUI.Box(new Rect(ScreenWidth/3.48f,ScreenHeight/4.13f,ScreenWidth/9.3f,ScreenHeight/16),PetsManager.Pets[FichaPetNumero].VE_def.ToString());
						GUI.skin=ButtonsSkin;
						
						// The attack table's content starts ScreenHeight/1.34 down, and rows use
						// (i+10)*(ScreenHeight/13.33). At 640 px high, row 0 lands at about 480
						// px, next to the content top at about 478 px. The content height grows
						// with NumeroAtaquesPet, and the 1, 2 and 4 branches open the same view.
						if(MultiplicadorPantalla==1){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}else if(MultiplicadorPantalla==2){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}else if(MultiplicadorPantalla==4){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}
						// Walks every attackstotales slot and skips those with id 0. Rows are
						// positioned by slot index.
						for(int i=0;i<PetsManager.Pets[FichaPetNumero].attackstotales.Length;i++){
							if(PetsManager.Pets[FichaPetNumero].attackstotales[i].id!=0){
								GUI.DrawTexture(new Rect(ScreenWidth/7.12f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/6.6f,ScreenHeight/18),BtnMenu);

								GUI.DrawTexture(new Rect(ScreenWidth/3.4f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.64f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/2.55f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.75f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.98f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/8.65f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/10.3f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.2f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),BtnStatics);
								// Clicking the type, name, PP or power cell opens the Attacks list
								// filtered by that attack's type, with FichaPet as the Attacks
								// back target.
								if(GUI.Button(new Rect(ScreenWidth/12,(i+10)*(ScreenHeight/13.33f),ScreenWidth/23,ScreenHeight/18),Tipos[PetsManager.Pets[FichaPetNumero].attackstotales[i].type-1])
								|| GUI.Button(new Rect(ScreenWidth/9,(i+10)*(ScreenHeight/13.33f),ScreenWidth/4.8f,ScreenHeight/18),"---")
								|| GUI.Button(new Rect(ScreenWidth/3.25f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/16,ScreenHeight/18),PetsManager.Pets[FichaPetNumero].attackstotales[i].pp.ToString())
								|| GUI.Button(new Rect(ScreenWidth/2.5f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),PetsManager.Pets[FichaPetNumero].attackstotales[i].power.ToString())
								){
									SonidoBoton();
									GuardarAtaquesArray(PetsManager.Pets[FichaPetNumero].attackstotales[i].type);
									EstadoAnterior="FichaPet";
									EstadoBiblio="Attacks";
								}
								// A stat_name of Normal shows as ---.
								if(PetsManager.Pets[FichaPetNumero].attackstotales[i].stat_name.ToString()!="Normal"){
									GUI.Box(new Rect(ScreenWidth/1.95f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),PetsManager.Pets[FichaPetNumero].attackstotales[i].stat_name.ToString());
								}else{
									GUI.Box(new Rect(ScreenWidth/1.95f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),"---");
								}
								// A zero affect_who or affect_what shows ---. The what column
								// shows the name followed by affect_how.
								if(PetsManager.Pets[FichaPetNumero].attackstotales[i].affect_who!=0){
									GUI.Box(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),PetsManager.Who_Name(PetsManager.Pets[FichaPetNumero].attackstotales[i].affect_who));
								}else{
									GUI.Box(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),"---");
								}
								if(PetsManager.Pets[FichaPetNumero].attackstotales[i].affect_what!=0){
									GUI.Box(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/10.3f,ScreenHeight/18),PetsManager.What_Name(PetsManager.Pets[FichaPetNumero].attackstotales[i].affect_what)+" "+PetsManager.Pets[FichaPetNumero].attackstotales[i].affect_how.ToString());
								}else{
									GUI.Box(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),"---");
								}
								GUI.Box(new Rect(ScreenWidth/1.2f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),PetsManager.Pets[FichaPetNumero].attackstotales[i].level.ToString());
								}
								
					}	
						GUI.EndScrollView();
									if(Input.touchCount>0){
									 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
										 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
										 scrollPosition.y=scrollPosition.y+touchDeltaPosition.y*speed;
								      }
									}
						GUI.skin=ButtonsSkin;
						// Finds where the pet can be caught, once per card. Every zone with a
						// non-zero Id and every slot with a non-zero id is checked. The first
						// match in a zone other than 18 or 26 stores that zone's Nombre and sets
						// CogerZona, which freezes the result. Until then, each non-matching slot
						// and each match in zone 18 or 26 writes the localized Desconocido, so a
						// pet found only there, or nowhere, shows Desconocido.
						if(CanCalculate){
							for(int i=0;i<ZonesManager.Zonas.Length;i++){
								if(ZonesManager.Zonas[i].Id!=0){
									for(int j=0;j<ZonesManager.Zonas[i].Pets.Length;j++){
										if(ZonesManager.Zonas[i].Pets[j].id!=0){
											if(ZonesManager.Zonas[i].Pets[j].Pet.id_pet==PetsManager.Pets[FichaPetNumero].id_pet){
												if(!CogerZona){
													if(ZonesManager.Zonas[i].Id==18 || ZonesManager.Zonas[i].Id==26 ){
														ZonaSalePet=IdiomaManager.GetText("Desconocido");
													}else{
													ZonaSalePet=ZonesManager.Zonas[i].Nombre;
													CogerZona=true;
													}
												}
											}else{
												if(!CogerZona){
													ZonaSalePet=IdiomaManager.GetText("Desconocido");
												}
											}
										}
									}
								}
							}
							
							CanCalculate=false;
						}
								GUI.Box(new Rect(ScreenWidth/2.54f,ScreenHeight/2.18f,ScreenWidth/5.4f,ScreenHeight/13.12f),ZonaSalePet);
						}else{

							// Unseen pet: the same layout with --- everywhere. The attack rows
							// keep the real row count but show a black Tipos[5] icon and buttons
							// whose results are ignored.
							GUI.skin=MenuSkin;
							GUI.Box(new Rect(ScreenWidth/8.13f,ScreenHeight/4.13f,ScreenWidth/9.3f,ScreenHeight/16),"---");
							GUI.Box(new Rect(ScreenWidth/8.13f,ScreenHeight/3.15f,ScreenWidth/9.3f,ScreenHeight/16),"---");
							GUI.Box(new Rect(ScreenWidth/8.13f,ScreenHeight/2.57f,ScreenWidth/9.3f,ScreenHeight/16),"---");
							
							GUI.Box(new Rect(ScreenWidth/3.48f,ScreenHeight/3.15f,ScreenWidth/9.3f,ScreenHeight/16),"---");
							GUI.Box(new Rect(ScreenWidth/3.48f,ScreenHeight/2.57f,ScreenWidth/9.3f,ScreenHeight/16),"---");
							GUI.Box(new Rect(ScreenWidth/3.48f,ScreenHeight/4.13f,ScreenWidth/9.3f,ScreenHeight/16),"---");
						GUI.skin=ButtonsSkin;
						if(MultiplicadorPantalla==1){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}else if(MultiplicadorPantalla==2){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}else if(MultiplicadorPantalla==4){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}
						for(int i=0;i<PetsManager.Pets[FichaPetNumero].attackstotales.Length;i++){
							if(PetsManager.Pets[FichaPetNumero].attackstotales[i].id!=0){
								GUI.DrawTexture(new Rect(ScreenWidth/7.12f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/6.6f,ScreenHeight/18),BtnMenu);

								GUI.DrawTexture(new Rect(ScreenWidth/3.4f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.64f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/2.55f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.75f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.98f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/8.65f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/10.3f,ScreenHeight/18),BtnStatics);
								GUI.DrawTexture(new Rect(ScreenWidth/1.2f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),BtnStatics);
								

								GUI.color=Color.black;
								GUI.Button(new Rect(ScreenWidth/12,(i+10)*(ScreenHeight/13.33f),ScreenWidth/23,ScreenHeight/18),Tipos[5]);
								GUI.color=Color.white;
								GUI.Button(new Rect(ScreenWidth/9,(i+10)*(ScreenHeight/13.33f),ScreenWidth/4.8f,ScreenHeight/18),"---");
								GUI.Button(new Rect(ScreenWidth/3.25f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/16,ScreenHeight/18),"---");
								GUI.Button(new Rect(ScreenWidth/2.5f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),"---");
								GUI.Box(new Rect(ScreenWidth/1.95f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),"---");
								GUI.Box(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),"---");
								GUI.Box(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),"---");
								GUI.Box(new Rect(ScreenWidth/1.2f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),"---");
								
							}
						}	
							GUI.EndScrollView();
							if(Input.touchCount>0){
							 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
								 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
								 scrollPosition.y=scrollPosition.y+touchDeltaPosition.y*speed;
						      }
							}
							// The zone search also runs for unseen pets, which clears
							// CanCalculate, but its result is not shown: the zone box displays
							// ---.
							if(CanCalculate){
							for(int i=0;i<ZonesManager.Zonas.Length;i++){
								if(ZonesManager.Zonas[i].Id!=0){
									for(int j=0;j<ZonesManager.Zonas[i].Pets.Length;j++){
										if(ZonesManager.Zonas[i].Pets[j].id!=0){
											if(ZonesManager.Zonas[i].Pets[j].Pet.id_pet==PetsManager.Pets[FichaPetNumero].id_pet){
												if(!CogerZona){
													if(ZonesManager.Zonas[i].Id==18 || ZonesManager.Zonas[i].Id==26 ){
														ZonaSalePet=IdiomaManager.GetText("Desconocido");
													}else{
													ZonaSalePet=ZonesManager.Zonas[i].Nombre;
													CogerZona=true;
													}
												}
											}else{
												if(!CogerZona){
													ZonaSalePet=IdiomaManager.GetText("Desconocido");
												}
											}
										}
									}
								}
							}
							
							CanCalculate=false;
						}
							GUI.skin=ButtonsSkin;
								GUI.Box(new Rect(ScreenWidth/2.54f,ScreenHeight/2.18f,ScreenWidth/5.4f,ScreenHeight/13.12f),"---");
						}

										// The six stat icons are drawn in both branches, over the
										// stat bases.
										GUI.DrawTexture(new Rect(ScreenWidth/13,ScreenHeight/4.2f,ScreenWidth/23,ScreenWidth/23),BtnHEAL);
										GUI.DrawTexture(new Rect(ScreenWidth/13,ScreenHeight/3.22f,ScreenWidth/23,ScreenWidth/23),BtnAT);
										GUI.DrawTexture(new Rect(ScreenWidth/13,ScreenHeight/2.6f,ScreenWidth/23,ScreenWidth/23),BtnDF);
										GUI.DrawTexture(new Rect(ScreenWidth/4.13f,ScreenHeight/3.22f,ScreenWidth/23,ScreenWidth/23),BtnATESP);
										GUI.DrawTexture(new Rect(ScreenWidth/4.13f,ScreenHeight/2.6f,ScreenWidth/23,ScreenWidth/23),BtnDFESP);
										GUI.DrawTexture(new Rect(ScreenWidth/4.13f,ScreenHeight/4.2f,ScreenWidth/23,ScreenWidth/23),BtnVE);
						GUI.skin=MenuSkin;
						// Back from a card depends on how the card was reached. From a MyPet
						// evolution it returns to the owned pet through RestablecerFichaEvo. From
						// FichaPet it steps back one evolution while AumentaPaginaPet is above 1;
						// at 1 it either reopens the owned pet view (EntraDesdeEquip) or steps
						// back once more; at 0 or below it goes to the Pets list. Any other origin
						// resets the counter and zone lock and returns to EstadoAnteriorBiblio.
						if(GUI.Button(new Rect(ScreenWidth/1.2f,ScreenHeight/11,ScreenWidth/SizeBotonSalir,ScreenWidth/SizeBotonSalir),BtnAtras)){
							SonidoBoton();
							if(EstadoAnteriorBiblio=="MyPet"){
								if(AumentaPaginaPet>0){
									RestablecerFichaEvo();
										
								}else{
									RestablecerFichaEvo();
								}
							}else if(EstadoAnteriorBiblio=="FichaPet"){
								if(AumentaPaginaPet>1){
									PaginaAnteriorFichaPet();
								}else if(AumentaPaginaPet==1){
									if(EntraDesdeEquip){
										// Reopens the MyPet view for misPets index IdPetGuardado,
										// marked as entered from the equipment and visible.
										PetInfoIndividual(IdPetGuardado,true,true);
										GameObject CameraToReset=GameObject.Find("Main Camera");
									}else {
										PaginaAnteriorFichaPet();
									}
								}else{
								
									// Example: open pet A from a list, tap its evolution (counter
									// 1, origin FichaPet), then press back, which calls
									// PaginaAnteriorFichaPet (counter 0). Pressing back again
									// lands here. This path returns to the Pets list whichever
									// list the first card came from.
									EstadoBiblio="Pets";
									CogerZona=false;
									scrollPosition2=new Vector2(0,0);
								}
							}else{
									AumentaPaginaPet=0;
									CogerZona=false;
									scrollPosition2=new Vector2(0,0);
									EstadoBiblio=EstadoAnteriorBiblio;
							}
						}
					break;
				// List of the attacks loaded by GuardarAtaquesArray. Each row shows the localized
				// name ATTACK<index>, PP, power, state, who and what; the what column shows ---
				// when affect_how is 0. The content height is NumeroAtaques*(ScreenHeight/13), and
				// rows use the same +10 offset so they start at the content top.
				case "Attacks":
								GUI.DrawTexture(new Rect(ScreenWidth/14.91f,ScreenHeight/4.6f,ScreenWidth/1.65f,ScreenHeight/15.6f),BarraEstadisticas);	
								GUI.skin=ScrollSkin;
								scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/44,ScreenHeight/3.4f,ScreenWidth/1.5f,ScreenHeight/1.66f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaques)*(ScreenHeight/13)));
								GUI.skin=ButtonsSkin;
						
						for(int i=0;i<NumeroAtaques;i++){
									GUI.DrawTexture(new Rect(ScreenWidth/21.91f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/3.88f,ScreenHeight/16.3f),BtnMenu);
									GUI.DrawTexture(new Rect(ScreenWidth/3.5f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/2.74f,ScreenHeight/16.3f),BtnStaticsLong);
									GUI.Box(new Rect(ScreenWidth/18.23f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/4.5f,ScreenHeight/16.3f),IdiomaManager.GetText("ATTACK"+IdAttacks[i]));
									GUI.Box(new Rect(ScreenWidth/3.61f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/16,ScreenHeight/16.3f),AttacksManager.Attacks[IdAttacks[i]].pp.ToString());
									GUI.Box(new Rect(ScreenWidth/3.16f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/11.5f,ScreenHeight/16.3f),AttacksManager.Attacks[IdAttacks[i]].power.ToString());
									GUI.Box(new Rect(ScreenWidth/2.64f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/9.3f,ScreenHeight/16.3f),AttacksManager.Attacks[IdAttacks[i]].stat_name.ToString());
									GUI.Box(new Rect(ScreenWidth/2.11f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/12,ScreenHeight/16.3f),PetsManager.Who_Name(AttacksManager.Attacks[IdAttacks[i]].affect_who));
									if(AttacksManager.Attacks[IdAttacks[i]].affect_how!=0){
										GUI.Box(new Rect(ScreenWidth/1.835f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/9,ScreenHeight/16.3f),PetsManager.What_Name(AttacksManager.Attacks[IdAttacks[i]].affect_what)+" "+AttacksManager.Attacks[IdAttacks[i]].affect_how.ToString());
									}else{
										GUI.Box(new Rect(ScreenWidth/1.835f,(i+10)*(ScreenHeight/13.3f),ScreenWidth/9,ScreenHeight/16.3f),"---");
									}
						}	
						GUI.EndScrollView();
						if(Input.touchCount>0){
						 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
							 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
							 scrollPosition.y=scrollPosition.y+touchDeltaPosition.y*speed;
					      }
						}
						GUI.skin=ButtonsSkin;
									// Column headers are drawn after the scroll view, above the
									// table.
									GUI.Box(new Rect(ScreenWidth/10.76f,ScreenHeight/4.56f,ScreenWidth/4.8f,ScreenHeight/15f),IdiomaManager.GetText("Nombre"));
									GUI.Box(new Rect(ScreenWidth/3.31f,ScreenHeight/4.56f,ScreenWidth/16,ScreenHeight/15f),"PP");
									GUI.Box(new Rect(ScreenWidth/2.95f,ScreenHeight/4.56f,ScreenWidth/11.5f,ScreenHeight/15f),IdiomaManager.GetText("Poder"));
									GUI.Box(new Rect(ScreenWidth/2.47f,ScreenHeight/4.56f,ScreenWidth/9.3f,ScreenHeight/15f),IdiomaManager.GetText("Estado"));
									GUI.Box(new Rect(ScreenWidth/1.99f,ScreenHeight/4.56f,ScreenWidth/12,ScreenHeight/15f),IdiomaManager.GetText("Quien"));
									GUI.Box(new Rect(ScreenWidth/1.76f,ScreenHeight/4.56f,ScreenWidth/9,ScreenHeight/15f),IdiomaManager.GetText("Que"));	
						
								GUI.skin=MenuSkin;
								GUI.skin=ButtonsSkin;
							// Same three-column type grid as the Pets screen; here a pick reloads
							// the attacks for type i+1.
							for(int i=0;i<TiposDerecha;i++){
					
					if(GUI.Button(new Rect(ScreenWidth/1.453f,(i+3.09f)*(ScreenHeight/10.75f),ScreenWidth/16.48f,ScreenWidth/16.48f),Tipos[i])){
							scrollPosition=new Vector2(0,0);
							SonidoBoton();
						if(i<17)GuardarAtaquesArray(i+1);
					}
				}
				for(int i=(TiposDerecha);i<(TiposDerecha*2);i++){
					if(GUI.Button(new Rect(ScreenWidth/1.305f,(i+3.09f-TiposDerecha)*(ScreenHeight/10.75f),ScreenWidth/16.48f,ScreenWidth/16.48f),Tipos[i])){
							scrollPosition=new Vector2(0,0);
							SonidoBoton();
						if((i)<17)GuardarAtaquesArray(i+1);
					}
				}
				for(int i=(TiposDerecha*2);i<((TiposDerecha*3)-1);i++){
					if(GUI.Button(new Rect(ScreenWidth/1.1825f,(i+3.09f-TiposDerecha*2)*(ScreenHeight/10.75f),ScreenWidth/16.48f,ScreenWidth/16.48f),Tipos[i])){
							scrollPosition=new Vector2(0,0);
							SonidoBoton();
						if((i)<17)GuardarAtaquesArray(i+1);
					}
				}
					
						// Back follows EstadoAnterior: to the card (reloading its portrait), to
						// MyPet, to Types, or otherwise to the main menu. The value is cleared
						// whenever it is used.
						if(GUI.Button(new Rect(ScreenWidth/1.2f,ScreenHeight/11,ScreenWidth/SizeBotonSalir,ScreenWidth/SizeBotonSalir),BtnAtras)){
							SonidoBoton();
							if(EstadoAnterior=="FichaPet"){
								EstadoAnterior=string.Empty;
								TexturaPetSeleccionado();
								EstadoBiblio="FichaPet";
							}else 
								if(EstadoAnterior=="MyPet"){
									GameObject CameraToReset=GameObject.Find("Main Camera");
									EstadoAnterior=string.Empty;
									EstadoBiblio="MyPet";
								}else if(EstadoAnterior=="Types"){
									EstadoAnterior=string.Empty;
									EstadoBiblio="Types";
								}else{
									scrollPosition=new Vector2(0,0);
										EstadoBiblio="Iniciada";
								}
						}
								GUI.skin=MenuSkin;
								// The heading shows the loaded type's name and icon.
								GUI.Label(new Rect(ScreenWidth/3.5f,ScreenHeight/9.8f,ScreenWidth/2.6f,ScreenHeight/9.8f),TextosNombresTipos);
								GUI.Box(new Rect(ScreenWidth/3.37f,ScreenHeight/8.95f,ScreenWidth/18,ScreenWidth/18),Tipos[TipeActual-1]);
					break;
				// Type effectiveness matrix. For each pair, row type i+1 against column type j,
				// the cell shows AfectaPoco when pet.effecttype is below 0.75, AfectaMucho at 1.5
				// or more, and AfectaIgual otherwise; values 0.5, 2 and 1 pick each in turn.
				// Column 0 is skipped and left for the row headers.
				case "Types":
						
						GUI.skin=ScrollSkin;
				// The content height is (NumeroTipos+1)*(ScreenHeight/16), 720 px at 640 high.
				// Rows at (i+11.4)*(ScreenHeight/15.3) start near 477 px, matching the content top
				// at ScreenHeight/1.34.
				scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/20.78f,ScreenHeight/3.34f,ScreenWidth/1.14f,ScreenHeight/1.68f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroTipos+1)*(ScreenHeight/16)));
				GUI.skin=ButtonsSkin;
								GUI.DrawTexture(new Rect(ScreenWidth/18.38f,ScreenHeight/1.33f,ScreenWidth/1.22f,ScreenHeight/0.9f),FondoAffect);
				for(int i=0;i<NumeroTipos;i++){
					for(int j=0;j<NumeroTipos+1;j++){
						if(j==0 ){
							continue;
					}else{
							if(pet.effecttype(i+1,j)<0.75f){
								TexturaAffect=AfectaPoco;
							}else if(pet.effecttype(i+1,j)>=1.5f){
								TexturaAffect=AfectaMucho;
							}else{
								TexturaAffect=AfectaIgual;
							}
							GUI.Box(new Rect((j+0.45f)*(ScreenWidth/21.46f),(i+11.4f)*(ScreenHeight/15.3f),ScreenWidth/23,ScreenWidth/23),TexturaAffect);
						}
					}
				}
										GUI.EndScrollView();
										// FondoTipes is drawn over the matrix. A second scroll
										// view with the same rect and the same scrollPosition then
										// draws the row-header type buttons, so the headers and
										// cells scroll together.
										GUI.DrawTexture(new Rect(ScreenWidth/16.8f,ScreenHeight/4.39f,ScreenWidth/1.17f,ScreenHeight/1.45f),FondoTipes);
								scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/20.78f,ScreenHeight/3.34f,ScreenWidth/1.14f,ScreenHeight/1.68f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroTipos+1)*(ScreenHeight/16)));
								GUI.skin=ButtonsSkin;
								for(int i=0;i<NumeroTipos;i++){
									for(int j=0;j<NumeroTipos+1;j++){
									
									if(j==0 ){
										// A row header opens the Attacks list for that type, with
										// Types as the back target.
										if(GUI.Button(new Rect((j+1)*(ScreenWidth/50),(i+11.4f)*(ScreenHeight/15.3f),ScreenWidth/23,ScreenWidth/23),Tipos[i])){
												GuardarAtaquesArray((i+1));
												SonidoBoton();
												scrollPosition=new Vector2(0,0);
												EstadoAnterior="Types";
												EstadoBiblio="Attacks";
										}
									}else{
									}
								}
							}
										GUI.EndScrollView();
						if(Input.touchCount>0){
						 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
							 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
							 scrollPosition.y=scrollPosition.y+touchDeltaPosition.y*speed;
					      }
						}
					// The fixed top row of 17 type buttons sits outside the scroll views and does
					// the same as the row headers.
					for(int i=0;i<NumeroTipos;i++){
								if(GUI.Button(new Rect((i+2.5f)*(ScreenWidth/21.43f),ScreenHeight/4.19f,ScreenWidth/23,ScreenWidth/23),Tipos[i])){
									GuardarAtaquesArray((i+1));
										SonidoBoton();
									scrollPosition=new Vector2(0,0);
									EstadoAnterior="Types";
									EstadoBiblio="Attacks";
								}
				}
									if(GUI.Button(new Rect(ScreenWidth/1.2f,ScreenHeight/11,ScreenWidth/SizeBotonSalir,ScreenWidth/SizeBotonSalir),BtnAtras)){
										scrollPosition=new Vector2(0,0);
										EstadoBiblio="Iniciada";
										SonidoBoton();
								}
								GUI.skin=MenuSkin;
								GUI.Label(new Rect(ScreenWidth/3.5f,ScreenHeight/9.8f,ScreenWidth/2.6f,ScreenHeight/9.8f),IdiomaManager.GetText("Tipos"));
								
								GUI.Box(new Rect(ScreenWidth/16.4f,ScreenHeight/4.38f,ScreenWidth/15.92f,ScreenWidth/15.92f),ATDF_Tipos);
					break;
				// Detail view of an owned pet, prepared by PetInfoIndividual, in which
				// FichaPetNumero indexes EquipManager.misPets. Five attack rows are always laid
				// out, and a row's cells are filled only when that slot's id is non-zero.
				case "MyPet":
				
								NumeroAtaquesPet=5;
				GUI.skin=MenuSkin;
				GUI.skin=ButtonsSkin;

						if(MultiplicadorPantalla==1){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}else if(MultiplicadorPantalla==2){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}else if(MultiplicadorPantalla==4){
							scrollPosition = GUI.BeginScrollView(new Rect(ScreenWidth/2000,ScreenHeight/1.68f,ScreenWidth/1.07f,ScreenHeight/3.3f), scrollPosition, new Rect(0, (ScreenHeight/1.34f), (ScreenWidth/3.8f), (NumeroAtaquesPet)*(ScreenHeight/12.68f)));
						}
						for(int i=0;i<NumeroAtaquesPet;i++){
							GUI.DrawTexture(new Rect(ScreenWidth/7.12f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/6.6f,ScreenHeight/18),BtnMenu);
							GUI.DrawTexture(new Rect(ScreenWidth/3.4f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.64f,ScreenHeight/18),BtnStatics);
							GUI.DrawTexture(new Rect(ScreenWidth/2.55f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.75f,ScreenHeight/18),BtnStatics);
							GUI.DrawTexture(new Rect(ScreenWidth/1.98f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/8.65f,ScreenHeight/18),BtnStatics);
							GUI.DrawTexture(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),BtnStatics);
							GUI.DrawTexture(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/10.3f,ScreenHeight/18),BtnStatics);
							GUI.DrawTexture(new Rect(ScreenWidth/1.2f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),BtnStatics);
						if(EquipManager.misPets[FichaPetNumero].attacks[i].id!=0){
								GUI.skin=ButtonsSkin;
								// Clicking an attack's type, name, PP or power opens the Attacks
								// list for its type. It also moves the Main Camera to
								// Configuration.Biblioteca_Position and sets both back targets to
								// MyPet. PP shows as current/max.
								if(GUI.Button(new Rect(ScreenWidth/12,(i+10)*(ScreenHeight/13.33f),ScreenWidth/23,ScreenHeight/18),Tipos[EquipManager.misPets[FichaPetNumero].attacks[i].type-1])
								|| GUI.Button(new Rect(ScreenWidth/9,(i+10)*(ScreenHeight/13.33f),ScreenWidth/4.8f,ScreenHeight/18),AtaquesMyPetIdioma[i])
								|| GUI.Button(new Rect(ScreenWidth/3.25f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/16,ScreenHeight/18),EquipManager.misPets[FichaPetNumero].attacks[i].pp.ToString()+"/"+EquipManager.misPets[FichaPetNumero].attacks[i].maxpp.ToString())
								|| GUI.Button(new Rect(ScreenWidth/2.5f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),EquipManager.misPets[FichaPetNumero].attacks[i].power.ToString())){
									SonidoBoton();
									GuardarAtaquesArray(EquipManager.misPets[FichaPetNumero].attacks[i].type);
									GameObject CameraToReset=GameObject.Find("Main Camera");
									CameraToReset.transform.position=Configuration.Biblioteca_Position;
									EstadoAnterior="MyPet";
									EstadoAnteriorBiblio="MyPet";
									EstadoBiblio="Attacks";
								}
								if(EquipManager.misPets[FichaPetNumero].attacks[i].stat_name.ToString()!="Normal"){
									GUI.Box(new Rect(ScreenWidth/1.95f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),EquipManager.misPets[FichaPetNumero].attacks[i].stat_name.ToString());
								}else{
									GUI.Box(new Rect(ScreenWidth/1.95f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),"---");
								}
								if(EquipManager.misPets[FichaPetNumero].attacks[i].affect_who!=0){
									GUI.Box(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),PetsManager.Who_Name(EquipManager.misPets[FichaPetNumero].attacks[i].affect_who));
								}else{
									GUI.Box(new Rect(ScreenWidth/1.6f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/9.3f,ScreenHeight/18),"---");
								}
								if(EquipManager.misPets[FichaPetNumero].attacks[i].affect_what!=0){
								GUI.Box(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/10.3f,ScreenHeight/18),PetsManager.What_Name(EquipManager.misPets[FichaPetNumero].attacks[i].affect_what)+" "+EquipManager.misPets[FichaPetNumero].attacks[i].affect_how.ToString());
								}else{
									GUI.Box(new Rect(ScreenWidth/1.36f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),"---");
								}
								// The level comes from the slot PetInfoIndividual matched in
								// attackstotales.
								GUI.Box(new Rect(ScreenWidth/1.2f,(i+10)*(ScreenHeight/13.33f),ScreenWidth/11.5f,ScreenHeight/18),NivelAtaquesMyPet[i].ToString());
						}
					}
				GUI.EndScrollView();
						if(Input.touchCount>0){
						 if(Input.GetTouch(0).phase == TouchPhase.Moved){          
							 touchDeltaPosition=Input.GetTouch(0).deltaPosition; 
							 scrollPosition.y=scrollPosition.y+touchDeltaPosition.y*speed;
					      }
						}
								GUI.DrawTexture(new Rect(ScreenWidth/15.87f,ScreenHeight/1.93f,ScreenWidth/1.14f,ScreenHeight/15.6f),BarraEstadisticas);
								GUI.skin=ButtonsSkin;
								GUI.Box(new Rect(ScreenWidth/12,ScreenHeight/1.92f,ScreenWidth/23,ScreenHeight/15.6f),IdiomaManager.GetText("Tipo"));
								GUI.Box(new Rect(ScreenWidth/9,ScreenHeight/1.92f,ScreenWidth/4.8f,ScreenHeight/15.6f),IdiomaManager.GetText("Nombre"));
								GUI.Box(new Rect(ScreenWidth/3.25f,ScreenHeight/1.92f,ScreenWidth/16,ScreenHeight/15.6f),"PP");
								GUI.Box(new Rect(ScreenWidth/2.5f,ScreenHeight/1.92f,ScreenWidth/11.5f,ScreenHeight/15.6f),IdiomaManager.GetText("Poder"));
								GUI.Box(new Rect(ScreenWidth/1.95f,ScreenHeight/1.92f,ScreenWidth/9.3f,ScreenHeight/15.6f),IdiomaManager.GetText("Estado"));
								GUI.Box(new Rect(ScreenWidth/1.6f,ScreenHeight/1.92f,ScreenWidth/9.3f,ScreenHeight/15.6f),IdiomaManager.GetText("Quien"));
								GUI.Box(new Rect(ScreenWidth/1.36f,ScreenHeight/1.92f,ScreenWidth/11.5f,ScreenHeight/15.6f),IdiomaManager.GetText("Que"));
								GUI.Box(new Rect(ScreenWidth/1.2f,ScreenHeight/1.92f,ScreenWidth/11.5f,ScreenHeight/15.6f),IdiomaManager.GetText("Nivel"));

								// Each bar draws a background, then the fill scaled by its
								// fraction, then a frame. At width 960 the full fill is about 98
								// px, so ExpLevel 0.5 fills about 49 px.
								GUI.Box(new Rect(ScreenWidth/13.57f,ScreenHeight/2.245f,ScreenWidth/19.1f,ScreenHeight/12.77f),BtnEXP);
								GUI.DrawTexture(new Rect(ScreenWidth/7.59f,ScreenHeight/2.22f,ScreenWidth/9.8f,ScreenHeight/15.6f),BarraExpFondo);
								GUI.DrawTexture(new Rect(ScreenWidth/7.59f,ScreenHeight/2.22f,(ScreenWidth/9.8f)*ExpLevel,ScreenHeight/15.6f),BarraExp);
								GUI.DrawTexture(new Rect(ScreenWidth/7.89f,ScreenHeight/2.22f,ScreenWidth/9.3f,ScreenHeight/15.6f),BarraExpMarco);
								GUI.Box(new Rect(ScreenWidth/4.152f,ScreenHeight/2.245f,ScreenWidth/19.1f,ScreenHeight/12.77f),BtnAFIN);
								GUI.DrawTexture(new Rect(ScreenWidth/3.35f,ScreenHeight/2.22f,ScreenWidth/9.8f,ScreenHeight/15.6f),BarraAfinFondo);
								GUI.DrawTexture(new Rect(ScreenWidth/3.35f,ScreenHeight/2.22f,(ScreenWidth/9.8f)*AfinPet,ScreenHeight/15.6f),BarraAfin);
								GUI.DrawTexture(new Rect(ScreenWidth/3.41f,ScreenHeight/2.22f,ScreenWidth/9.3f,ScreenHeight/15.6f),BarraAfinMarco);
					// Evolution panel, shown only when IdPetEvolucion is non-zero. The level text
					// is the owned pet's evolution_level when the evolved pet is seen, and
					// NivelEvolucion otherwise; PetInfoIndividual set that from the same field. An
					// unseen evolution leaves GUI.color black for the portrait.
					if(IdPetEvolucion==0){
						
					}
					else{
									GUI.skin=MenuSkin;
									
									if(UsersManager.Player.BiblioPets[IdPetEvolucion]){
										
										// For MultiplicadorPantalla 2 and 4, the base and portrait
										// sit lower (ScreenHeight/4 and /3.3) than for 1.
										if(MultiplicadorPantalla==1){
											GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4.7f,ScreenWidth/6,ScreenWidth/6),BtnBase);
										}else if(MultiplicadorPantalla==2){
											GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4f,ScreenWidth/6,ScreenWidth/6),BtnBase);
										}else if(MultiplicadorPantalla==4){
											GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4f,ScreenWidth/6,ScreenWidth/6),BtnBase);
										}
										GUI.Box(new Rect(ScreenWidth/1.312f,ScreenHeight/2.63f,ScreenWidth/14.83f,ScreenHeight/9.8f),BotonNivel);
										GUI.Box(new Rect(ScreenWidth/1.312f,ScreenHeight/2.61f,ScreenWidth/14.83f,ScreenHeight/9.8f),EquipManager.misPets[FichaPetNumero].evolution_level.ToString());
										GUI.color=Color.white;
									}else{
										if(MultiplicadorPantalla==1){
											GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4.7f,ScreenWidth/6,ScreenWidth/6),BtnBase);
										}else if(MultiplicadorPantalla==2){
											GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4f,ScreenWidth/6,ScreenWidth/6),BtnBase);										
										}else if(MultiplicadorPantalla==4){
											GUI.DrawTexture(new Rect(ScreenWidth/1.527f,ScreenHeight/4f,ScreenWidth/6,ScreenWidth/6),BtnBase);
										}
										GUI.Box(new Rect(ScreenWidth/1.312f,ScreenHeight/2.63f,ScreenWidth/14.83f,ScreenHeight/9.8f),BotonNivel);
										GUI.Box(new Rect(ScreenWidth/1.312f,ScreenHeight/2.61f,ScreenWidth/14.83f,ScreenHeight/9.8f),NivelEvolucion);
										GUI.color=Color.black;
									}
									if(EquipManager.misPets[FichaPetNumero].evolution_to!=0){
										if(MultiplicadorPantalla==1){
											GUI.DrawTexture(new Rect(ScreenWidth/1.46f,ScreenHeight/3.91f,ScreenWidth/9.7f,ScreenWidth/9.7f),(Texture2D)Resources.Load("Pets/"+IdPetEvolucion));
										}else if(MultiplicadorPantalla==2){
											GUI.DrawTexture(new Rect(ScreenWidth/1.46f,ScreenHeight/3.3f,ScreenWidth/9.7f,ScreenWidth/9.7f),(Texture2D)Resources.Load("Pets/"+IdPetEvolucion));
										}else if(MultiplicadorPantalla==4){
											GUI.DrawTexture(new Rect(ScreenWidth/1.46f,ScreenHeight/3.3f,ScreenWidth/9.7f,ScreenWidth/9.7f),(Texture2D)Resources.Load("Pets/"+IdPetEvolucion));

										}
											
									}
									GUI.color=Color.white;
								if(EquipManager.misPets[FichaPetNumero].evolution_to!=0){
										GUI.DrawTexture(new Rect(ScreenWidth/1.75f,ScreenHeight/3.5f,ScreenWidth/13.11f,ScreenHeight/8.2f),FlechasEvolucion);
			                    GUI.skin=ButtonsSkin;
								// The button uses the MultiplicadorPantalla 1 position. Clicking
								// it remembers this owned pet in IdPetGuardado and opens the
								// evolution's card through RecargarFichaEvolucion.
								if(GUI.Button(new Rect(ScreenWidth/1.527f,ScreenHeight/4.7f,ScreenWidth/6,ScreenWidth/6),string.Empty) && EquipManager.misPets[FichaPetNumero].evolution_to!=0){
									IdPetGuardado=FichaPetNumero;
									TengoEstePet=false;
									RecargarFichaEvolucion();
									SonidoBoton();
								}
			                  }	
					}
					
				break;
				// Idle state: while it is drawn, scroll and heading texts are reset, so the next
				// opening starts from the defaults.
				case "Apagado":
					scrollPosition = new Vector2(0,0);
					TextosNombresTipos="ALL TYPES";
					TextoNombre="SELECT PET";
					TextosNombresZonas="SELECT ZONE";
				break;
			}
		}
		
	}
	
	/// <summary>
	/// Prepares the MyPet view for owned pet misPets[IdPet] and, when Visible is true, shows it;
	/// with Visible false, EstadoBiblio becomes empty and nothing is drawn. The method counts the
	/// learned attacks and sets the bars. It points the scene object info/infoFicha/ImgOBj at the
	/// held object's texture, or at Biblioteca/Texturas/41 when the object Id is 0. It then records
	/// the evolution and fills the three attack arrays read by the MyPet screen. When visible, it
	/// also resets AumentaPaginaPet and stores DesdeEquip in EntraDesdeEquip.
	/// </summary>
	public static void PetInfoIndividual(int IdPet,bool DesdeEquip=true,bool Visible=true){
		ContadorAtaquesTotales=0;
		ContarNumeroAtaquesIndividual(IdPet);
		CalcularExpAfinIndividual(IdPet);
		FichaPetNumero=IdPet;
		NivelEvolucion=EquipManager.misPets[IdPet].evolution_level.ToString();
		HaveObject=GameObject.Find("info/infoFicha/ImgOBj");
		// Records the pet and whether it holds an object in static fields of Button.
		Button.ObjInUse=IdPet;
		if(EquipManager.misPets[IdPet].ObjetoPet.Id!=0){
			Button.TieneObjeto=true;
			HaveObject.renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+EquipManager.misPets[IdPet].ObjetoPet.Id);
		}else{
			Button.TieneObjeto=false;
			HaveObject.renderer.material.mainTexture=(Texture2D)Resources.Load("Biblioteca/Texturas/41");
		}
		if(EquipManager.misPets[IdPet].evolution_to!=0){
			IdPetEvolucion=EquipManager.misPets[IdPet].evolution_to;
		}else{
			IdPetEvolucion=0;
		}
		// Copies the names of the first NumeroAtaquesPet learned attacks, the slots that the level
		// search below tries to match.
		for(int i=0;i<NumeroAtaquesPet;i++){
			AtaquesMyPetGuardados[i]=EquipManager.misPets[IdPet].attacks[i].namee;
		}
		// Finds each learned attack's level in attackstotales by name, in learned order. Contador
		// is the learned slot currently being looked for.
		int Contador=0;

		for(int i=0;i<EquipManager.misPets[IdPet].attackstotales.Length;i++){
			if(EquipManager.misPets[IdPet].attackstotales[i].id!=0){
				if(EquipManager.misPets[IdPet].attackstotales[i].namee==AtaquesMyPetGuardados[Contador]){
					NivelAtaquesMyPet[Contador]=EquipManager.misPets[IdPet].attackstotales[i].level;
					Contador++;
					// Setting i to -1 restarts the scan at 0 after each match. Example: learned
					// {Bite, Tackle} and attackstotales {Tackle level 1, Bite level 5}. The first
					// pass finds Bite at 1 (level 5), the restart finds Tackle at 0 (level 1), and
					// the next pass ends the loop if nothing equals AtaquesMyPetGuardados[2].
					i=-1;
				}else{
		
				}
			}
		}
		
		// Localized names are taken from key ATTACK<id> for every learned slot. The second loop
		// then limits all 25 slots to LongitudTexto.
		for(int i=0;i<EquipManager.misPets[IdPet].attacks.Length;i++){
							AtaquesMyPetIdioma[i]=IdiomaManager.GetText("ATTACK"+EquipManager.misPets[IdPet].attacks[i].id);
		}
		for(int i=0;i<AtaquesMyPetIdioma.Length;i++){
			AtaquesMyPetIdioma[i]=JuegoManager.LimitarTexto(AtaquesMyPetIdioma[i],LongitudTexto);
		}
		
		if(Visible){
			EstadoBiblio="MyPet";
			AumentaPaginaPet=0;
			EntraDesdeEquip=DesdeEquip;
			PrintBiblio=true;
		}else{
				EstadoBiblio=string.Empty;
				PrintBiblio=true;
		}		
	}
	
		/// <summary>
		/// Steps a card back one evolution. It finds a pet whose evolution_to is the current
		/// FichaPetNumero, makes that pet the card and the current one its evolution, decrements
		/// AumentaPaginaPet and reloads the portrait. FichaPetNumero changes inside the loop, so
		/// later entries are compared against the new value. If nothing matches, only the counter
		/// and portrait change.
		/// </summary>
		public static void PaginaAnteriorFichaPet(){
		EstadoBiblio="Apagado";
		for(int i=0;i<PetsManager.Pets.Length;i++){
			if(PetsManager.Pets[i].id_pet!=0){
				if(PetsManager.Pets[i].evolution_to==FichaPetNumero){
					
					IdPetEvolucion=FichaPetNumero;
					FichaPetNumero=PetsManager.Pets[i].id_pet;
					TextoNombre=PetsManager.Pets[i].Name;
				}
			}
		}
		AumentaPaginaPet--;
		TexturaPetSeleccionado();
		EstadoBiblio="FichaPet";
	}
		
	/// <summary>
	/// Loads the card portrait for the current FichaPetNumero.
	/// </summary>
	public static void TexturaPetSeleccionado(){
		TexturaCuadrada=(Texture2D)Resources.Load("Pets/"+FichaPetNumero);
	}
	
	/// <summary>
	/// Moves a card forward one evolution. The evolution becomes the card and its own evolution_to
	/// becomes the next one. The zone search is re-armed, attacks are recounted, AumentaPaginaPet
	/// goes up by one, and FichaPet becomes the back target.
	/// </summary>
	public static void RecargaFichaPet(){
		EstadoBiblio="Apagado";
		FichaPetNumero=IdPetEvolucion;
		IdPetEvolucion=PetsManager.Pets[FichaPetNumero].evolution_to;
		TextoNombre=PetsManager.Pets[FichaPetNumero].Name;
		CogerZona=false;
		CanCalculate=true;
		CalcularNumeroAtaquesFichaPet(FichaPetNumero);
		AumentaPaginaPet++;
		TexturaPetSeleccionado();
		EstadoBiblio="FichaPet";
		EstadoAnteriorBiblio="FichaPet";
	}
	
	/// <summary>
	/// The same forward step, started from MyPet. FichaPetNumero changes from a misPets index to a
	/// PetsManager.Pets number, and the camera moves to Configuration.Biblioteca_Position. Back is
	/// routed to MyPet with EntraDesdeEquip true.
	/// </summary>
	public static void RecargarFichaEvolucion(){
		EstadoBiblio="Apagado";
		GameObject CameraToReset=GameObject.Find("Main Camera");
		CameraToReset.transform.position=Configuration.Biblioteca_Position;
		FichaPetNumero=IdPetEvolucion;
		IdPetEvolucion=PetsManager.Pets[FichaPetNumero].evolution_to;
		CogerZona=false;
		CanCalculate=true;
		CalcularNumeroAtaquesFichaPet(PetsManager.Pets[FichaPetNumero].id_pet);
		TextoNombre=PetsManager.Pets[FichaPetNumero].Name;
		AumentaPaginaPet++;
		TexturaPetSeleccionado();
		EstadoBiblio="FichaPet";
		EstadoAnteriorBiblio="MyPet";
		EntraDesdeEquip=true;
	}
	
	/// <summary>
	/// Returns from an evolution card to the owned pet. It restores FichaPetNumero from
	/// IdPetGuardado and reads the evolution from UsersManager.Player.Pets at that index. It then
	/// recounts the learned attacks and decrements AumentaPaginaPet before showing MyPet. The bars
	/// and attack arrays filled by PetInfoIndividual are not rebuilt, so they still describe that
	/// owned pet.
	/// </summary>
	public static void RestablecerFichaEvo(){
		EstadoBiblio="Apagado";
		GameObject CameraToReset=GameObject.Find("Main Camera");
		FichaPetNumero=IdPetGuardado;
		IdPetEvolucion=UsersManager.Player.Pets[IdPetGuardado].evolution_to;
		ContarNumeroAtaquesIndividual(IdPetGuardado);
		AumentaPaginaPet=AumentaPaginaPet-1;
		EstadoBiblio="MyPet";
	}

	/// <summary>
	/// Like PaginaAnteriorFichaPet, but it searches UsersManager.Player.Pets and leaves TextoNombre
	/// unchanged.
	/// </summary>
	public static void PaginaAnteriorFichaEvo(){
		for(int i=0;i<UsersManager.Player.Pets.Length;i++){
				if(UsersManager.Player.Pets[i].id_pet!=0){
						if(UsersManager.Player.Pets[i].evolution_to==FichaPetNumero){
							IdPetEvolucion=FichaPetNumero;
							FichaPetNumero=UsersManager.Player.Pets[i].id_pet;
						}
				}
		}
			AumentaPaginaPet--;
			TexturaPetSeleccionado();
			EstadoBiblio="FichaPet";
	}
	


	/// <summary>
	/// Plays the effect named beepz through SoundsManager after each handled click.
	/// </summary>
	public static void SonidoBoton(){
		SoundsManager.PlayEffect("beepz");
	}
	/// <summary>
	/// Hides the library and leaves it in Apagado. That state's reset runs on the first draw after
	/// PrintBiblio becomes true again.
	/// </summary>
	public static void ApagarBiblio(){
		EstadoBiblio="Apagado";
		PrintBiblio=false;
	}
	
	/// <summary>
	/// Hides or shows the panel without changing the current screen, so it reappears where it was.
	/// </summary>
	public static void DeshabilitarBiblioteca(){
		PrintBiblio=false;
	}
	public static void HabilitarBiblioteca(){
		PrintBiblio=true;
	}
	/// <summary>
	/// Opens the library at the main menu and makes it visible.
	/// </summary>
	public static void IniciarBiblioteca(){
		EstadoBiblio="Iniciada";
		PrintBiblio=true;
	}
	
}
