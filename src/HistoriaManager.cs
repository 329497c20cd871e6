/*
 * Plays a story as a sequence of panels, each built from one comma-separated record in a static
 * table that ParametrosHistoria fills. SetHistoria builds the panel for index InicioGlobal: it
 * replaces the previous panel and places the enemy and player figures, the text, an extra prefab
 * and the background, may grant an object, and then turns HistoriaActiva on. Each click Update
 * receives on a HitHistoria collider either finishes the typewriter text or moves to the next
 * index and calls SetHistoria again. Once the index passes FinalGlobal, Update checks the optional
 * ninth field of the last record, switches screen according to VolverGlobal and removes the panel.
 * The state lives in static fields, so the static SetHistoria and the instance Update share one
 * range, one battle context and one panel.
 */
using UnityEngine;
using System.IO;

/// <summary>
/// The MonoBehaviour part only supplies Start and Update. The story state is static, so only one
/// story can be active at a time, and any code in the program can read or set the current range
/// through these fields.
/// </summary>
public class HistoriaManager : MonoBehaviour {
	public static bool Activo = false;
	/// <summary>
	/// In this file only PasarImagen changes it, and that method stops incrementing it once it
	/// reaches 4 or 11.
	/// </summary>
	public int HistoriaNum;
	public int PetElegido;
	public int NumAntiguo;
	/// <summary>
	/// Set to true by PasarImagen whenever it advances HistoriaNum.
	/// </summary>
	private static bool CrearPets=false;

	/// <summary>
	/// Holds the GalletaTxt object that SetHistoria creates next to the text. It is parented to the
	/// panel, so destroying the panel removes it too. A record without text also destroys this
	/// reference explicitly.
	/// </summary>
	private static GameObject Galleta;
	private static GameObject Rival;
	private static GameObject RivalElementos;
	public static string RemplazaTexto;

	private static int LongitudLinea=42;
	public static int[] HistoriaZonas=new int[50];

	/// <summary>
	/// SetHistoria sets this to true at its end, and Update clears it once the index passes
	/// FinalGlobal. While it is false, Update does no raycast and ignores clicks.
	/// </summary>
	public static bool HistoriaActiva=false;
	/// <summary>
	/// Record table indexed by story step. SetHistoria reads each record as [0] enemy figure
	/// placement, [1] text key or NADA, [2] player figure placement, [3] the value stored in
	/// VolverGlobal, [4] extra prefab name or NADA, [5] background texture name or NADA, and [6] id
	/// of an object to grant or NADA. Update reads a ninth field [8] only on the last record of a
	/// range. With 1221 slots the highest usable index is 1220, so adding records beyond it needs a
	/// larger array.
	/// </summary>
	public static string[] HistoriaNumero=new string[1221];
	private GameObject Historia4;
	/// <summary>
	/// Holds the text key of the current record, not the translated string. EscribirTodo translates
	/// it again when the player skips the typing.
	/// </summary>
	public static string TextoCompleto=string.Empty;
	/// <summary>
	/// Loop bound for AdelantarHistoria. With 5, it looks for the children Fondo1(Clone) through
	/// Fondo5(Clone).
	/// </summary>
	public static int NumerHistorias=5;
	/// <summary>
	/// Points to the panel that SetHistoria created last. Update reads the Typewriter on this
	/// panel's Texto child on every handled click, so it must refer to a live panel whenever
	/// HistoriaActiva is true.
	/// </summary>
	public static GameObject HistoriaPrefb=null;
	/// <summary>
	/// When true, a click advances the story. When false, the click calls AdelantarHistoria
	/// instead, which resets the Fondo strips and sets this back to true, so the following click
	/// advances. Start and AdelantarHistoria are where this file sets it to true.
	/// </summary>
	public static bool PulsacionActiva=false;
	/// <summary>
	/// Scratch reference that AdelantarHistoria reuses for each Fondo child it finds.
	/// </summary>
	public static GameObject PrefHistory=null;
	/// <summary>
	/// Index of the record on screen. Update adds 1 on every click that advances.
	/// </summary>
	public static int InicioGlobal;
	/// <summary>
	/// Inclusive last index of the range. For example, SetHistoria(5,7) shows record 5, and two
	/// clicks show 6 and 7. A third click raises InicioGlobal to 8, which is greater than 7, so the
	/// story ends.
	/// </summary>
	public static int FinalGlobal;
	/// <summary>
	/// Character data for the enemy figure, read at indices 1, 7 and 8. SetHistoria replaces it
	/// only when given a non-null array, so a step called with null keeps the array from an earlier
	/// call.
	/// </summary>
	public static string[] DatosPersonaGlobal;
	/// <summary>
	/// SetHistoria parses it from field [3] of every record it shows, so at the end it holds the
	/// value from the last record shown. Update then treats 0 as menu, 1 as adventure zone and 2 as
	/// battle.
	/// </summary>
	public static int VolverGlobal;
	/// <summary>
	/// The extra prefab loaded from field [4]. It is kept between steps so the next SetHistoria can
	/// destroy it, whether or not the next record names a new one.
	/// </summary>
	public static GameObject PrefabPasado;


	/// <summary>
	/// The fields ending in B keep the map and battle context from the last SetHistoria call whose
	/// zonaactual was not -1. Update passes them back on every step and uses them at the end, for
	/// the tile change and for BattleManager.iniciabatalla. Being static, they start at 0 or null
	/// and keep values from earlier stories when a call leaves zonaactual at -1.
	/// </summary>
	public static int ZonaActualB;
	public static string fightB;
	public static pet PettB;
	public static int CaracteristicasObjetoB;
	public static int MaloB;
	public static int CeldaXB;
	public static int CeldaYB;
	public static int MiMapaIdB;
	/// <summary>
	/// Id parsed from field [6] of the latest record that named an object to grant.
	/// </summary>
	public static int ObjTmpH;
	/// <summary>
	/// Update passes this as the DatosPersona argument on every step. When it is null, SetHistoria
	/// leaves DatosPersonaGlobal as it was.
	/// </summary>
	public static string[] DatosPersona2;

	
	/// <summary>
	/// Makes the first click after this component starts advance the story instead of calling
	/// AdelantarHistoria.
	/// </summary>
	void Start()
	{
		PulsacionActiva=true;
	}

	/// <summary>
	/// Handles one click per frame while a story is active. A click finishes the typing, resets the
	/// panel or advances, and past FinalGlobal it ends the story. The order of these checks decides
	/// how many clicks a step takes: one to finish typing, then one to advance.
	/// </summary>
	void Update()
	{
		if(HistoriaActiva)
		{	
			// The ray is built every frame while a story is active. The raycast below only runs on
			// a mouse-down frame, because GetMouseButtonDown is tested first and && stops at the
			// first false.
			Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);       
			RaycastHit hit;
			// The length test comes before Substring, so a hit on an object whose name is shorter
			// than 11 characters fails the test instead of throwing. Any collider whose name
			// starts with HitHistoria counts, for example HitHistoria2.
			if (Input.GetMouseButtonDown (0) && Physics.Raycast(ray, out hit, Mathf.Infinity) && hit.transform.name.Length >= 11 && hit.transform.name.Substring(0,11)=="HitHistoria")
			{
				// A click that lands while the Typewriter is still writing only completes the
				// text. InicioGlobal does not change, so the same record stays on screen.
				if(HistoriaPrefb.transform.Find("Texto").GetComponent<Typewriter>().EstaEscribiendo){
					EscribirTodo();
				}else{
					if(PulsacionActiva){
						// The index moves on before the range check, so the comparison tests the
						// record that would be shown next.
						InicioGlobal++;
						if(InicioGlobal>FinalGlobal)
						{
							// Only the record at FinalGlobal is checked for a ninth field. A
							// nine-field record in the middle of a range is shown like any other,
							// and this branch never reads its extra field.
							string[] SplitHistoria=HistoriaNumero[FinalGlobal].Split(","[0]);
							// Exactly nine fields means an alert field is present. Eight-field
							// records skip all of the alert and tile handling below and go
							// straight to the screen switch.
							if(SplitHistoria.Length==9)
							{	
								// The ninth field is split on pipes. Element 0 chooses the check,
								// and the whole array goes to Alert.AlertaIntercambio. For
								// example, TengoItem|349|Item|343|0|9|11 from record 8 gives
								// DatosAlert[0] = TengoItem and DatosAlert[1] = 349.
								string[] DatosAlert=SplitHistoria[8].Split("|"[0]);
								if(DatosAlert[0]=="Muerto")
								{
									// For Muerto, DatosAlert[1] must hold three integers separated
									// by dashes. They are passed to AventuraManager.TileActivo,
									// and the alert is raised when that call returns anything
									// other than 1. A part that is not numeric makes int.Parse
									// throw.
									string[] TileKill=DatosAlert[1].Split("-"[0]);
									if (AventuraManager.TileActivo(int.Parse(TileKill[0]), int.Parse(TileKill[1]), int.Parse(TileKill[2])) != 1) {
										Alert.AlertaIntercambio(DatosAlert, CeldaXB,CeldaYB,MiMapaIdB);
									}else{
										Debug.Log("NO HAS MATADO A ESE ENEMIGO");
									}
								}else if(DatosAlert[0]=="TengoPet")
								{	
									// For TengoPet, the alert is raised only when the player owns
									// the pet whose id is DatosAlert[1]. Otherwise only a log line
									// is written.
									if(UsersManager.Player.TienePet(int.Parse(DatosAlert[1])) == true)
									{
										Debug.Log("SI TENGO ESTE PET"+int.Parse(DatosAlert[1]));
										Alert.AlertaIntercambio(DatosAlert, CeldaXB,CeldaYB,MiMapaIdB);
									}else{
										Debug.Log("NO TENGO ESTE PET"+int.Parse(DatosAlert[1]));
									}
								}else if(DatosAlert[0]=="TengoItem")
								{	
									// For TengoItem, the alert is raised only when the player
									// holds the object whose id is DatosAlert[1]. With record 8
									// that is object 349.
									if(UsersManager.Player.TieneObjeto(int.Parse(DatosAlert[1])) == true)
									{
										Debug.Log(" TENGO ESTE ITEM"+int.Parse(DatosAlert[1]));
										Alert.AlertaIntercambio(DatosAlert, CeldaXB,CeldaYB,MiMapaIdB);
									}else{
										Debug.Log("NO TENGO ESTE ITEM"+int.Parse(DatosAlert[1]));
									}
								}
								Debug.Log("HAY UNA MISION ASI QUE LO PONGO EN 2!!!!!!!!!!!");
								Debug.Log("CeldaXB"+CeldaXB+" "+CeldaYB+" "+MiMapaIdB);
								// This runs for every nine-field final record, whatever the check
								// above decided and even when DatosAlert[0] matches none of the
								// three words. The cell at CeldaXB, CeldaYB goes to EliminarObjeto
								// with 2 and is then marked active and not walkable. The B
								// coordinates must index AventuraManager.MiMapa.Tiles, or the
								// array access throws.
								AventuraManager.EliminarObjeto(CeldaXB,CeldaYB,MiMapaIdB,2);
								AventuraManager.MiMapa.Tiles[CeldaXB,CeldaYB].Activo = true;
								AventuraManager.MiMapa.Tiles[CeldaXB,CeldaYB].Caminable = false;	
							}
							Debug.Log("VolverGlobal"+VolverGlobal);
							// The route depends on VolverGlobal, which the last shown record set.
							// A value other than 0, 1 or 2 switches no screen, but the panel is
							// still removed below.
							if(VolverGlobal==0)
							{
								JuegoManager.MoveCamera(Configuration.Menu_Position, 0);
								JuegoManager.Pantalla = Configuration.IntMenu;
							}else if(VolverGlobal==1)
							{
								JuegoManager.MoveCamera (Configuration.Aventura_Position, 0);
								JuegoManager.Pantalla = Configuration.IntZonaAventura;
								// Returning to the adventure zone also sets VolverMenu.CanPush to
								// true. The menu route leaves it unchanged.
								VolverMenu.CanPush = true;
							}else if(VolverGlobal==2)
							{
								// The battle starts with the context kept in the B fields. A story
								// that ends in battle therefore needs an earlier SetHistoria call
								// whose zonaactual was not -1, or this receives stale or default
								// values.
								BattleManager.iniciabatalla(ZonaActualB,fightB,PettB,CaracteristicasObjetoB,MaloB,CeldaXB,CeldaYB,MiMapaIdB);
								Character.ActivarParametrosBatalla("Enemigo Final");
							}
							// Cleanup runs after the route call on all three paths. Clearing
							// HistoriaActiva stops Update from handling clicks until the next
							// SetHistoria.
							BorrarHistoria ();
							HistoriaActiva=false;
						}else{
							// Builds the next record's panel from the stored range and B context.
							// SetHistoria destroys the current panel first, so panels replace each
							// other instead of piling up.
							SetHistoria(InicioGlobal, FinalGlobal,DatosPersona2,ZonaActualB,fightB,PettB,CaracteristicasObjetoB,MaloB,CeldaXB,CeldaYB,MiMapaIdB);
						}
					}else{
						// This branch runs when PulsacionActiva is false. The click only resets
						// the Fondo strips and leaves InicioGlobal unchanged.
						AdelantarHistoria();
					}
				}
			}
		}
	}

	/// <summary>
	/// Looks the panel up by name instead of using HistoriaPrefb. If no object is named
	/// HistoriaPrefb, InitHistoria is null and reading its transform throws. For each child
	/// Fondo1(Clone) through FondoN(Clone) that exists, with N equal to NumerHistorias, it stops
	/// the Vin1, Vin2 and Vin3 animations and puts the three back in a fixed column.
	/// </summary>
	public static void AdelantarHistoria()
	{
		GameObject InitHistoria = GameObject.Find("HistoriaPrefb");
		for(int i=0;i<NumerHistorias;i++){
			if(InitHistoria.transform.Find("Fondo"+(i+1)+"(Clone)")!=null)
			{
				PrefHistory=InitHistoria.transform.Find("Fondo"+(i+1)+"(Clone)").gameObject;
				if(PrefHistory!=null)
				{
					PrefHistory.transform.Find("Vin1").animation.Stop();
					PrefHistory.transform.Find("Vin2").animation.Stop();
					PrefHistory.transform.Find("Vin3").animation.Stop();
					// The fixed positions are Vin1 at y 3.265253, Vin2 at 0 and Vin3 at -3.265253,
					// all at z -1 in the Fondo's local space, so the strips are evenly spaced
					// 3.265253 apart. Each Vin child must exist and carry an Animation, or Find
					// returns null and the call throws.
					PrefHistory.transform.Find("Vin1").transform.localPosition=new Vector3(0,3.265253f,-1);
					PrefHistory.transform.Find("Vin2").transform.localPosition=new Vector3(0,0f,-1);
					PrefHistory.transform.Find("Vin3").transform.localPosition=new Vector3(0,-3.265253f,-1);
				}
			}
		}
		// Set after the reset so the next click advances the story.
		PulsacionActiva=true;
	}

	/// <summary>
	/// Writes fixed strings into HistoriaNumero. Running it again writes the same strings into the
	/// same slots and leaves the table as it was. It must run before SetHistoria, which splits the
	/// record at the index it receives. This method does not write index 0 or the other gaps noted
	/// below, so those slots stay null.
	/// </summary>
	public static void ParametrosHistoria()
	{
		// Trace of record 1. Field [0] is 2, so the enemy figure goes 4 units to the right when
		// DatosPersonaGlobal is set. Historia1 is the text key. [2] is 0, which removes the player
		// figure. [3] is 0, so VolverGlobal becomes 0 and a range ending here returns to the menu.
		// [4] and [5] are NADA, so there is no extra prefab and the background is trns. [6] is
		// NADA, so no object is granted.
		HistoriaNumero[1] = "2,Historia1,0,0,NADA,NADA,NADA,0"; 
		HistoriaNumero[2] = "2,Historia2,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[3] = "2,Historia3,0,0,NADA,NADA,NADA,0";
		// Field [3] of record 4 is 2, so a range whose FinalGlobal is 4 ends by starting a battle
		// with the B context.
		HistoriaNumero[4] = "2,Historia4,0,2,NADA,NADA,NADA,0";
		 
		HistoriaNumero[5] = "2,Historia5,0,0,NADA,NADA,NADA,0";
		// Records 6 and 7 name objects 341 and 342 in field [6]. SetHistoria grants the object
		// each time it shows the record, subject to the Key Objects rule there.
		HistoriaNumero[6] = "2,Historia6,0,0,NADA,NADA,341,0";
		HistoriaNumero[7] = "2,Historia7,0,0,NADA,NADA,342,0";
		// Record 8 has nine fields. Only when 8 is FinalGlobal does Update check whether the
		// player holds object 349, raise the exchange alert with this array, and then change the
		// cell in the B coordinates.
		HistoriaNumero[8] = "2,Historia8,0,1,NADA,NADA,NADA,0,TengoItem|349|Item|343|0|9|11";
		HistoriaNumero[9] = "2,Historia9,0,0,NADA,NADA,NADA,0";

		//En camino
		HistoriaNumero[10] = "2,Historia10,0,0,NADA,NADA,NADA,0";
		// Record 11 both grants object 343 when shown and has 1 in field [3], so a range ending
		// here returns to the adventure zone.
		HistoriaNumero[11] = "2,Historia11,0,1,NADA,NADA,343,0";

		//Banditos
		HistoriaNumero[12] = "2,Historia12,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[13] = "2,Historia13,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[14] = "2,Historia14,0,2,NADA,NADA,NADA,0";

		HistoriaNumero[15] = "2,Historia15,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[16] = "2,Historia16,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[17] = "2,Historia17,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[18] = "2,Historia18,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[19] = "2,Historia19,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[20] = "2,Historia20,0,2,NADA,NADA,NADA,0";

		//Nima Path
		HistoriaNumero[21] = "2,Historia21,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[22] = "2,Historia22,0,2,NADA,NADA,NADA,0";

		//Camino a Sorusso
		HistoriaNumero[23] = "2,Historia23,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[24] = "2,Historia24,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[25] = "2,Historia25,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[26] = "2,Historia26,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[27] = "2,Historia27,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[28] = "2,Historia28,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[29] = "2,Historia29,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[30] = "2,Historia30,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[31] = "2,Historia31,0,2,NADA,NADA,NADA,0";

		//Sorusso
		HistoriaNumero[32] = "2,Historia32,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[33] = "2,Historia33,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[34] = "2,Historia34,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[35] = "2,Historia35,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[36] = "2,Historia36,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[37] = "2,Historia37,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[38] = "2,Historia38,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[39] = "2,Historia39,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[40] = "2,Historia40,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[41] = "2,Historia41,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[42] = "2,Historia42,0,1,NADA,NADA,NADA,0";

		//Sorusso y Alan
		HistoriaNumero[43] = "2,Historia43,0,0,NADA,NADA,NADA,0";

		HistoriaNumero[44] = "2,Historia44,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[45] = "2,Historia45,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[46] = "2,Historia46,0,2,NADA,NADA,NADA,0";

		//Alan
		HistoriaNumero[47] = "2,Historia47,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[48] = "2,Historia48,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[49] = "2,Historia49,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[50] = "2,Historia50,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[51] = "2,Historia51,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[52] = "2,Historia52,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[53] = "2,Historia53,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[54] = "2,Historia54,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[55] = "2,Historia55,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[56] = "2,Historia56,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[57] = "2,Historia57,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[58] = "2,Historia58,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[59] = "2,Historia59,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[60] = "2,Historia60,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[61] = "2,Historia61,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[62] = "2,Historia62,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[63] = "2,Historia63,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[64] = "2,Historia64,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[65] = "2,Historia65,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[66] = "2,Historia66,0,0,NADA,NADA,NADA,0";

		//Alan y Ruby
		HistoriaNumero[67] = "2,Historia67,0,0,NADA,NADA,NADA,0";

		HistoriaNumero[68] = "2,Historia68,0,1,NADA,NADA,NADA,0";

		//Alan y Ruby
		HistoriaNumero[69] = "2,Historia69,0,2,NADA,NADA,NADA,0";

		HistoriaNumero[70] = "2,Historia70,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[71] = "2,Historia71,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[72] = "2,Historia72,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[73] = "2,Historia73,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[74] = "2,Historia74,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[75] = "2,Historia75,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[76] = "2,Historia76,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[77] = "2,Historia77,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[78] = "2,Historia78,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[79] = "2,Historia79,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[80] = "2,Historia80,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[81] = "2,Historia81,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[82] = "2,Historia82,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[83] = "2,Historia83,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[84] = "2,Historia84,0,1,NADA,NADA,NADA,0,TengoItem|323|Item|178|0|85|87";
		HistoriaNumero[85] = "2,Historia85,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[86] = "2,Historia86,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[87] = "2,Historia87,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[88] = "2,Historia88,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[89] = "2,Historia89,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[90] = "2,Historia90,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[91] = "2,Historia91,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[92] = "2,Historia92,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[93] = "2,Historia93,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[94] = "2,Historia94,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[95] = "2,Historia95,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[96] = "2,Historia96,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[97] = "2,Historia97,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[98] = "2,Historia98,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[99] = "2,Historia99,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[100] = "2,Historia100,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[101] = "2,Historia101,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[102] = "2,Historia102,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[103] = "2,Historia103,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[104] = "2,Historia104,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[105] = "2,Historia105,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[106] = "2,Historia106,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[107] = "2,Historia107,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[108] = "2,Historia108,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[109] = "2,Historia109,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[110] = "2,Historia110,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[111] = "2,Historia111,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[112] = "2,Historia112,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[113] = "2,Historia113,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[114] = "2,Historia114,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[115] = "2,Historia115,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[116] = "2,Historia116,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[117] = "2,Historia117,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[118] = "2,Historia118,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[119] = "2,Historia119,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[120] = "2,Historia120,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[121] = "2,Historia121,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[122] = "2,Historia122,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[123] = "2,Historia123,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[124] = "2,Historia124,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[125] = "2,Historia125,0,0,NADA,NADA,NADA,0";
		// Slot 126 is not written, so its entry stays null. Because Update steps through every
		// index between InicioGlobal and FinalGlobal, no range passed to SetHistoria may span 126,
		// or the Split on the entry throws.
		HistoriaNumero[127] = "2,Historia127,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[128] = "2,Historia128,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[129] = "2,Historia129,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[130] = "2,Historia130,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[131] = "2,Historia131,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[132] = "2,Historia132,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[133] = "2,Historia133,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[134] = "2,Historia134,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[135] = "2,Historia135,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[136] = "2,Historia136,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[137] = "2,Historia137,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[138] = "2,Historia138,0,1,NADA,NADA,NADA,0,TengoItem|324|Pet|133|5|139|141";
		HistoriaNumero[139] = "2,Historia139,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[140] = "2,Historia140,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[141] = "2,Historia141,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[142] = "2,Historia142,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[143] = "2,Historia143,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[144] = "2,Historia144,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[145] = "2,Historia145,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[146] = "2,Historia146,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[147] = "2,Historia147,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[148] = "2,Historia148,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[149] = "2,Historia149,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[150] = "2,Historia150,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[151] = "2,Historia151,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[152] = "2,Historia152,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[153] = "2,Historia153,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[154] = "2,Historia154,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[155] = "2,Historia155,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[156] = "2,Historia156,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[157] = "2,Historia157,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[158] = "2,Historia158,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[159] = "2,Historia159,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[160] = "2,Historia160,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[161] = "2,Historia161,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[162] = "2,Historia162,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[163] = "2,Historia163,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[164] = "2,Historia164,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[165] = "2,Historia165,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[166] = "2,Historia166,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[167] = "2,Historia167,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[168] = "2,Historia168,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[169] = "2,Historia169,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[170] = "2,Historia170,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[171] = "2,Historia171,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[172] = "2,Historia172,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[173] = "2,Historia173,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[174] = "2,Historia174,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[175] = "2,Historia175,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[176] = "2,Historia176,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[177] = "2,Historia177,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[178] = "2,Historia178,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[179] = "2,Historia179,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[180] = "2,Historia180,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[181] = "2,Historia181,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[182] = "2,Historia182,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[183] = "2,Historia183,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[184] = "2,Historia184,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[185] = "2,Historia185,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[186] = "2,Historia186,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[187] = "2,Historia187,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[188] = "2,Historia188,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[189] = "2,Historia189,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[190] = "2,Historia190,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[191] = "2,Historia191,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[192] = "2,Historia192,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[193] = "2,Historia193,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[194] = "2,Historia194,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[195] = "2,Historia195,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[196] = "2,Historia196,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[197] = "2,Historia197,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[198] = "2,Historia198,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[199] = "2,Historia199,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[200] = "2,Historia200,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[201] = "2,Historia201,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[202] = "2,Historia202,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[203] = "2,Historia203,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[204] = "2,Historia204,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[205] = "2,Historia205,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[206] = "2,Historia206,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[207] = "2,Historia207,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[208] = "2,Historia208,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[209] = "2,Historia209,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[210] = "2,Historia210,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[211] = "2,Historia211,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[212] = "2,Historia212,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[213] = "2,Historia213,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[214] = "2,Historia214,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[215] = "2,Historia215,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[216] = "2,Historia216,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[217] = "2,Historia217,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[218] = "2,Historia218,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[219] = "2,Historia219,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[220] = "2,Historia220,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[221] = "2,Historia221,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[222] = "2,Historia222,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[223] = "2,Historia223,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[224] = "2,Historia224,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[225] = "2,Historia225,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[226] = "2,Historia226,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[227] = "2,Historia227,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[228] = "2,Historia228,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[229] = "2,Historia229,0,1,NADA,NADA,345,0";
		HistoriaNumero[230] = "2,Historia230,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[231] = "2,Historia231,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[232] = "2,Historia232,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[233] = "2,Historia233,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[234] = "2,Historia234,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[235] = "2,Historia235,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[236] = "2,Historia236,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[237] = "2,Historia237,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[238] = "2,Historia238,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[239] = "2,Historia239,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[240] = "2,Historia240,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[241] = "2,Historia241,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[242] = "2,Historia242,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[243] = "2,Historia243,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[244] = "2,Historia244,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[245] = "2,Historia245,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[246] = "2,Historia246,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[247] = "2,Historia247,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[248] = "2,Historia248,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[249] = "2,Historia249,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[250] = "2,Historia250,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[251] = "2,Historia251,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[252] = "2,Historia252,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[253] = "2,Historia253,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[254] = "2,Historia254,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[255] = "2,Historia255,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[256] = "2,Historia256,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[257] = "2,Historia257,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[258] = "2,Historia258,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[259] = "2,Historia259,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[260] = "2,Historia260,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[261] = "2,Historia261,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[262] = "2,Historia262,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[263] = "2,Historia263,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[264] = "2,Historia264,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[265] = "2,Historia265,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[266] = "2,Historia266,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[267] = "2,Historia267,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[268] = "2,Historia268,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[269] = "2,Historia269,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[270] = "2,Historia270,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[271] = "2,Historia271,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[272] = "2,Historia272,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[273] = "2,Historia273,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[274] = "2,Historia274,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[275] = "2,Historia275,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[276] = "2,Historia276,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[277] = "2,Historia277,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[278] = "2,Historia278,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[279] = "2,Historia279,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[280] = "2,Historia280,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[281] = "2,Historia281,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[282] = "2,Historia282,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[283] = "2,Historia283,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[284] = "2,Historia284,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[285] = "2,Historia285,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[286] = "2,Historia286,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[287] = "2,Historia287,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[288] = "2,Historia288,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[289] = "2,Historia289,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[290] = "2,Historia290,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[291] = "2,Historia291,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[292] = "2,Historia292,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[293] = "2,Historia293,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[294] = "2,Historia294,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[295] = "2,Historia295,0,0,NADA,NADA,NADA,0";
		// Records 296 and 352 grant object 328, and the ninth field of record 301 checks for
		// object 328.
		HistoriaNumero[296] = "2,Historia296,0,1,NADA,NADA,328,0";
		HistoriaNumero[297] = "2,Historia297,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[298] = "2,Historia298,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[299] = "2,Historia299,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[300] = "2,Historia300,0,0,NADA,NADA,NADA,0";
		// When record 301 closes a range, the check is for object 328. The fields after it are
		// passed unchanged to Alert.AlertaIntercambio.
		HistoriaNumero[301] = "2,Historia301,0,1,NADA,NADA,NADA,0,TengoItem|328|Item|166|0|302|306";
		HistoriaNumero[302] = "2,Historia302,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[303] = "2,Historia303,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[304] = "2,Historia304,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[305] = "2,Historia305,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[306] = "2,Historia306,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[307] = "2,Historia307,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[308] = "2,Historia308,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[309] = "2,Historia309,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[310] = "2,Historia310,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[311] = "2,Historia311,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[312] = "2,Historia312,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[313] = "2,Historia313,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[314] = "2,Historia314,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[315] = "2,Historia315,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[316] = "2,Historia316,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[317] = "2,Historia317,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[318] = "2,Historia318,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[319] = "2,Historia319,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[320] = "2,Historia320,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[321] = "2,Historia321,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[322] = "2,Historia322,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[323] = "2,Historia323,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[324] = "2,Historia324,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[325] = "2,Historia325,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[326] = "2,Historia326,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[327] = "2,Historia327,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[328] = "2,Historia328,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[329] = "2,Historia329,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[330] = "2,Historia330,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[331] = "2,Historia331,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[332] = "2,Historia332,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[333] = "2,Historia333,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[334] = "2,Historia334,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[335] = "2,Historia335,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[336] = "2,Historia336,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[337] = "2,Historia337,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[338] = "2,Historia338,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[339] = "2,Historia339,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[340] = "2,Historia340,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[341] = "2,Historia341,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[342] = "2,Historia342,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[343] = "2,Historia343,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[344] = "2,Historia344,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[345] = "2,Historia345,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[346] = "2,Historia346,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[347] = "2,Historia347,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[348] = "2,Historia348,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[349] = "2,Historia349,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[350] = "2,Historia350,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[351] = "2,Historia351,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[352] = "2,Historia352,0,0,NADA,NADA,328,0";
		HistoriaNumero[353] = "2,Historia353,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[354] = "2,Historia354,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[355] = "2,Historia355,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[356] = "2,Historia356,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[357] = "2,Historia357,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[358] = "2,Historia358,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[359] = "2,Historia359,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[360] = "2,Historia360,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[361] = "2,Historia361,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[362] = "2,Historia362,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[363] = "2,Historia363,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[364] = "2,Historia364,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[365] = "2,Historia365,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[366] = "2,Historia366,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[367] = "2,Historia367,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[368] = "2,Historia368,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[369] = "2,Historia369,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[370] = "2,Historia370,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[371] = "2,Historia371,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[372] = "2,Historia372,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[373] = "2,Historia373,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[374] = "2,Historia374,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[375] = "2,Historia375,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[376] = "2,Historia376,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[377] = "2,Historia377,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[378] = "2,Historia378,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[379] = "2,Historia379,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[380] = "2,Historia380,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[381] = "2,Historia381,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[382] = "2,Historia382,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[383] = "2,Historia383,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[384] = "2,Historia384,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[385] = "2,Historia385,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[386] = "2,Historia386,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[387] = "2,Historia387,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[388] = "2,Historia388,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[389] = "2,Historia389,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[390] = "2,Historia390,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[391] = "2,Historia391,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[392] = "2,Historia392,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[393] = "2,Historia393,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[394] = "2,Historia394,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[395] = "2,Historia395,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[396] = "2,Historia396,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[397] = "2,Historia397,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[398] = "2,Historia398,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[399] = "2,Historia399,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[400] = "2,Historia400,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[401] = "2,Historia401,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[402] = "2,Historia402,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[403] = "2,Historia403,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[404] = "2,Historia404,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[405] = "2,Historia405,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[406] = "2,Historia406,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[407] = "2,Historia407,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[408] = "2,Historia408,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[409] = "2,Historia409,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[410] = "2,Historia410,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[411] = "2,Historia411,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[412] = "2,Historia412,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[413] = "2,Historia413,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[414] = "2,Historia414,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[415] = "2,Historia415,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[416] = "2,Historia416,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[417] = "2,Historia417,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[418] = "2,Historia418,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[419] = "2,Historia419,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[420] = "2,Historia420,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[421] = "2,Historia421,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[422] = "2,Historia422,0,1,NADA,NADA,NADA,0,TengoItem|326|Item|23|0|423|424";
		HistoriaNumero[423] = "2,Historia423,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[424] = "2,Historia424,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[425] = "2,Historia425,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[426] = "2,Historia426,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[427] = "2,Historia427,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[428] = "2,Historia428,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[429] = "2,Historia429,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[430] = "2,Historia430,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[431] = "2,Historia431,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[432] = "2,Historia432,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[433] = "2,Historia433,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[434] = "2,Historia434,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[435] = "2,Historia435,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[436] = "2,Historia436,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[437] = "2,Historia437,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[438] = "2,Historia438,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[439] = "2,Historia439,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[440] = "2,Historia440,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[441] = "2,Historia441,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[442] = "2,Historia442,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[443] = "2,Historia443,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[444] = "2,Historia444,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[445] = "2,Historia445,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[446] = "2,Historia446,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[447] = "2,Historia447,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[448] = "2,Historia448,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[449] = "2,Historia449,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[450] = "2,Historia450,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[451] = "2,Historia451,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[452] = "2,Historia452,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[453] = "2,Historia453,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[454] = "2,Historia454,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[455] = "2,Historia455,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[456] = "2,Historia456,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[457] = "2,Historia457,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[458] = "2,Historia458,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[459] = "2,Historia459,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[460] = "2,Historia460,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[461] = "2,Historia461,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[462] = "2,Historia462,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[463] = "2,Historia463,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[464] = "2,Historia464,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[465] = "2,Historia465,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[466] = "2,Historia466,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[467] = "2,Historia467,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[468] = "2,Historia468,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[469] = "2,Historia469,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[470] = "2,Historia470,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[471] = "2,Historia471,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[472] = "2,Historia472,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[473] = "2,Historia473,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[474] = "2,Historia474,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[475] = "2,Historia475,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[476] = "2,Historia476,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[477] = "2,Historia477,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[478] = "2,Historia478,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[479] = "2,Historia479,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[480] = "2,Historia480,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[481] = "2,Historia481,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[482] = "2,Historia482,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[483] = "2,Historia483,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[484] = "2,Historia484,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[485] = "2,Historia485,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[486] = "2,Historia486,0,2,NADA,NADA,NADA,0";
		// Slots 487 to 489 are not written and stay null, so no range may span them.
		HistoriaNumero[490] = "2,Historia490,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[491] = "2,Historia491,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[492] = "2,Historia492,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[493] = "2,Historia493,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[494] = "2,Historia494,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[495] = "2,Historia495,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[496] = "2,Historia496,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[497] = "2,Historia497,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[498] = "2,Historia498,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[499] = "2,Historia499,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[500] = "2,Historia500,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[501] = "2,Historia501,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[502] = "2,Historia502,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[503] = "2,Historia503,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[504] = "2,Historia504,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[505] = "2,Historia505,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[506] = "2,Historia506,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[507] = "2,Historia507,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[508] = "2,Historia508,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[509] = "2,Historia509,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[510] = "2,Historia510,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[511] = "2,Historia511,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[512] = "2,Historia512,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[513] = "2,Historia513,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[514] = "2,Historia514,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[515] = "2,Historia515,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[516] = "2,Historia516,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[517] = "2,Historia517,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[518] = "2,Historia518,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[519] = "2,Historia519,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[520] = "2,Historia520,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[521] = "2,Historia521,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[522] = "2,Historia522,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[523] = "2,Historia523,0,2,NADA,NADA,NADA,0";
		// The alert fields after the checked id can also read Pet, as here. Update handles them
		// the same way, checking object 327 and handing the whole array to
		// Alert.AlertaIntercambio.
		HistoriaNumero[524] = "2,Historia524,0,1,NADA,NADA,NADA,0,TengoItem|327|Pet|14|38|525|527";
		HistoriaNumero[525] = "2,Historia525,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[526] = "2,Historia526,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[527] = "2,Historia527,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[528] = "2,Historia528,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[529] = "2,Historia529,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[530] = "2,Historia530,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[531] = "2,Historia531,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[532] = "2,Historia532,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[533] = "2,Historia533,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[534] = "2,Historia534,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[535] = "2,Historia535,0,1,NADA,NADA,346,0";
		// Slots 534 and 535 are assigned a second time here. The later strings are the ones in the
		// table when this method returns, so record 534 ends up with 2 in field [3].
		HistoriaNumero[534] = "2,Historia534,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[535] = "2,Historia535,0,1,NADA,NADA,346,0";
		HistoriaNumero[536] = "2,Historia536,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[537] = "2,Historia537,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[538] = "2,Historia538,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[539] = "2,Historia539,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[540] = "2,Historia540,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[541] = "2,Historia541,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[542] = "2,Historia542,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[543] = "2,Historia543,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[544] = "2,Historia544,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[545] = "2,Historia545,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[546] = "2,Historia546,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[547] = "2,Historia547,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[548] = "2,Historia548,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[549] = "2,Historia549,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[550] = "2,Historia550,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[551] = "2,Historia551,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[552] = "2,Historia552,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[553] = "2,Historia553,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[554] = "2,Historia554,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[555] = "2,Historia555,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[556] = "2,Historia556,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[557] = "2,Historia557,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[558] = "2,Historia558,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[559] = "2,Historia559,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[560] = "2,Historia560,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[561] = "2,Historia561,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[562] = "2,Historia562,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[563] = "2,Historia563,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[564] = "2,Historia564,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[565] = "2,Historia565,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[566] = "2,Historia566,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[567] = "2,Historia567,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[568] = "2,Historia568,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[569] = "2,Historia569,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[570] = "2,Historia570,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[571] = "2,Historia571,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[572] = "2,Historia572,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[573] = "2,Historia573,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[574] = "2,Historia574,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[575] = "2,Historia575,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[576] = "2,Historia576,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[577] = "2,Historia577,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[578] = "2,Historia578,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[579] = "2,Historia579,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[580] = "2,Historia580,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[581] = "2,Historia581,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[582] = "2,Historia582,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[583] = "2,Historia583,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[584] = "2,Historia584,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[585] = "2,Historia585,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[586] = "2,Historia586,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[587] = "2,Historia587,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[588] = "2,Historia588,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[589] = "2,Historia589,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[590] = "2,Historia590,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[591] = "2,Historia591,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[592] = "2,Historia592,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[593] = "2,Historia593,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[594] = "2,Historia594,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[595] = "2,Historia595,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[596] = "2,Historia596,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[597] = "2,Historia597,0,1,NADA,NADA,NADA,0,TengoItem|328|Item|23|0|598|600";
		HistoriaNumero[598] = "2,Historia598,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[599] = "2,Historia599,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[600] = "2,Historia600,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[601] = "2,Historia601,0,2,NADA,NADA,NADA,0";
		// Record 602 grants object 329, and the ninth field of record 607 checks for it.
		HistoriaNumero[602] = "2,Historia602,0,0,NADA,NADA,329,0";
		HistoriaNumero[603] = "2,Historia603,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[604] = "2,Historia604,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[605] = "2,Historia605,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[606] = "2,Historia606,0,2,NADA,NADA,NADA,0";
		// Another value seen after the checked id is Diamonds. As with Item and Pet, Update does
		// not read these fields itself and only passes them on to the alert.
		HistoriaNumero[607] = "2,Historia607,0,1,NADA,NADA,NADA,0,TengoItem|329|Diamonds|20|0|608|611";
		HistoriaNumero[608] = "2,Historia608,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[609] = "2,Historia609,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[610] = "2,Historia610,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[611] = "2,Historia611,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[612] = "2,Historia612,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[613] = "2,Historia613,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[614] = "2,Historia614,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[615] = "2,Historia615,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[616] = "2,Historia616,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[617] = "2,Historia617,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[618] = "2,Historia618,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[619] = "2,Historia619,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[620] = "2,Historia620,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[621] = "2,Historia621,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[622] = "2,Historia622,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[623] = "2,Historia623,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[624] = "2,Historia624,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[625] = "2,Historia625,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[626] = "2,Historia626,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[627] = "2,Historia627,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[628] = "2,Historia628,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[629] = "2,Historia629,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[630] = "2,Historia630,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[631] = "2,Historia631,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[632] = "2,Historia632,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[633] = "2,Historia633,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[634] = "2,Historia634,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[635] = "2,Historia635,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[636] = "2,Historia636,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[637] = "2,Historia637,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[638] = "2,Historia638,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[639] = "2,Historia639,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[640] = "2,Historia640,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[641] = "2,Historia641,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[642] = "2,Historia642,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[643] = "2,Historia643,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[644] = "2,Historia644,0,1,NADA,NADA,NADA,0,TengoItem|330|Item|23|0|645|646";
		HistoriaNumero[645] = "2,Historia645,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[646] = "2,Historia646,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[647] = "2,Historia647,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[648] = "2,Historia648,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[649] = "2,Historia649,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[650] = "2,Historia650,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[651] = "2,Historia651,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[652] = "2,Historia652,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[653] = "2,Historia653,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[654] = "2,Historia654,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[655] = "2,Historia655,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[656] = "2,Historia656,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[657] = "2,Historia657,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[658] = "2,Historia658,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[659] = "2,Historia659,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[660] = "2,Historia660,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[661] = "2,Historia661,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[662] = "2,Historia662,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[663] = "2,Historia663,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[664] = "2,Historia664,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[665] = "2,Historia665,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[666] = "2,Historia666,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[667] = "2,Historia667,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[668] = "2,Historia668,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[669] = "2,Historia669,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[670] = "2,Historia670,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[671] = "2,Historia671,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[672] = "2,Historia672,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[673] = "2,Historia673,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[674] = "2,Historia674,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[675] = "2,Historia675,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[676] = "2,Historia676,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[677] = "2,Historia677,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[678] = "2,Historia678,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[679] = "2,Historia679,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[680] = "2,Historia680,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[681] = "2,Historia681,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[682] = "2,Historia682,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[683] = "2,Historia683,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[684] = "2,Historia684,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[685] = "2,Historia685,0,1,NADA,NADA,NADA,0,TengoItem|331|Item|23|0|686|687";
		HistoriaNumero[686] = "2,Historia686,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[687] = "2,Historia687,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[688] = "2,Historia688,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[689] = "2,Historia689,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[690] = "2,Historia690,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[691] = "2,Historia691,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[692] = "2,Historia692,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[693] = "2,Historia693,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[694] = "2,Historia694,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[695] = "2,Historia695,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[696] = "2,Historia696,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[697] = "2,Historia697,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[698] = "2,Historia698,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[699] = "2,Historia699,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[700] = "2,Historia700,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[701] = "2,Historia701,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[702] = "2,Historia702,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[703] = "2,Historia703,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[704] = "2,Historia704,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[705] = "2,Historia705,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[706] = "2,Historia706,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[707] = "2,Historia707,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[708] = "2,Historia708,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[709] = "2,Historia709,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[710] = "2,Historia710,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[711] = "2,Historia711,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[712] = "2,Historia712,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[713] = "2,Historia713,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[714] = "2,Historia714,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[715] = "2,Historia715,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[716] = "2,Historia716,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[717] = "2,Historia717,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[718] = "2,Historia718,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[719] = "2,Historia719,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[720] = "2,Historia720,0,1,NADA,NADA,NADA,0,TengoItem|332|Diamonds|15|0|721|724";
		HistoriaNumero[721] = "2,Historia721,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[722] = "2,Historia722,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[723] = "2,Historia723,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[724] = "2,Historia724,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[725] = "2,Historia725,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[726] = "2,Historia726,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[727] = "2,Historia727,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[728] = "2,Historia728,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[729] = "2,Historia729,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[730] = "2,Historia730,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[731] = "2,Historia731,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[732] = "2,Historia732,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[733] = "2,Historia733,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[734] = "2,Historia734,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[735] = "2,Historia735,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[736] = "2,Historia736,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[737] = "2,Historia737,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[738] = "2,Historia738,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[739] = "2,Historia739,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[740] = "2,Historia740,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[741] = "2,Historia741,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[742] = "2,Historia742,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[743] = "2,Historia743,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[744] = "2,Historia744,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[745] = "2,Historia745,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[746] = "2,Historia746,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[747] = "2,Historia747,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[748] = "2,Historia748,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[749] = "2,Historia749,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[750] = "2,Historia750,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[751] = "2,Historia751,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[752] = "2,Historia752,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[753] = "2,Historia753,0,1,NADA,NADA,347,0";
		HistoriaNumero[754] = "2,Historia754,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[755] = "2,Historia755,0,1,NADA,NADA,NADA,0,TengoItem|333|Item|23|0|756|757";
		HistoriaNumero[756] = "2,Historia756,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[757] = "2,Historia757,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[758] = "2,Historia758,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[759] = "2,Historia759,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[760] = "2,Historia760,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[761] = "2,Historia761,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[762] = "2,Historia762,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[763] = "2,Historia763,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[764] = "2,Historia764,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[765] = "2,Historia765,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[766] = "2,Historia766,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[767] = "2,Historia767,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[768] = "2,Historia768,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[769] = "2,Historia769,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[770] = "2,Historia770,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[771] = "2,Historia771,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[772] = "2,Historia772,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[773] = "2,Historia773,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[774] = "2,Historia774,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[775] = "2,Historia775,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[776] = "2,Historia776,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[777] = "2,Historia777,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[778] = "2,Historia778,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[779] = "2,Historia779,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[780] = "2,Historia780,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[781] = "2,Historia781,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[782] = "2,Historia782,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[783] = "2,Historia783,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[784] = "2,Historia784,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[785] = "2,Historia785,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[786] = "2,Historia786,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[787] = "2,Historia787,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[788] = "2,Historia788,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[789] = "2,Historia789,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[790] = "2,Historia790,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[791] = "2,Historia791,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[792] = "2,Historia792,0,1,NADA,NADA,NADA,0,TengoItem|334|Diamonds|15|0|793|794";
		HistoriaNumero[793] = "2,Historia793,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[794] = "2,Historia794,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[795] = "2,Historia795,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[796] = "2,Historia796,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[797] = "2,Historia797,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[798] = "2,Historia798,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[799] = "2,Historia799,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[800] = "2,Historia800,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[801] = "2,Historia801,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[802] = "2,Historia802,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[803] = "2,Historia803,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[804] = "2,Historia804,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[805] = "2,Historia805,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[806] = "2,Historia806,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[807] = "2,Historia807,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[808] = "2,Historia808,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[809] = "2,Historia809,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[810] = "2,Historia810,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[811] = "2,Historia811,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[812] = "2,Historia812,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[813] = "2,Historia813,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[814] = "2,Historia814,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[815] = "2,Historia815,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[816] = "2,Historia816,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[817] = "2,Historia817,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[818] = "2,Historia818,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[819] = "2,Historia819,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[820] = "2,Historia820,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[821] = "2,Historia821,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[822] = "2,Historia822,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[823] = "2,Historia823,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[824] = "2,Historia824,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[825] = "2,Historia825,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[826] = "2,Historia826,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[827] = "2,Historia827,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[828] = "2,Historia828,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[829] = "2,Historia829,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[830] = "2,Historia830,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[831] = "2,Historia831,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[832] = "2,Historia832,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[833] = "2,Historia833,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[834] = "2,Historia834,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[835] = "2,Historia835,0,2,NADA,NADA,NADA,0";
		// Slot 836 is not written and stays null, so no range may span it.
		HistoriaNumero[837] = "2,Historia837,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[838] = "2,Historia838,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[839] = "2,Historia839,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[840] = "2,Historia840,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[841] = "2,Historia841,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[842] = "2,Historia842,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[843] = "2,Historia843,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[844] = "2,Historia844,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[845] = "2,Historia845,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[846] = "2,Historia846,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[847] = "2,Historia847,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[848] = "2,Historia848,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[849] = "2,Historia849,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[850] = "2,Historia850,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[851] = "2,Historia851,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[852] = "2,Historia852,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[853] = "2,Historia853,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[854] = "2,Historia854,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[855] = "2,Historia855,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[856] = "2,Historia856,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[857] = "2,Historia857,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[858] = "2,Historia858,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[859] = "2,Historia859,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[860] = "2,Historia860,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[861] = "2,Historia861,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[862] = "2,Historia862,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[863] = "2,Historia863,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[864] = "2,Historia864,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[865] = "2,Historia865,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[866] = "2,Historia866,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[867] = "2,Historia867,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[868] = "2,Historia868,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[869] = "2,Historia869,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[870] = "2,Historia870,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[871] = "2,Historia871,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[872] = "2,Historia872,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[873] = "2,Historia873,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[874] = "2,Historia874,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[875] = "2,Historia875,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[876] = "2,Historia876,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[877] = "2,Historia877,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[878] = "2,Historia878,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[879] = "2,Historia879,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[880] = "2,Historia880,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[881] = "2,Historia881,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[882] = "2,Historia882,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[883] = "2,Historia883,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[884] = "2,Historia884,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[885] = "2,Historia885,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[886] = "2,Historia886,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[887] = "2,Historia887,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[888] = "2,Historia888,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[889] = "2,Historia889,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[890] = "2,Historia890,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[891] = "2,Historia891,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[892] = "2,Historia892,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[893] = "2,Historia893,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[894] = "2,Historia894,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[895] = "2,Historia895,0,1,NADA,NADA,NADA,0,TengoItem|335|Pet|75|50|896|897";
		HistoriaNumero[896] = "2,Historia896,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[897] = "2,Historia897,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[898] = "2,Historia898,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[899] = "2,Historia899,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[900] = "2,Historia900,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[901] = "2,Historia901,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[902] = "2,Historia902,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[903] = "2,Historia903,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[904] = "2,Historia904,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[905] = "2,Historia905,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[906] = "2,Historia906,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[907] = "2,Historia907,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[908] = "2,Historia908,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[909] = "2,Historia909,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[910] = "2,Historia910,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[911] = "2,Historia911,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[912] = "2,Historia912,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[913] = "2,Historia913,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[914] = "2,Historia914,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[915] = "2,Historia915,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[916] = "2,Historia916,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[917] = "2,Historia917,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[918] = "2,Historia918,0,1,NADA,NADA,NADA,0";
		// Slot 919 is not written and stays null, so no range may span it.
		HistoriaNumero[920] = "2,Historia920,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[921] = "2,Historia921,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[922] = "2,Historia922,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[923] = "2,Historia923,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[924] = "2,Historia924,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[925] = "2,Historia925,0,2,NADA,NADA,NADA,0";
		// Slot 926 is not written and stays null, so no range may span it.
		HistoriaNumero[927] = "2,Historia927,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[928] = "2,Historia928,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[929] = "2,Historia929,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[930] = "2,Historia930,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[931] = "2,Historia931,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[932] = "2,Historia932,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[933] = "2,Historia933,0,1,NADA,NADA,NADA,0,TengoItem|336|Pet|151|65|934|936";
		HistoriaNumero[934] = "2,Historia934,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[935] = "2,Historia935,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[936] = "2,Historia936,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[937] = "2,Historia937,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[938] = "2,Historia938,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[939] = "2,Historia939,0,1,NADA,NADA,348,0";
		HistoriaNumero[940] = "2,Historia940,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[941] = "2,Historia941,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[942] = "2,Historia942,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[943] = "2,Historia943,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[944] = "2,Historia944,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[945] = "2,Historia945,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[946] = "2,Historia946,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[947] = "2,Historia947,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[948] = "2,Historia948,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[949] = "2,Historia949,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[950] = "2,Historia950,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[951] = "2,Historia951,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[952] = "2,Historia952,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[953] = "2,Historia953,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[954] = "2,Historia954,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[955] = "2,Historia955,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[956] = "2,Historia956,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[957] = "2,Historia957,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[958] = "2,Historia958,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[959] = "2,Historia959,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[960] = "2,Historia960,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[961] = "2,Historia961,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[962] = "2,Historia962,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[963] = "2,Historia963,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[964] = "2,Historia964,0,1,NADA,NADA,NADA,0,TengoItem|337|Pet|103|65|965|966";
		HistoriaNumero[965] = "2,Historia965,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[966] = "2,Historia966,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[967] = "2,Historia967,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[968] = "2,Historia968,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[969] = "2,Historia969,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[970] = "2,Historia970,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[971] = "2,Historia971,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[972] = "2,Historia972,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[973] = "2,Historia973,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[974] = "2,Historia974,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[975] = "2,Historia975,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[976] = "2,Historia976,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[977] = "2,Historia977,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[978] = "2,Historia978,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[979] = "2,Historia979,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[980] = "2,Historia980,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[981] = "2,Historia981,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[982] = "2,Historia982,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[983] = "2,Historia983,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[984] = "2,Historia984,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[985] = "2,Historia985,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[986] = "2,Historia986,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[987] = "2,Historia987,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[988] = "2,Historia988,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[989] = "2,Historia989,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[990] = "2,Historia990,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[991] = "2,Historia991,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[992] = "2,Historia992,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[993] = "2,Historia993,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[994] = "2,Historia994,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[995] = "2,Historia995,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[996] = "2,Historia996,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[997] = "2,Historia997,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[998] = "2,Historia998,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[999] = "2,Historia999,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1000] = "2,Historia1000,0,0,NADA,NADA,NADA,0";
		// Record 1001 grants object 338, and the ninth field of record 1005 checks for it.
		HistoriaNumero[1001] = "2,Historia1001,0,1,NADA,NADA,338,0";
		HistoriaNumero[1002] = "2,Historia1002,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1003] = "2,Historia1003,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1004] = "2,Historia1004,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1005] = "2,Historia1005,0,1,NADA,NADA,NADA,0,TengoItem|338|Item|23|0|1006|1009";
		HistoriaNumero[1006] = "2,Historia1006,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1007] = "2,Historia1007,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1008] = "2,Historia1008,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1009] = "2,Historia1009,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1010] = "2,Historia1010,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1011] = "2,Historia1011,0,1,NADA,NADA,NADA,0";
		// Slot 1011 is assigned a second time. The later string, with 2 in field [3], is the one
		// in the table afterwards.
		HistoriaNumero[1011] = "2,Historia1011,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1012] = "2,Historia1012,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1013] = "2,Historia1013,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1014] = "2,Historia1014,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1015] = "2,Historia1015,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1016] = "2,Historia1016,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1017] = "2,Historia1017,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1018] = "2,Historia1018,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1019] = "2,Historia1019,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1020] = "2,Historia1020,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1021] = "2,Historia1021,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1022] = "2,Historia1022,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1023] = "2,Historia1023,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1024] = "2,Historia1024,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1025] = "2,Historia1025,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1026] = "2,Historia1026,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1027] = "2,Historia1027,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1028] = "2,Historia1028,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1029] = "2,Historia1029,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1030] = "2,Historia1030,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1031] = "2,Historia1031,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1032] = "2,Historia1032,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1033] = "2,Historia1033,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1034] = "2,Historia1034,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1035] = "2,Historia1035,0,2,NADA,NADA,NADA,0";
		// Slot 1036 is not written and stays null, so no range may span it.
		HistoriaNumero[1037] = "2,Historia1037,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1038] = "2,Historia1038,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1039] = "2,Historia1039,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1040] = "2,Historia1040,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1041] = "2,Historia1041,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1042] = "2,Historia1042,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1043] = "2,Historia1043,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1044] = "2,Historia1044,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1045] = "2,Historia1045,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1046] = "2,Historia1046,0,1,NADA,NADA,NADA,0,TengoItem|339|Pet|97|20|1047|1048";
		HistoriaNumero[1047] = "2,Historia1047,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1048] = "2,Historia1048,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1049] = "2,Historia1049,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1050] = "2,Historia1050,0,2,NADA,NADA,NADA,0";
		// Record 1051 grants object 339, which the ninth field of record 1046 checks for.
		HistoriaNumero[1051] = "2,Historia1051,0,1,NADA,NADA,339,0";
		HistoriaNumero[1052] = "2,Historia1052,0,1,NADA,NADA,NADA,0";
		// Slot 1053 is not written and stays null, so no range may span it.
		HistoriaNumero[1054] = "2,Historia1054,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1055] = "2,Historia1055,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1056] = "2,Historia1056,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1057] = "2,Historia1057,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1058] = "2,Historia1058,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1059] = "2,Historia1059,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1060] = "2,Historia1060,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1061] = "2,Historia1061,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1062] = "2,Historia1062,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1063] = "2,Historia1063,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1064] = "2,Historia1064,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1065] = "2,Historia1065,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1066] = "2,Historia1066,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1067] = "2,Historia1067,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1068] = "2,Historia1068,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1069] = "2,Historia1069,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1070] = "2,Historia1070,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1071] = "2,Historia1071,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1072] = "2,Historia1072,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1073] = "2,Historia1073,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1074] = "2,Historia1074,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1075] = "2,Historia1075,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1076] = "2,Historia1076,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1077] = "2,Historia1077,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1078] = "2,Historia1078,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1079] = "2,Historia1079,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1080] = "2,Historia1080,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1081] = "2,Historia1081,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1082] = "2,Historia1082,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1083] = "2,Historia1083,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1084] = "2,Historia1084,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1085] = "2,Historia1085,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1086] = "2,Historia1086,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1087] = "2,Historia1087,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1088] = "2,Historia1088,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1089] = "2,Historia1089,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1090] = "2,Historia1090,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1091] = "2,Historia1091,0,1,NADA,NADA,NADA,0,TengoItem|340|Pet|103|118|1092|1093";
		HistoriaNumero[1092] = "2,Historia1092,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1093] = "2,Historia1093,0,1,NADA,NADA,NADA,0";

		HistoriaNumero[1094] = "2,Historia1094,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1095] = "2,Historia1095,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1096] = "2,Historia1096,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1097] = "2,Historia1097,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1098] = "2,Historia1098,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1099] = "2,Historia1099,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1100] = "2,Historia1100,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1101] = "2,Historia1101,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1102] = "2,Historia1102,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1103] = "2,Historia1103,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1104] = "2,Historia1104,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1105] = "2,Historia1105,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1106] = "2,Historia1106,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1107] = "2,Historia1107,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1108] = "2,Historia1108,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1109] = "2,Historia1109,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1110] = "2,Historia1110,0,2,NADA,NADA,NADA,0";

		HistoriaNumero[1111] = "2,Historia1111,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1112] = "2,Historia1112,0,2,NADA,NADA,NADA,0";

		HistoriaNumero[1113] = "2,Historia1113,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1114] = "2,Historia1114,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1115] = "2,Historia1115,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1116] = "2,Historia1116,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1117] = "2,Historia1117,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1118] = "2,Historia1118,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1119] = "2,Historia1119,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1120] = "2,Historia1120,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1121] = "2,Historia1121,0,0,NADA,NADA,NADA,0";
		
		HistoriaNumero[1122] = "2,Historia1122,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1123] = "2,Historia1123,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1124] = "2,Historia1124,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1125] = "2,Historia1125,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1126] = "2,Historia1126,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1127] = "2,Historia1127,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1128] = "2,Historia1128,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1129] = "2,Historia1129,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1130] = "2,Historia1130,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1131] = "2,Historia1131,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1132] = "2,Historia1132,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1133] = "2,Historia1133,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1134] = "2,Historia1134,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1135] = "2,Historia1135,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1136] = "2,Historia1136,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1137] = "2,Historia1137,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1138] = "2,Historia1138,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1139] = "2,Historia1139,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1140] = "2,Historia1140,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1141] = "2,Historia1141,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1142] = "2,Historia1142,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1143] = "2,Historia1143,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1144] = "2,Historia1144,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1145] = "2,Historia1145,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1146] = "2,Historia1146,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1147] = "2,Historia1147,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1148] = "2,Historia1148,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1149] = "2,Historia1149,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1150] = "2,Historia1150,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1151] = "2,Historia1151,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1152] = "2,Historia1152,0,1,NADA,NADA,NADA,0";
		
		// Slots 1153 to 1156 are not written and stay null, so no range may span them.
		HistoriaNumero[1157] = "2,Historia1157,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1158] = "2,Historia1158,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1159] = "2,Historia1159,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1160] = "2,Historia1160,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1161] = "2,Historia1161,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1162] = "2,Historia1162,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1163] = "2,Historia1163,0,0,NADA,NADA,NADA,0";
		// Slot 1164 is not written and stays null, so no range may span it.
		HistoriaNumero[1165] = "2,Historia1165,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1166] = "2,Historia1166,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1167] = "2,Historia1167,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1168] = "2,Historia1168,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1169] = "2,Historia1169,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1170] = "2,Historia1170,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1171] = "2,Historia1171,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1172] = "2,Historia1172,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1173] = "2,Historia1173,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1174] = "2,Historia1174,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1175] = "2,Historia1175,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1176] = "2,Historia1176,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1177] = "2,Historia1177,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1178] = "2,Historia1178,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1179] = "2,Historia1179,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1180] = "2,Historia1180,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1181] = "2,Historia1181,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1182] = "2,Historia1182,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1183] = "2,Historia1183,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1184] = "2,Historia1184,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1185] = "2,Historia1185,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1186] = "2,Historia1186,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1187] = "2,Historia1187,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1188] = "2,Historia1188,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1189] = "2,Historia1189,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1190] = "2,Historia1190,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1191] = "2,Historia1191,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1192] = "2,Historia1192,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1193] = "2,Historia1193,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1194] = "2,Historia1194,0,2,NADA,NADA,NADA,0";
		HistoriaNumero[1195] = "2,Historia1195,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1196] = "2,Historia1196,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1197] = "2,Historia1197,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1198] = "2,Historia1198,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1199] = "2,Historia1199,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1200] = "2,Historia1200,0,1,NADA,NADA,NADA,0";
		HistoriaNumero[1201] = "2,Historia1201,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1202] = "2,Historia1202,0,0,NADA,NADA,NADA,0";
		HistoriaNumero[1203] = "2,Historia1203,0,2,NADA,NADA,NADA,0";

		HistoriaNumero[1204] = "2,Historia1204,0,0,NADA,NADA,NADA,1";
		HistoriaNumero[1205] = "2,Historia1205,0,0,NADA,NADA,NADA,1";
		HistoriaNumero[1206] = "2,Historia1206,0,1,NADA,NADA,NADA,1";

		//Intro Historia

		HistoriaNumero[1207] = "0,IntroHistoria1,0,0,fondo1,NADA,NADA,0";
		// Records 1207 to 1211 have 0 in field [0], so any enemy figure is removed. Each names a
		// prefab such as fondo2 in field [4], so SetHistoria moves the text 1.5 units down,
		// colours it yellow and loads Prefabs/Historia/fondo2. Their field [3] is 0, so a range
		// ending at 1211 returns to the menu.
		HistoriaNumero[1208] = "0,IntroHistoria2,0,0,fondo2,NADA,NADA,0";
		HistoriaNumero[1209] = "0,IntroHistoria3,0,0,fondo3,NADA,NADA,0";
		HistoriaNumero[1210] = "0,IntroHistoria4,0,0,fondo4,NADA,NADA,0";
		HistoriaNumero[1211] = "0,IntroHistoria5,0,0,fondo5,NADA,NADA,0";

		// Records 1212 to 1220 reuse the text keys Historia1 to Historia8. They put 2 in field
		// [5], so the background loads Historia/Fondos/2 instead of trns.
		HistoriaNumero[1212] = "2,Historia1,0,0,NADA,2,NADA,0"; 
		HistoriaNumero[1213] = "2,Historia2,0,0,NADA,2,NADA,0";
		HistoriaNumero[1214] = "2,Historia3,0,0,NADA,2,NADA,0";
		HistoriaNumero[1215] = "2,Historia4,0,0,NADA,2,NADA,0";
		// Record 1216 has no text, so the text becomes a single space and Galleta is destroyed. It
		// loads the prefab Prefabs/Historia/SetPet, and with 0 in field [0] it removes the enemy
		// figure.
		HistoriaNumero[1216] = "0,NADA,0,0,SetPet,NADA,NADA,0";
		HistoriaNumero[1217] = "2,Historia5,0,0,NADA,2,NADA,0";
		// Like records 6 and 7, these two grant objects 341 and 342 when shown.
		HistoriaNumero[1218] = "2,Historia6,0,0,NADA,2,341,0";
		HistoriaNumero[1219] = "2,Historia7,0,0,NADA,2,342,0";
		HistoriaNumero[1220] = "2,Historia8,0,0,NADA,2,NADA,0";
	 }



	/// <summary>
	/// Each GameObject.Find returns at most one active object with that name, so a call removes at
	/// most one object each for 1, 5, 9 and 13.
	/// </summary>
	public void BorrarCartasPets()
	{
		Destroy(GameObject.Find("1")); Destroy(GameObject.Find("5")); Destroy(GameObject.Find("9")); Destroy(GameObject.Find("13"));
	}

	/// <summary>
	/// Leaves HistoriaNum unchanged once it equals 4 or 11. Otherwise it adds 1 and flags
	/// CrearPets.
	/// </summary>
	private void PasarImagen ()
	{
		if (HistoriaNum != 4 && HistoriaNum != 11) {
			HistoriaNum++;
			CrearPets = true;
		}
	}

	/// <summary>
	/// Shows record Inicio of the range Inicio to Final. It destroys the previous panel,
	/// instantiates a new one and applies fields [0] to [6] of the record in order, then sets
	/// HistoriaActiva so Update accepts clicks. Update calls it again on every advancing click with
	/// the stored B values, and the optional arguments only replace stored state when they are
	/// given.
	/// </summary>
	public static void SetHistoria(int Inicio,int Final,string[] DatosPersona=null,int zonaactual=-1,string fight="",pet pett=null,int caracteristicasobjeto=-1,int malo=-1,int celdax=-1,int celday=-1,int mimapaid=-1)
	{
		Debug.Log("SET HISTORIA "+Inicio+"=>"+Final);
		// Storing the range here is what lets Update advance and end the story without the
		// original caller.
		InicioGlobal=Inicio;
		FinalGlobal=Final;
		// The default of zonaactual is -1, so a call without battle context keeps the previous B
		// values. Update relies on this when it passes those values back on each step.
		if(zonaactual!=-1){
			ZonaActualB=zonaactual;
			fightB=fight;
			PettB=pett;
			CaracteristicasObjetoB=caracteristicasobjeto;
			MaloB=malo;
			CeldaXB=celdax;
			CeldaYB=celday;
			MiMapaIdB=mimapaid;
		}
		if(DatosPersona!=null){
			DatosPersonaGlobal=DatosPersona;
		}
		// Destroy is deferred to the end of the frame, so the old panel and its children can still
		// be found by name until then. That is why the player figure is removed with
		// DestroyImmediate below before Find is tested.
		if(GameObject.Find("HistoriaPrefb") != null)
		{
			Destroy(GameObject.Find("HistoriaPrefb"));
		}
		// The prefab is created at Configuration.Historia_Position, rotated 90 by 180 by 0. The
		// characters, the text marker and the background prefab below are all placed relative to
		// that same point.
		HistoriaPrefb=(GameObject)Instantiate(Resources.Load("Prefabs/Historia/HistoriaPrefb"),Configuration.Historia_Position,Quaternion.Euler(90,180,0));
		// Renamed so that GameObject.Find("HistoriaPrefb") in AdelantarHistoria and BorrarHistoria
		// finds it. Instantiate would otherwise add (Clone) to the name.
		HistoriaPrefb.name="HistoriaPrefb";
		Debug.Log("ESTAPS EN LA HISTORIA "+Inicio);


		// The record is split on commas. A null slot makes Split throw, and a record with fewer
		// than seven fields makes one of the field reads below throw.
		string[] SplitLine=HistoriaNumero[Inicio].Split(","[0]);
		// Any value other than 0 in field [0] asks for an enemy figure. One is created only when
		// DatosPersonaGlobal has been set at some point.
		if(SplitLine[0]!="0")
		{
			if(DatosPersonaGlobal!=null){
				int RubyOLyra=0; string Lado="Normal";
				// Index 7 is used when it is not the string 0. Otherwise index 1 is used. For
				// example, an array with [1] = 3 and [7] = 0 gives 3, while [7] = 5 gives 5.
				if(DatosPersonaGlobal[7]!="0"){
					RubyOLyra=int.Parse(DatosPersonaGlobal[7].ToString());
				}else{
					RubyOLyra=int.Parse(DatosPersonaGlobal[1].ToString());
				}
				Vector3 ScalePersonaje=new Vector3(0.45F,0.45F,0.45F);
				// An array with fewer than 9 elements has no index 8, so Lado falls back to Final
				// and the scale to 0.45. With 9 or more elements, index 8 supplies Lado and the
				// figure is drawn at 0.3.
				if(DatosPersonaGlobal.Length<9){
					Lado="Final";
					ScalePersonaje=new Vector3(0.45F,0.45F,0.45F);
				}else{
					Lado=DatosPersonaGlobal[8].ToString();
					ScalePersonaje=new Vector3(0.3F,0.3F,0.3F);
				}
				// With 1 the figure stands at the story position. With 2 it moves 4 units along x.
				// Both raise z by 0.48. Any other value besides 0 creates no figure.
				if(SplitLine[0]=="1")
				{
					Vector3 Pos=Configuration.Historia_Position;
					Pos.z+=0.48F;
					GameObject PrefEnemigoH = CrearPersonaje.CrearMalos (Pos, Lado, RubyOLyra, 2);
					PrefEnemigoH.name="PersonajeEnemigoH";
					PrefEnemigoH.transform.localScale=ScalePersonaje;
					// Parenting to the panel means the figure is removed with it on the next step.
					// The figure's Malo child must exist and carry an Animation for the Stop call.
					PrefEnemigoH.transform.parent=HistoriaPrefb.transform;
					PrefEnemigoH.transform.Find("Malo").animation.Stop();
				}else if(SplitLine[0]=="2")
				{
					Vector3 Pos=Configuration.Historia_Position;
					Pos.x+=4;
					Pos.z+=0.48F;
					GameObject PrefEnemigoH = CrearPersonaje.CrearMalos (Pos, Lado, RubyOLyra, 2);
					PrefEnemigoH.name="PersonajeEnemigoH";
					PrefEnemigoH.transform.localScale=ScalePersonaje;
					PrefEnemigoH.transform.parent=HistoriaPrefb.transform;
					PrefEnemigoH.transform.Find("Malo").animation.Stop();
				}
			}
		}else{
			// Removed at once rather than at frame end, so no enemy figure remains for this step.
			DestroyImmediate(GameObject.Find("PersonajeEnemigoH"));
		}


		if(SplitLine[1]!="NADA")
		{
			// The visible text is the translated string for key [1], while TextoCompleto keeps the
			// key itself for EscribirTodo.
			HistoriaPrefb.transform.Find("Texto").GetComponent<TextMesh>().text=IdiomaManager.GetText(SplitLine[1]);
			TextoCompleto=SplitLine[1];
			// When the record also loads an extra prefab, the text moves 1.5 world units down and
			// turns yellow. The shift starts from the freshly created panel's position, so it does
			// not add up across steps.
			if(SplitLine[4]!="NADA")
			{
				Vector3 AcortaTexto=HistoriaPrefb.transform.Find("Texto").transform.position;
				AcortaTexto.y-=1.5f;
				HistoriaPrefb.transform.Find("Texto").transform.position=AcortaTexto;
				HistoriaPrefb.transform.Find("Texto").renderer.material.color=Color.yellow;
			}
			// Only x follows Configuration.Historia_Position. The y of -3.144698 and z of 16.9603
			// are fixed world values.
			Galleta = Instantiate(Resources.Load("GalletaTxt"), new Vector3(Configuration.Historia_Position.x,-3.144698f,16.9603f), Quaternion.Euler(90,180,0)) as GameObject;
			Galleta.transform.parent =HistoriaPrefb.transform;
			// Typing starts only after the text is set. Update checks EstaEscribiendo on this same
			// component to decide whether a click skips or advances.
			HistoriaPrefb.transform.Find("Texto").GetComponent<Typewriter>().Write();
		}else{
			// With no text, a single space is shown. The Galleta reference from an earlier step is
			// destroyed.
			HistoriaPrefb.transform.Find("Texto").GetComponent<TextMesh>().text=" ";
			Destroy(Galleta);
		}
		// Field [2] places the player figure 2 units up and 1 unit forward. With 1 it stays
		// centred, with 2 it moves 4 units left along x, and with 3 it moves 4 units right. A
		// value of 0 removes the figure, and any other value leaves it as it is.
		if(SplitLine[2]!="0")
		{
			if(SplitLine[2]=="1")
			{
				// Removing the figure immediately makes the Find below return null, so a new
				// figure is created on every step with a placement value.
				DestroyImmediate(GameObject.Find("PersonajeH"));
				if(GameObject.Find("PersonajeH")==null){
					Vector3 Pos=Configuration.Historia_Position;
					Pos.y+=2;
					Pos.z+=1;
					GameObject Pref=CrearPersonaje.CargarMiPersonajeHistoria(Pos);
					Pref.transform.parent =HistoriaPrefb.transform;
					// The figure returned by CargarMiPersonajeHistoria must have all eleven
					// children that PararAnimaciones stops.
					PararAnimaciones(Pref);
				}
			}else if(SplitLine[2]=="2")
			{
				DestroyImmediate(GameObject.Find("PersonajeH"));
				if(GameObject.Find("PersonajeH")==null){
					Vector3 Pos=Configuration.Historia_Position;
					Pos.x-=4;
					Pos.y+=2;
					Pos.z+=1;
					GameObject Pref=CrearPersonaje.CargarMiPersonajeHistoria(Pos);
					Pref.transform.parent =HistoriaPrefb.transform;
					PararAnimaciones(Pref);
				}
			}else if(SplitLine[2]=="3")
			{
				DestroyImmediate(GameObject.Find("PersonajeH"));
				if(GameObject.Find("PersonajeH")==null){
					Vector3 Pos=Configuration.Historia_Position;
					Pos.x+=4;
					Pos.y+=2;
					Pos.z+=1;
					GameObject Pref=CrearPersonaje.CargarMiPersonajeHistoria(Pos);

					Pref.transform.parent =HistoriaPrefb.transform;
					PararAnimaciones(Pref);
				}
			}
		}else{
			// Deferred removal is enough here, because no figure is created in this branch.
			Destroy(GameObject.Find("PersonajeH"));
		}

		// Field [3] must be an integer, or int.Parse throws. It is read on every step, so the
		// value at the end comes from the last record shown.
		VolverGlobal=int.Parse(SplitLine[3].ToString());
		
		if(SplitLine[4]!="NADA")
		{
			// The previous extra prefab is destroyed before another is loaded, so only one exists
			// at a time.
			if(PrefabPasado!=null){
				Destroy(PrefabPasado);
			}
			Debug.Log("DATOS: "+SplitLine[4]);
			Vector3 Desplaza=Configuration.Historia_Position;
			// Loads Prefabs/Historia/ followed by the field, for example fondo1 for record 1207.
			// Its rotation is the identity, unlike the panel's 90, 180, 0. If no resource has that
			// name, Resources.Load returns null and Instantiate throws.
			PrefabPasado=(GameObject)Instantiate(Resources.Load("Prefabs/Historia/"+SplitLine[4]),Configuration.Historia_Position,Quaternion.Euler(0,0,0));
			PrefabPasado.transform.parent =HistoriaPrefb.transform;
		}else{
			// A record without an extra prefab removes the one from the previous step.
			Destroy(PrefabPasado);
		}

		if(SplitLine[5]!="NADA")
		{
			// The texture comes from Historia/Fondos/ followed by the field. Record 1212, for
			// example, loads Historia/Fondos/2.
			HistoriaPrefb.transform.Find("Fondo").renderer.material.mainTexture=(Texture2D)Resources.Load("Historia/Fondos/"+SplitLine[5]);
		}else{
			// Without a named background, the trns texture is used.
			HistoriaPrefb.transform.Find("Fondo").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
		}

		if(SplitLine[6]!="NADA")
		{
			Debug.Log("DEBERIAMOS DAR ALGO");
			// Field [6] must be an integer id known to ObjectsManager. ObjetoTemporal is read
			// right away, so a lookup that returns nothing throws here.
			ObjTmpH=int.Parse(SplitLine[6].ToString());
			Objeto ObjetoTemporal=ObjectsManager.GetObject(ObjTmpH);
			Debug.Log("ObjetoTemporal.Categoria"+ObjetoTemporal.Categoria);
			Debug.Log("UsersManager.Player.TieneObjeto(ObjTmpH)"+UsersManager.Player.TieneObjeto(ObjTmpH));
			// A Key Objects item is added only when the player lacks it. An item in any other
			// category is added every time the record is shown, so replaying a range grants it
			// again. For example, record 6 grants object 341 on each showing, unless 341 is a Key
			// Objects item the player already holds.
			if((ObjetoTemporal.Categoria=="Key Objects" && !UsersManager.Player.TieneObjeto(ObjTmpH) ) || (ObjetoTemporal.Categoria!="Key Objects" )){
				Debug.Log("DENTRO");
				UsersManager.Player.AddObject(int.Parse(SplitLine[6].ToString()));
				// The player data is saved right after the object is added, before the alert is
				// shown.
				UsersManager.guardaPlayerGamePref();
				Alert.AlertNewObjectHistoria(int.Parse(SplitLine[6].ToString()),12.1f,1);
			}
		}
		// Set last, once the panel is complete, so Update only reacts to clicks on a finished
		// panel.
		HistoriaActiva=true;
	}

	/// <summary>
	/// Stops the Animation on the eleven named children of a player figure so it stands still. Each
	/// child must exist and carry an Animation, or Find returns null and the call throws.
	/// </summary>
	public static void PararAnimaciones(GameObject Persona){
		GameObject Animacioness=Persona;
		Animacioness.transform.Find("Pelo").animation.Stop();
		Animacioness.transform.Find("Pelo1").animation.Stop();
		Animacioness.transform.Find("Cara").animation.Stop();
		Animacioness.transform.Find("BrazoD").animation.Stop();
		Animacioness.transform.Find("BrazoI").animation.Stop();
		Animacioness.transform.Find("PieD").animation.Stop();
		Animacioness.transform.Find("PieI").animation.Stop();
		Animacioness.transform.Find("Cejas").animation.Stop();
		Animacioness.transform.Find("Ojos").animation.Stop();
		Animacioness.transform.Find("Pupilas").animation.Stop();
		Animacioness.transform.Find("Ropa").animation.Stop();
	}

	/// <summary>
	/// Removes the panel found by name. Destroy takes effect at the end of the frame, and the
	/// HistoriaPrefb field keeps its reference until it is overwritten.
	/// </summary>
	public static void BorrarHistoria()
	{
		if(GameObject.Find("HistoriaPrefb") != null){
			Destroy(GameObject.Find("HistoriaPrefb"));
		}
	}

	/// <summary>
	/// Skips the typing. It stops the Typewriter and replaces the text that GetText set in
	/// SetHistoria with IdiomaManager.GetTextMulti of TextoCompleto and 47. It does nothing when
	/// HistoriaPrefb is null.
	/// </summary>
	public void EscribirTodo()
	{
		if(HistoriaPrefb != null){
			HistoriaPrefb.transform.Find("Texto").GetComponent<Typewriter>().Stop();
			HistoriaPrefb.transform.Find("Texto").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti(TextoCompleto,47);
		}
	}

}
