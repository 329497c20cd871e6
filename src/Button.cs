/*
 * Routes every tap on a tagged object to a game action: OnMouseDown switches on the object's tag
 * and runs the matching menu, shop, purchase, healing, tutorial, battle or alert step, mostly by
 * calling static managers, changing JuegoManager.Pantalla and moving the camera. Alert panels
 * shown in a chain share the static counters ActPanels and Npanels: each panel that closes raises
 * ActPanels and calls VolverMenuUltimoAlert, which does nothing until the last panel is passed and
 * then either returns to the adventure map or resumes the fight. Taps with the "Alert" tag
 * dispatch again on AlertsNumber to learn an attack into a slot, evolve, level up, change the
 * fighting pet, use a bag object or close capture and reward panels. Start caches the tutorial
 * dialog and the input-blocking object and fills the static product list. A group of peer and
 * matchmaking callbacks logs events, hides the loading alert on failure and starts a multiplayer
 * battle when a player connects.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using P31;

public class Button : MonoBehaviour
{
	/// <summary>
	/// Object whose Id is passed to BattleManager.SelectionPetInBag when a bag slot is tapped
	/// (AlertsNumber 8).
	/// </summary>
	public Objeto objeto = new Objeto();
	public string Type = string.Empty;
	/// <summary>
	/// Read by the "EquipMochila" tag: 1 opens the backpack on the OutGame section, 2 opens it on
	/// the Equipar section.
	/// </summary>
	public int Buttons;
	
	public string NamesOBJ;
	public string Descripcion;
	public string Cantidad;
	public string Category;
	public string Caracteristica;
	public int Value;
	public bool LlamoDesdeEquip;
	/// <summary>
	/// Written on the alert's "Alert" child in the evolution branch for a pet slot, holding that
	/// slot index.
	/// </summary>
	public int LastIdPetEvolucion=0;
	private int Division;
	private int CuentaPets;
	/// <summary>
	/// Chooses how a pet change is treated in battle (AlertsNumber 9): when true the change is sent
	/// with a true flag and the turn moves to the attack states; when false the player keeps
	/// choosing.
	/// </summary>
	public bool ClikIs;
	/// <summary>
	/// Attack id to learn; the attack alerts read it from the Button on the panel's grandparent,
	/// not from the tapped button.
	/// </summary>
	public int LearnAttack;
	/// <summary>
	/// Selects the branch of the "Alert" tag: -1 does nothing, 0 closes, 1 to 4 and 11 learn into a
	/// slot, 5 evolves, 6 levels up, 7 loses, 8 uses the bag, 9 changes pet, 10 and 12 to 15 close
	/// other panels.
	/// </summary>
	public int AlertsNumber;
	/// <summary>
	/// Pet picked in the battle bag; 0 means this button picks no pet.
	/// </summary>
	public int NumPet;
	/// <summary>
	/// One-based bag slot picked in battle; the code reads Objetos[NumObjt - 1], and 0 means this
	/// button picks no object.
	/// </summary>
	public int NumObjt;
	public bool EsUltimo;
	/// <summary>
	/// One-shot guard: Start sets it true and each alert branch sets it false after acting, so a
	/// second tap on the same panel does nothing while the guard is checked.
	/// </summary>
	public bool NewAttack;
	public bool TutorialSkip;
	/// <summary>
	/// Index of the pet slot to bring into battle; only values below 6 are acted on.
	/// </summary>
	public int IdChangePet;
	/// <summary>
	/// Evolution origin: holds a pet slot index in the backpack and slot branches but a pet id in
	/// the current-battle-pet branch.
	/// </summary>
	public static int EvoAntigua;
	public static int EvoAntiguaEnemy;
	/// <summary>
	/// Ten product ids copied from Configuration in Start; the "TipoPago" purchase buttons read
	/// Configuration directly instead.
	/// </summary>
	public static string[] Products;
	public int IdPet;
	/// <summary>
	/// Shared selection id: an object id for "Comprar", "PagarConTeraCoins" and "BotonUsarObjeto",
	/// and a zone id when paying on the library screen.
	/// </summary>
	public static int IdObject;
	//Puede ser : Key Objects , Ataque , PetsY Equipables /Default es Key_Objects
	public string ObjCategoria;
	//Paneres para pasar en alert
	public static int Npanels;
	public static int ActPanels;
	private int EvolucionarTime=0;
	private bool Evolucionar=false;
	public GameObject ButonMasPets;

	/// <summary>
	/// Copy of ObjInUse taken when an object is used out of battle, so the same pet slot is used
	/// for the use, the redraw and the info panel.
	/// </summary>
	private static int ObjInt;

	private GameObject Elementos;
	private GameObject Objetos;
	/// <summary>
	/// Purchase class set by "Comprar" from the object id: 1 for ids 0 to 23 and 32 to 42, 2 for
	/// all others.
	/// </summary>
	private static int TipoCompra;

	public GameObject GetNumTuto;
	/// <summary>
	/// Meaning depends on the caller: a pet slot index for "ArrowBackMochila", "EquipMochila" and
	/// "BotonUsarObjeto", and an object id or a diamond amount for "BotonUsarRegaloDiario".
	/// </summary>
	public static int ObjInUse;
	/// <summary>
	/// For the daily gift button: "Item" adds the object ObjInUse, "Diamantes" adds ObjInUse
	/// diamonds; any other value adds nothing.
	/// </summary>
	public static string TypeObjInUse;

	/// <summary>
	/// Payment choice for "TipoPago": 0 opens the offer wall, 1 to 8 buy
	/// Configuration.PagoTeraCoins1 to PagoTeraCoins8, other values do nothing.
	/// </summary>
	public int CantidadPago;
	public GameObject PulsarTutorial;

	public int NumPetsEnemy=0;
	public static int FinalBattle;
	/// <summary>
	/// Names who opened the alert chain; VolverMenuUltimoAlert treats "enemigo", "MochilaPets" and
	/// any other value differently, and the evolution alert checks "MochilaPets".
	/// </summary>
	public static string LlamadorAlertas;
	/// <summary>
	/// Battle pet image found by the level-up branch and replayed by AnimNextLevel.
	/// </summary>
	public static GameObject MiPet;
	/// <summary>
	/// Set elsewhere; when true, opening the Equipar section from the library also shows the alert
	/// for changing the pet's held object.
	/// </summary>
	public static bool TieneObjeto = false;
	/// <summary>
	/// Shared input-blocking object: EntrarPanel sets its y to -3.5 and every closing path puts it
	/// back at y -200.
	/// </summary>
	private static GameObject BlockButtons;
	private GameObject CargarTodos;
	public static float MonedasDinero;
	public bool ActiveUpExp;
	public bool ActiveAnimations;
	private int ContandoAnim = 0;
	private bool EsActivo = false;
	/// <summary>
	/// Start fills Products only while this is false.
	/// </summary>
	public static bool Listeners = false;
	/// <summary>
	/// Which pet a new-attack panel refers to: -1 means the pet currently fighting, any other value
	/// is an index into the pets array.
	/// </summary>
	public int NEXTATTACKF=0;
	/// <summary>
	/// Temporary attack object to consume after an attack is learned from the equip screen; -1
	/// means none.
	/// </summary>
	public  static int TmpObjectAtt=-1;
	/// <summary>
	/// Pet slot for the evolution alert; -1 means the current battle pet evolves.
	/// </summary>
	public static int aRRnEXTeVO = -1;
	/// <summary>
	/// Small-menu number for the HUD buttons: 1 for "HubBotFon3", 2 for "HubBotFon4".
	/// </summary>
	public int NumMenuBtn;

	void Start ()
	{
		// si es false es la primera vez que ponemos una alerta....
		EsUltimo = false;
		// Arms the one-shot guard used by the alert branches of OnMouseDown.
		NewAttack = true;
		TutorialSkip = false;
		// Both lookups run on every Start; the tutorial dialog is reached through this object in
		// many branches, so those taps need "DTutorial" in the scene.
		PulsarTutorial = GameObject.Find("DTutorial");
		BlockButtons = GameObject.Find("BlockBtn");
		// The product list is rebuilt on each Start while Listeners stays false; the beep plays on
		// the same condition.
		if(!Listeners)
		{	
			SoundsManager.PlayEffect("beepz");
			Products = new string[10];
			Products[0] = Configuration.PagoTeraCoins1;
			Products[1] = Configuration.PagoTeraCoins2;
			Products[2] = Configuration.PagoTeraCoins3;
			Products[3] = Configuration.PagoTeraCoins4;
			Products[4] = Configuration.PagoTeraCoins5;
			Products[5] = Configuration.PagoTeraCoins6;
			Products[6] = Configuration.PagoTeraCoins7;
			Products[7] = Configuration.PagoTeraCoins8;
			Products[8] = Configuration.PagoTeraCoins9;
			Products[9] = Configuration.PagoTeraCoins10;
		}
	}
	
	private void DeleteAlerts()
	{
		// Removes the parent object, which takes the whole alert this button belongs to with it.
		Destroy(gameObject.transform.parent.gameObject);
	}
	
	// called when we discover a new peer
	void onPeerConnected(string peerId)
	{
		// The peer and matchmaking callbacks below only log their event, except the ones that hide
		// the loading alert on failure and the ones that start a battle.
		Debug.Log("PeerConnected event fired with peerId: " + peerId );
	}
	
	// called when a peer disconnects
	void onPeerDisconnect(string peerId)
	{
		Debug.Log("PeerDisconnected event fired with peerId: " + peerId);
	}
	
	// called when we a peer attempts to connect to us
	void receivedConnectionRequestFromPeer(string peerId)
	{
		Debug.Log("receivedConnectionRequestFromPeer: " + peerId);
	}
	
	// called when the peer is waiting for a connection
	void peerBecameAvailable(string peerId)
	{
		Debug.Log("peerBecameAvailable: " + peerId);
	}
	
	void peerBecameUnavailable(string peerId)
	{
		Debug.Log("peerBecameUnavailable: " + peerId);
	}
	
	// called only for host to indicate that a client has successfully connected to the room
	void playerConnected(string playerId)
	{	
		Debug.Log("11player connected: " + playerId);
		// Switches the screen state to battle before the multiplayer battle starts, so screen
		// checks made during start-up already see the battle state; the other arguments are passed
		// through unchanged.
		JuegoManager.Pantalla = Configuration.IntBatalla;

		BattleManager.IniciaBatallaMultijugador(12, "multiplayer", playerId, -1);
	}
	
	// called when the peer stops being a valid peer
	void playerConnectionFailed(string playerId)
	{
		Debug.Log("3434playerConnectionFailed: " + playerId);
		Alert.HideAlertLoad();
	}
	
	// called when the peer just disconnects
	void playerDisconnected(string playerId)
	{
		Debug.Log("222player disconnected: " + playerId);
		Alert.HideAlertLoad();
	}
	
	void findMatchFinished(int playerId)
	{
		Debug.Log("333player findMatchFinished: " + playerId);
	}
	
	void matchmakerFoundMatch(int playerId)
	{
		Debug.Log("matchmakerFoundMatch" + playerId);
		Debug.Log("44444player matchmakerFoundMatch: " + playerId);
		// Only a result of 0 starts the battle, through playerConnected with a fixed id string;
		// other values are just logged.
		if(playerId == 0)
		{
			Debug.Log("0 COUNT " + playerId);
			playerConnected("G:999999999");				
		}
	}
	
	void friendRequestControllerFinished()
	{
		Debug.Log("55555player friendRequestControllerFinished: " );
	}
	
	void findMatchFailed(string playerId)
	{
		Debug.Log("66666player findMatchFailed: " + playerId);
		// Failure paths close the loading alert so the player is not left waiting on it.
		Alert.HideAlertLoad();
	}
	
	void matchmakerFailedEvent(string playerId)
	{
		Debug.Log("7777player matchmakerFailedEvent: " + playerId);
		Alert.HideAlertLoad();
	}
	
	/// <summary>
	/// String overload of the parameterless callback of the same name; both only log.
	/// </summary>
	void friendRequestControllerFinished(string playerId)
	{
		Debug.Log("88888player friendRequestControllerFinished: " + playerId);
	}
	
	void onPeerPickerCanceled()
	{
		Debug.Log("99999PeerPickerCancelled event fired " );
	}
	
	void matchmakerCancelled()
	{
		Debug.Log("10101matchmakerCancelled");
	}
	
	void inviteRequestWasReceived()
	{
		Debug.Log("131313inviteRequestWasReceived");
	}

	//LLAMAR A ALERTS...
	public static void EntrarPanel()
	{
		// Looks the blocker up again instead of trusting the cached static, so it works before any
		// Start has run; only y changes, x and z keep their values.
		BlockButtons = GameObject.Find("BlockBtn");
		Vector3 Block1 = BlockButtons.transform.position;
		Block1.y = -3.5f;
		BlockButtons.transform.position = Block1;
	}

	public void VolverMenuUltimoAlert()
	{
		// On the first panel of a chain, tutorial step 36 is sent back to step 16 and its box
		// redrawn.
		if(ActPanels == 1)
		{
			if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 36){
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
			}
		}
		// Nothing below runs until the chain is finished; for example with Npanels 3 the calls at
		// ActPanels 1 and 2 return here and only the third one continues.
		if(ActPanels >= Npanels)
		{

			// For "enemigo" the player's own team is checked: with no living pet left the game
			// saves, returns to the adventure map and clears the chain; otherwise the fight
			// resumes.
			if(LlamadorAlertas == "enemigo")
			{
				if(BattleManager.usuario.getPetNumberVivos() <= 0)
				{
					UsersManager.guardaPlayerGamePref();
					JuegoManager.Pantalla = Configuration.IntAventura;	
					SoundsManager.PlaySound("Fxmp3/Aventura");	
					JuegoManager.MoveCamera(Configuration.Aventura_Position, 5);
					// Pantalla is set twice; the last value, the adventure zone screen, is the one
					// that stays.
					JuegoManager.Pantalla = Configuration.IntZonaAventura;
					VolverMenu.CanPush = true;
					// Counters reset so the next alert chain starts from zero.
					ActPanels = 0; Npanels = 0;
					BattleManager.NumPanels = 0;
					Vector3 Block1 = BlockButtons.transform.position;
					Block1.y = -200;
					BlockButtons.transform.position = Block1;
					// Tutorial steps 15 and 13 both continue at step 16 when the player returns to
					// the map.
					if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 15 || 
					   PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 13)
					{
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
					}
				}
				else
				{
					// The player still has living pets, so the battle buttons, scene and state are
					// restored and the team list is hidden.
					BattleManager.setbuttons();
					BattleManager.prevdrawscene(1);
					BattleManager.show_pets_team(false);
					BattleManager.estado ="luchando";
					Debug.Log("SI LE QUEDAN PETS       Cantidad = " + NumPetsEnemy);
				}

			}else if(LlamadorAlertas == "MochilaPets")
			{
				// Backpack chains only reset the passed count and save; Npanels and the blocker
				// are left as they are.
				ActPanels = 0;
				UsersManager.guardaPlayerGamePref();
			}
			else
			{
				// Any other caller checks the opponent's team: with no living pet left the battle
				// is won, otherwise the next opponent pet comes in.
				if(BattleManager.Player2.getPetNumberVivos() <= 0)
				{
					UsersManager.guardaPlayerGamePref();
					JuegoManager.Pantalla = Configuration.IntAventura;
					SoundsManager.PlaySound("Fxmp3/Aventura");	
					
					// A story scene replaces the result screen only when the last-zone flag is set
					// and a start value above 0 exists; the flag is cleared so the scene runs
					// once.
					if(BattleManager.MaloUltimaZonaActivado && BattleManager.HistoriaDespuesInicio > 0)
					{
						HistoriaManager.SetHistoria(BattleManager.HistoriaDespuesInicio, BattleManager.HistoriaDespuesFinal,null,-1, string.Empty,null,-1,-1,-1,-1,-1);
						JuegoManager.MoveCamera(Configuration.Historia_Position, 5);
						JuegoManager.Pantalla = Configuration.IntHistoria;
						BattleManager.MaloUltimaZonaActivado = false;
						
						// The publish object follows the camera to the story or adventure position
						// while keeping its own z, so its draw depth does not change.
						if(GameObject.Find("PublicarFB") != null)
						{
							GameObject Facebook = GameObject.Find("PublicarFB");
							Vector3 F = Configuration.Historia_Position;
							F.z=Facebook.transform.position.z;
							Facebook.transform.position = F;

						}
					}
					else
					{
						// Normal win path: the result alert is filled, pet stats are restored, the
						// camera jumps to the result position and a "Victoria" event is sent.
						Alert.RellenarAlertAfterBatalla(true);
						UsersManager.Player.RestaurarStatsPets();
						JuegoManager.MoveCameraInmediate(Configuration.NewResultBAttle_Position) ;
						if(GameObject.Find("PublicarFB") != null)
						{
							GameObject Facebook = GameObject.Find("PublicarFB");
							Vector3 F = Configuration.Aventura_Position;
							F.z=Facebook.transform.position.z;
							Facebook.transform.position = F;
							
						}
						JuegoManager.Pantalla = Configuration.IntZonaAventura;
						VolverMenu.CanPush = true;
						
						Estadisticas.Request("Victoria", string.Empty);
					}
					 // Shared cleanup for both win paths: counters reset, blocker moved away, and
					 // tutorial steps 15 or 13 continue at 16.
					 ActPanels = 0; Npanels = 0;
					BattleManager.NumPanels = 0;
					Vector3 Block1 = BlockButtons.transform.position;
					Block1.y = -200;
					BlockButtons.transform.position = Block1;
					if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 15 || 
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 13)
					{
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
					}

				}
				else
				{
					
					// The opponent brings in its next pet, the fight state returns to "luchando"
					// and its entry effect plays.
					BattleManager.Player2.changeNexPet();

					BattleManager.setbuttons();
					BattleManager.estado ="luchando";	
					Vector3 Block1 = BlockButtons.transform.position;
					Block1.y = -200;
					BlockButtons.transform.position = Block1;
					BattleManager.Player2.getCurrentPet().ShowEntradaEffect();
					Debug.Log("SI LE QUEDAN PETS       Cantidad = " + NumPetsEnemy);
				}
			}
		}
	}

	/// <summary>
	/// Refreshes the attack lists on the later new-attack panels after one of them changed a pet's
	/// attacks; panels are found by the name "NewAttack(Clone)" plus their number.
	/// </summary>
	public void RepintarPanelAttacks(int Idarr=-1)
	{
			// Runs from this panel's Value up to Npanels inclusive and skips Value itself; for
			// example with Value 2 and Npanels 4 panels 3 and 4 are repainted.
			for(int i = Value; i <= Npanels ; i++  )
			{
				if(i != Value)
				{
					if(GameObject.Find("NewAttack(Clone)" + i) != null)
					{
						GameObject Panel = GameObject.Find("NewAttack(Clone)" + i);
						// Each panel shows five attack rows, named Txt_Attack1 to Txt_Attack5.
						for(int if1 = 0 ; if1 < 5 ; if1++ )
						{
							// The pet to show comes from the panel's own NEXTATTACKF: -1 reads the
							// current battle pet, any other value indexes
							// BattleManager.usuario.Pets.
							int AlertNPos = (Panel.transform.GetComponent("Button") as Button).NEXTATTACKF;

							if(AlertNPos != -1)
							{
								// An attack id of 0 marks an empty slot and is shown with the
								// "Vacio" text; filled slots show the translated name and the
								// power in brackets.
								if(BattleManager.usuario.Pets[AlertNPos].attacks[if1].id != 0)
								{
									Panel.transform.Find("Alert/Txt_Attack" + (if1 + 1)).GetComponent<TextMesh>().text = 
									IdiomaManager.GetText("ATTACK" + BattleManager.usuario.Pets[AlertNPos].attacks[if1].id) +
									" (" + BattleManager.usuario.Pets[AlertNPos].attacks[if1].power + ")";
									// The pet picture is only set from a filled slot, so a pet
									// with no attacks keeps the picture the panel already had.
									Panel.transform.Find("Alert/NewPet").renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/" + BattleManager.usuario.Pets[AlertNPos].id_pet.ToString() );
									//PONEMOS IMAGEN MASCOTA
								}
								else
								{
									Panel.transform.Find("Alert/Txt_Attack" + (if1 + 1)).GetComponent<TextMesh>().text = 
									IdiomaManager.GetText("Vacio");
								}
							}
							else if(BattleManager.usuario.getCurrentPet().attacks[if1].id != 0)
							{
								Panel.transform.Find("Alert/Txt_Attack" + (if1 + 1)).GetComponent<TextMesh>().text = 
								IdiomaManager.GetText("ATTACK" + BattleManager.usuario.getCurrentPet().attacks[if1].id) +
								" (" + BattleManager.usuario.getCurrentPet().attacks[if1].power + ")";
								Panel.transform.Find("Alert/NewPet").renderer.material.mainTexture = (Texture2D) Resources.Load("Pets/" + BattleManager.usuario.getCurrentPet().id_pet.ToString() );
							}
							else
							{
								Panel.transform.Find("Alert/Txt_Attack" + (if1 + 1)).GetComponent<TextMesh>().text = 
									IdiomaManager.GetText("Vacio");
							}
						} 
					}
				}
			}
	}

	void OnMouseDown()
	{
		
		// Taps are ignored while JuegoManager.Move is true.
		if(!JuegoManager.Move)
		{
			
			// The object's tag picks the action; tags not listed do nothing.
			switch(gameObject.tag)
			{
			//BOTONES ALERT DESCARGA
			case "Facebook":
				// The social and contact tags only open an external address and change no game
				// state.
				Application.OpenURL("https://www.facebook.com/pages/Example-Studio/000000000000000");
				break;
			case "Twitter":
				Application.OpenURL("https://twitter.com/ExampleStudio");
				break;
			case "Mail":
				Application.OpenURL("mailto:contact@studio.example?subject=MagicDragon");
				break;
			case "MoreGames":
				Application.OpenURL("http://www.studio.example/top-android-games.html");
				break;
			case "AlertDescarga":
				break;
			//cLICK EN ESCAPAR MULTIPLAYER
			case "EscaparMultiplayer":
				// Running away from a multiplayer battle only sets the escape flag and the state
				// string here.
				BattleManager.Escapo = true;
				BattleManager.estado = "muerto1";
				break;
			case "CaptureInmediate":
				Debug.Log("CaptureInmediate");
				// A market copy of the captured pet is made only to price the instant capture in
				// diamonds with price type 0.
				PetsMercado p = new PetsMercado();
				p.CopyFromPet(CaptureManager.PetCapture);
				p.SetLevelAndExp(p.level);
				
				//SOLO PARA LOS PETS
				p.TipoPrecio = 0;
				p.CalculaPrecioDiamante();
				int precio = p.Precio;
				// The comparison is strict, so a balance exactly equal to the price is enough to
				// pay.
				if(UsersManager.Player.Fichas < precio)
				{
					Alert.showAlertObtenerTeraCoins();
					Dictionary<string,string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Donde", "CapturarInmediato");
					FlurryAndroid.logEvent ("ComDiamantes", articleParams, false);
				}
				else
				{
					// On payment the capture flags are set so the capture completes at once, then
					// the panel leaves with its exit animation.
					UsersManager.Player.RestarDiamantes(precio);
					Dictionary<string,string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Donde", "CapturarInmediato");
					articleParams.Add("Que", CaptureManager.PetCapture.id_pet.ToString() );
					articleParams.Add("Cuanto", precio.ToString());
					FlurryAndroid.logEvent ("GastarDiamantes", articleParams, false);
					CaptureManager.IniciarCap = true;
					CaptureManager.Capturado = true;
					CaptureManager.OcarinaMsgT = false;
					CaptureManager.ActivoT = false;
					CaptureManager.CazadoForzado = true;
					gameObject.transform.parent.animation.Play("ExitNewAttack2");
					
				}
				break;
			case "CaptureNormal":
				 // A normal capture only starts the capture and closes the panel, with no cost.
				 CaptureManager.IniciarCap = true;
				 gameObject.transform.parent.animation.Play("ExitNewAttack2");
				break;
			case "AlertaEquipar":
				Alert.showAlertEquiparBatalla(IdiomaManager.GetTextMulti("AlertaEquiparBatalla",30),106,0,11);
				break;
			case "BtnTutorial":
				// Each tap moves the tutorial dialog one page on.
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().PasarPagina();
				break;
			case "SkipTuto":
				// Skipping jumps steps below 9 to step 9 and every later step to step 18.
				if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum < 9){
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 9;
				}else{
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 18;
				}
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
				TutorialSkip = true;
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "TipoPago":
				Debug.Log("BUTTON TIPOPAGO");
				// The store is chosen by Configuration flags: neither Amazon nor Samsung uses
				// Google billing, Samsung uses Samsung IAP even when Amazon is also set, and only
				// Amazon alone reaches the Amazon branch.
				if(!Configuration.Amazon && !Configuration.Samsung)
				{
					// In every store branch 0 opens the Tapjoy offers, 1 to 8 show the waiting
					// alert and then start the purchase of the matching product id; other values
					// do nothing.
					if(CantidadPago == 0)
					{
						TapjoyAndroid.showOffers();
					}	
					else if(CantidadPago == 1)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins1);
					}
					else if(CantidadPago == 2)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins2);	
					}
					else if(CantidadPago == 3)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins3);	
					}
					else if(CantidadPago == 4)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins4);	
					}
					else if(CantidadPago == 5)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins5);	
					}
					else if(CantidadPago == 6)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins6);	
					}
					else if(CantidadPago == 7)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins7);	
					}
					else if(CantidadPago == 8)
					{
						Alert.showAlertEsperaCompra();
						GoogleIAB.purchaseProduct(Configuration.PagoTeraCoins8);	
					}
					
				}
				
				else if(Configuration.Samsung)
				{
					if(CantidadPago == 0)
					{
						TapjoyAndroid.showOffers();
					}	
					else if(CantidadPago == 1)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins1);
					}
					else if(CantidadPago == 2)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins2);
					}
					else if(CantidadPago == 3)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins3);
					}
					else if(CantidadPago == 4)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins4);
					}
					else if(CantidadPago == 5)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins5);	
					}
					else if(CantidadPago == 6)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins6);	
					}
					else if(CantidadPago == 7)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins7);	
					}
					else if(CantidadPago == 8)
					{
						Alert.showAlertEsperaCompra();
						SamsungIAP.Instance().Purchase(Configuration.PagoTeraCoins8);	
					}
					
				}
				else{
					if(CantidadPago == 0)
					{
						TapjoyAndroid.showOffers();
					}	
					else if(CantidadPago == 1)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins1);
					}
					else if(CantidadPago == 2)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins2);
					}
					else if(CantidadPago == 3)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins3);
					}
					else if(CantidadPago == 4)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins4);
					}
					else if(CantidadPago == 5)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins5);	
					}
					else if(CantidadPago == 6)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins6);	
					}
					else if(CantidadPago == 7)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins7);	
					}
					else if(CantidadPago == 8)
					{
						Alert.showAlertEsperaCompra();
						AmazonIAP.initiatePurchaseRequest(Configuration.PagoTeraCoins8);	
					}
					
				}
				break;
				
			case "BtnCurarPetsXteracoins":
				// Not enough diamonds shows the shortage alert; otherwise the cure offer is shown
				// with the price put in place of "#Dinero#", for example a price of 5 gives a text
				// containing 5.
				if(UsersManager.Player.Fichas < JuegoManager.ValorPorCurar)
				{
					Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes", 30),IdiomaManager.GetTextMulti("MasDiamantes", 15));
					Dictionary<string,string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Como", "Pagando");
				}
				else
				{
					string NewtextAlert = IdiomaManager.GetTextMulti("CurarPetConDinero",30);
					NewtextAlert = NewtextAlert.Replace("#Dinero#", JuegoManager.ValorPorCurar.ToString());
					Alert.showAlertCurarTeraCoins(NewtextAlert,IdiomaManager.GetText("CurarAhora"));
				}
				// Marks the cure alert as shown in both branches.
				HospitalManager.MostrandoAlertCurar = true;
					
				break;
			case "AlertaLoseIrHospital":
				// New-style alert buttons share one flag: the first tap acts and clears it, later
				// taps only log until it is set again.
				if(Alert.PuedoPulsarBotonAlertasNuevas)
				{
					Alert.HideAlertPostLoseBattle("Hospital");	
					Alert.PuedoPulsarBotonAlertasNuevas = false;
					Debug.Log("BLOQUEO PuedoPulsarBotonAlertasNuevas DESDE AlertaLoseIrHospital");
					
				}
				else
				{
					Debug.Log("BOTONES DE ALERTAS DESACTIVADOS");	
				}
				break;
			case "AlertaLoseCurarAhora":
				// The diamond cost is checked before anything is spent; on payment all pets are
				// cured and saved before the alert closes.
				if(UsersManager.Player.Fichas < JuegoManager.ValorPorCurar)
				{
					Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes", 30),IdiomaManager.GetTextMulti("MasDiamantes", 15));
				}
				else
				{
					UsersManager.Player.RestarDiamantes(JuegoManager.ValorPorCurar) ; 
					Dictionary<string,string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Donde", "CurarYaAlerta");
					articleParams.Add("Que", "CurarYaAlerta" );
					articleParams.Add("Cuanto", JuegoManager.ValorPorCurar.ToString());
					FlurryAndroid.logEvent ("GastarDiamantes", articleParams, false);
					JuegoManager.CureAllPets();
					UsersManager.guardaPlayerGamePref();
					
					// The "FlechasCurarYa" key moves from absent to 1 on the first paid cure and
					// from 1 to 2 on the next; GetInt returns 0 when the key is absent, so the
					// first test fails and the HasKey test sets 1.
					if(PlayerPrefs.GetInt("FlechasCurarYa") == 1)
					{
						PlayerPrefs.SetInt("FlechasCurarYa",2);
					}
					else  if(!PlayerPrefs.HasKey("FlechasCurarYa"))
					{
						PlayerPrefs.SetInt("FlechasCurarYa",1);
					}
					JuegoManager.ActualizarHud();
					if(Alert.PuedoPulsarBotonAlertasNuevas)
					{
						Alert.HideAlertPostLoseBattle("Aventura");
						Alert.PuedoPulsarBotonAlertasNuevas = false;
						Debug.Log("BLOQUEO PuedoPulsarBotonAlertasNuevas DESDE AlertaLoseCurarAhora");
						
					}
					else
					{
						Debug.Log("BOTONES DE ALERTAS DESACTIVADOS");	
					}
				}
				break;
			case "PagarConTeraCoins":
				Debug.Log("PagarConTeraCoins JuegoManager.Pantalla" + JuegoManager.Pantalla);
				// What is paid for depends on the current screen: hospital cure, shop object, or
				// flight to a zone from the library.
				if(JuegoManager.Pantalla == Configuration.IntHospital)
				{
					// In the hospital the cure price is subtracted here without a balance check in
					// this branch, then the pets are cured and the cure alert flag cleared.
					UsersManager.Player.RestarDiamantes(JuegoManager.ValorPorCurar) ; 
					Dictionary<string,string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Donde", "CurarYa");
					articleParams.Add("Que", "CurarYa" );
					articleParams.Add("Cuanto", JuegoManager.ValorPorCurar.ToString());
					FlurryAndroid.logEvent ("GastarDiamantes", articleParams, false);
					
					HospitalManager.CurarAhoraConDinero();
					HospitalManager.MostrandoAlertCurar = false;
					Debug.Log("LA DESACTIVO AQUI");
					
					
					if(PlayerPrefs.GetInt("FlechasCurarYa") == 1)
					{
						PlayerPrefs.SetInt("FlechasCurarYa",2);
					}
					else if(!PlayerPrefs.HasKey("FlechasCurarYa"))
					{
						PlayerPrefs.SetInt("FlechasCurarYa",1);
					}
					JuegoManager.ActualizarHud();
					
				}
				else if(JuegoManager.Pantalla == Configuration.IntComprando || JuegoManager.Pantalla == Configuration.IntTienda
				        || JuegoManager.Pantalla == Configuration.IntAventura || JuegoManager.Pantalla == Configuration.IntBatalla)
				{
					
					// An object with FichasDePago above 0 is priced in diamonds; with 0 its price
					// is the coin amount stored as text in Fichas and parsed as an int.
					if(ObjectsManager.GetObject(IdObject).FichasDePago >0 && 
					   UsersManager.Player.Fichas < ObjectsManager.GetObject(IdObject).FichasDePago)
					{
						Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes",30),IdiomaManager.GetTextMulti("MasDiamantes",15));
						
					}
					else if(ObjectsManager.GetObject(IdObject).FichasDePago == 0 && 
					        UsersManager.Player.dinero < int.Parse(ObjectsManager.GetObject(IdObject).Fichas))
					{
						// Short of coins, the exchange alert shows the diamond cost and coin gain
						// of one exchange in place of "#DIAMANTES#" and "#TERACOINS#".
						string newText =IdiomaManager.GetTextMulti("NoTienesDineroCambia",30);
						newText = newText.Replace("#DIAMANTES#", Configuration.FichasCambioTeraCoins.ToString());
						newText = newText.Replace("#TERACOINS#",Configuration.TeraCoinsCambioTeraCoins.ToString());
						Alert.showAlertasObtenTeraCoins2(newText,IdiomaManager.GetText("Cambiar"));
					}
					else
					{
						// Pets category items create a new pet from the id in Caracter1 at the
						// configured start level, with attacks for that level; other items go to
						// the inventory.
						if(ObjectsManager.GetObject(IdObject).Categoria == "Pets")
						{
							pet NPet = PetsManager.DameMascota(int.Parse(ObjectsManager.GetObject(IdObject).Caracter1));
							NPet.SetLevel(Configuration.level_in_start);
							NPet.SetLevelAndExp(NPet.level);
							NPet.setAttacksPetLevel(NPet.level);
							UsersManager.getPlayer().addPet(NPet);
							
							SoundsManager.PlayEffect("Fxmp3/TaDa");
						}
						else{
							UsersManager.getPlayer().AddObject(IdObject);
							Debug.Log("ID DEL OBJETO " + IdObject);
							SoundsManager.PlayEffect("Fxmp3/TaDa");
						}
						// The item is granted first, then the matching currency is subtracted and
						// a bought message is shown with the object title and price filled in.
						if(ObjectsManager.GetObject(IdObject).FichasDePago >0)
						{
							
							UsersManager.Player.RestarDiamantes(ObjectsManager.GetObject(IdObject).FichasDePago);
							string newText = IdiomaManager.GetText("ObjetoCompradoDiamantes");
							newText = newText.Replace("#Objeto#","'" + IdiomaManager.GetText("OBJECT_TITLE_" + IdObject) + "'");
							newText = newText.Replace("#Precio#","" + ObjectsManager.GetObject(IdObject).FichasDePago + "");
							string newTextMulti =IdiomaManager.GetTextMultiConString(newText,28);
							Alert.ShowAlertOutGameObjects(newTextMulti,"Tienda" , IdObject);
							
							JuegoManager.ActualizarHud();
							Dictionary<string,string> articleParams = new Dictionary<string, string>();
							articleParams.Add("Donde", "Tienda");
							articleParams.Add("Que", IdObject.ToString());
							articleParams.Add("Cuanto", ObjectsManager.GetObject(IdObject).FichasDePago.ToString());
							FlurryAndroid.logEvent ("GastarDiamantes", articleParams, false);
						}
						else
						{
							UsersManager.Player.RestarDinero(int.Parse(ObjectsManager.GetObject(IdObject).Fichas));
							string newText = IdiomaManager.GetText("ObjetoComprado");
							newText = newText.Replace("#Objeto#","'" + IdiomaManager.GetText("OBJECT_TITLE_" + IdObject) + "'");
							newText = newText.Replace("#Precio#","" + ObjectsManager.GetObject(IdObject).Fichas + "");
							string newTextMulti =IdiomaManager.GetTextMultiConString(newText,28);
							Alert.ShowAlertOutGameObjects(newTextMulti,"Tienda" , IdObject);
							
							JuegoManager.ActualizarHud();
						}
						JuegoManager.ActualizarHud();
						UsersManager.guardaPlayerGamePref();
					}
				}
				else if(JuegoManager.Pantalla == Configuration.IntBiblioteca)
				{
					
					// On the library screen IdObject is a zone id and the flight price is distance
					// times the configured multiplier; for example a distance of 3 with a
					// multiplier of 2 costs 6 diamonds.
					Zona zona = ZonesManager.getZonaWithID(IdObject);
					int distancia = ZonesManager.DistanciaConZonaActual(IdObject);
					int precio2 = distancia * Configuration.MultiplicarVueloPorDistancia;
					
					if(UsersManager.Player.Fichas < precio2)
					{
						Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes",30),IdiomaManager.GetTextMulti("MasDiamantes",15));
					}
					else
					{
						// The new map and a random cell are written to prefs; Random.Range with
						// ints excludes the upper bound, so both cells fall from 1 to 14.
						PlayerPrefs.SetInt("Terapets2MapaActual",zona.ZonaInicio);
						PlayerPrefs.SetInt("Terapets2CeldaX",UnityEngine.Random.Range(1,15));
						PlayerPrefs.SetInt("Terapets2CeldaY",UnityEngine.Random.Range(1,15));
						
						// Objects of the old map are removed only when a map was drawn before.
						if(AventuraManager.Pintado)
						{
							AventuraManager.MiMapa.BorrarObjetos();
						}
						else
						{
							Debug.Log("MI MAPA ERA NULL");
						}
						
						// The target zone's start map is reloaded if needed, drawn, and the player
						// character is placed at one of its doors.
						Mapas.RecargarSiEsZonanueva(zona.ZonaInicio);
						Mapa mapaX = Mapas.DameMapa(zona.ZonaInicio);
						
						AventuraManager.MiMapa = mapaX;
						AventuraManager.MiMapa.PintarMapa(true);
						int[] P = AventuraManager.MiMapa.DameUnaPuerta();
						int PuertaX = P[0];
						int PuertaY = P[1];
						AventuraManager.PersonajePlayer = new Character( PuertaX,PuertaY ); 
						AventuraManager.Pintado = true;
						
						// Diamonds are subtracted only after the map switch has run, then the
						// flight is logged and saved.
						UsersManager.Player.RestarDiamantes(precio2);
						JuegoManager.ActualizarHud();
						Dictionary<string,string> articleParams = new Dictionary<string, string>();
						articleParams.Add("Donde", "Vuelo");
						articleParams.Add("Que", IdObject.ToString());
						articleParams.Add("Cuanto", precio2.ToString());
						FlurryAndroid.logEvent ("GastarDiamantes", articleParams, false);
						JuegoManager.ActualizarHud();
						UsersManager.guardaPlayerGamePref();	
						
					}
					
				}
				// The panel leaves with its exit animation on every screen and outcome, including
				// when payment was refused.
				gameObject.transform.parent.animation.Play("ExitNewAttack2");
				break;
				
			case "BtnChangePet":
				// Only acts during the "luchando" state; the button toggles the pet change panel.
				if(BattleManager.estado == "luchando")
				{
					//SI ESTA ACTIVO CIERRALA AL PULSAR...
					if(GameObject.Find("ChangePetNuevo(Clone)") != null)
					{
						// If the panel is open it is destroyed and the blocker moved away;
						// otherwise the team list is shown.
						Destroy(GameObject.Find("ChangePetNuevo(Clone)"));
						Vector3 Block1 = BlockButtons.transform.position;
						Block1.y = -200;
						BlockButtons.transform.position = Block1;
					}
					else
					{
						BattleManager.show_pets_team(true);
					}
					
				}
				break;
			case "ObternerTeraCoins":
				Debug.Log("LALALLALAL");
				// Closes the current panel, opens the diamond offer and clears the cure alert
				// flag.
				gameObject.transform.parent.animation.Play("ExitNewAttack2");
				Alert.showAlertObtenerTeraCoins();
				Dictionary<string,string> articleParams3 = new Dictionary<string, string>();
				articleParams3.Add("Donde", "NoSuficientes");
				FlurryAndroid.logEvent ("ComDiamantes", articleParams3, false);
				HospitalManager.MostrandoAlertCurar = false;
				Debug.Log("LA DESACTIVO AQUI");
				
				break;
				
			case "ObternerTeracoins2":
				Debug.Log("LALALLALAL");
				// The exchange needs strictly more diamonds than its cost; it subtracts
				// FichasCambioTeraCoins diamonds and adds TeraCoinsCambioTeraCoins coins.
				if(UsersManager.Player.Fichas> Configuration.FichasCambioTeraCoins)
				{
					UsersManager.Player.RestarDiamantes(Configuration.FichasCambioTeraCoins);
					UsersManager.Player.dinero +=Configuration.TeraCoinsCambioTeraCoins;
					JuegoManager.ActualizarHud() ;
					gameObject.transform.parent.animation.Play("ExitNewAttack2");
					Dictionary<string,string> articleParams2 = new Dictionary<string, string>();
					articleParams2.Add("Donde", "CambioTeraCoins");
					articleParams2.Add("Que", "CambioTeraCoins" );
					articleParams2.Add("Cuanto", Configuration.FichasCambioTeraCoins.ToString());
					FlurryAndroid.logEvent ("GastarDiamantes", articleParams2, false);
				}
				else
				{
					Debug.Log("MUESTRAME ALERT TERACOINS");
					Alert.showAlertObtenerTeraCoins();
					Dictionary<string,string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Donde", "NoSuficientesTeracoins");
					FlurryAndroid.logEvent ("ComDiamantes", articleParams, false);
				}
				HospitalManager.MostrandoAlertCurar = false;
				Debug.Log("LA DESACTIVO AQUI");
				
				break;
			case "ObternerTeraCoinsMenu":
				// HUD buttons are told apart by object name: "HubBotFon3" opens small menu 1,
				// "HubBotFon4" menu 2, "HubBotFon1" the diamond offer, and "HubBotFon2" does
				// nothing.
				if(gameObject.name == "HubBotFon3")
				{
					NumMenuBtn = 1;
					Alert.ShowSmallMenu(NumMenuBtn);
				}
				else if(gameObject.name == "HubBotFon4")
				{
					NumMenuBtn = 2;
					Alert.ShowSmallMenu(NumMenuBtn);
				}
				else if(gameObject.name == "HubBotFon1")
				{
					Debug.Log("HUB" + JuegoManager.Pantalla);
					Alert.showAlertObtenerTeraCoins();
					Dictionary<string,string> articleParams = new Dictionary<string, string>();
					articleParams.Add("Donde", "HUB");
					FlurryAndroid.logEvent ("ComDiamantes", articleParams, false);
					HospitalManager.MostrandoAlertCurar = false;
					Debug.Log("LA DESACTIVO AQUI");
				}
				else if(gameObject.name == "HubBotFon2")
				{}
				break;
				
			case "CancelarAlert":
				HospitalManager.MostrandoAlertCurar = false;
				// Any cancel clears the cure flag and closes the panel; the cure and coin cancel
				// buttons also send the "CierroCompraTeraCoins" event.
				gameObject.transform.parent.animation.Play("ExitNewAttack2");
				if(gameObject.name == "BtnCancelarCurar" || gameObject.name == "CancelarObtenerCoins")
				{
					HospitalManager.MostrandoAlertCurar = false;
					Estadisticas.Request("CierroCompraTeraCoins", string.Empty);
				}
				break;
				
				//LIBRERIA
				//.........................................
			case "MostrarMenosPets":
				// Paging back acts only when the pet painter is idle, the left button is shown and
				// the current page is above 1; a page-turn prefab is spawned and its data cleared.
				CargarTodos = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");
				if(CargarTodos.GetComponent<PintarPets>().ActivePintando == false)
				{
					
					if(GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().BtnIzqBiblioNoVis == false )
					{
						if(GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().PaginaActual > 1)
						{			
							GameObject OBACKLib = (GameObject)Instantiate(Resources.Load("Alertas/BiblioPage2") ,new Vector3(243.0583f, -0.2704174f, 10), Quaternion.Euler( 90 , 180 , 0));
							OBACKLib.transform.Find("Page2").GetComponent<Biblioteca>().BorrarDatos();
						}
					}
				}
				break;
			case "MostrarMasPets":
				CargarTodos = GameObject.Find("FondoBiblio/MascotasLibreria/Pos12");
				// Paging forward needs the same idle and visibility checks and a current page not
				// above the page count.
				int pos = GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().PaginaActual;
				int maxpos = GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().MaxPaginas;
				if(CargarTodos.GetComponent<PintarPets>().ActivePintando == false)
				{
					
					if(GameObject.Find("FondoBiblio").GetComponent<Biblioteca>().BtnDerBiblioNoVis == false )
					{
						if(pos <= maxpos)
						{							
							GameObject OBACKLib = (GameObject)Instantiate(Resources.Load("Alertas/BiblioPage1"),new Vector3(248.3872f, 0.1530791f, 10), Quaternion.Euler( 90 , 180 , 0));
							OBACKLib.transform.Find("Page1").GetComponent<Biblioteca>().BorrarDatos();
						}
					}
				}
				break;
				//.........................................
				
				//CONFIGURACION
				//.........................................
			case "Config":
				// The settings prefab is created at a fixed place, renamed "Configuration", and
				// its labels filled in the current language before the camera moves there.
				GameObject Config =  (GameObject)Instantiate(Resources.Load("Prefabs/Configuracion"),new Vector3(164, 0, 16.6f), Quaternion.Euler( 90 , 180 , 0));
				Config.transform.name="Configuration";
				GameObject salvartxt = Config.transform.Find("Salvartxt").gameObject;
				salvartxt.GetComponent<TextMesh>().text = IdiomaManager.GetText("Salvar");
				GameObject cancelartxt = Config.transform.Find("Cancelartxt").gameObject;
				cancelartxt.GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
				
				GameObject Txt_IDIOMA = Config.transform.Find("Txt_IDIOMA").gameObject;
				GameObject Txt_SONIDO = Config.transform.Find("Txt_SONIDO").gameObject;
				GameObject Txt_EFECTOS = Config.transform.Find("Txt_EFECTOS").gameObject;
				Txt_IDIOMA.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtIdioma");
				Txt_SONIDO.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtSonidos");
				Txt_EFECTOS.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtEfectos");
				
				GameObject Reiniciar = Config.transform.Find("Reiniciartxt").gameObject;
				Reiniciar.GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("ReiniciarJuego",10);
				
				JuegoManager.Pantalla = Configuration.IntConfiguracion;	
				JuegoManager.MoveCamera(Configuration.Configuration_Position, 5);
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "Foro":
				
				// The forum page is opened with the current language id added to the address.
				Application.OpenURL("http://www.pets.example/forum/?lang=" + IdiomaManager.IdIdioma);
				break;
				//.........................................
				
				// HUB - MENSAJES.BOTONES.
				//////////////////////
			case "Bag":
				// The backpack is drawn before the screen state and camera change to it.
				JuegoManager.DrawMochila();
				JuegoManager.Pantalla = Configuration.IntMochila;	
				JuegoManager.MoveCamera(Configuration.Mochila_Position, 5);
				SoundsManager.PlayEffect("beepz");
				break;
			case "Hospital":
				
				// At tutorial step 30 opening the hospital counts as the expected tap.
				if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 30)
				{
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
				}
				
				JuegoManager.DrawPetsHospital();
				JuegoManager.Pantalla = Configuration.IntHospital;	
				JuegoManager.MoveCamera(Configuration.Hospital_Position, 5);
				HospitalManager.MostrandoAlertCurar = false;
				Debug.Log("LA ACTIVO AQUI");
				SoundsManager.PlayEffect("beepz");
				break;
			case "Shop":
				JuegoManager.DrawTienda("Pets");	
				
				// Opening the shop keeps the adventure screen state when it was already adventure,
				// so the back arrow can return to the map; any other screen becomes the shop
				// state.
				if(JuegoManager.Pantalla == Configuration.IntMenu)
				{
					JuegoManager.Pantalla = Configuration.IntTienda;
				}
				else if(JuegoManager.Pantalla == Configuration.IntAventura)
				{
					JuegoManager.Pantalla = Configuration.IntAventura;
				}
				else
				{
					JuegoManager.Pantalla = Configuration.IntTienda;
				}
				// The camera jumps straight to the shop at z 0 instead of moving over time.
				Camera.main.transform.position = new Vector3(Configuration.Tienda_Position.x , Configuration.Tienda_Position.y, 0);
				
				GameObject FondoTienda = GameObject.Find("FondoTienda");
				SoundsManager.PlayEffect("beepz");
				Estadisticas.Request("AbrirTienda", string.Empty);
				break;
			case "ShopAventure":
				// The shop from the adventure screen opens only when VolverMenu.CanPush is true.
				if(VolverMenu.CanPush)
				{
					JuegoManager.DrawTienda("Pets");	
					JuegoManager.Pantalla = Configuration.IntAventura;
					Camera.main.transform.position = new Vector3(Configuration.Tienda_Position.x , Configuration.Tienda_Position.y, 0);
					
					GameObject FondoTienda2 = GameObject.Find("FondoTienda");
					SoundsManager.PlayEffect("beepz");
				}
				break;
			case "ShopAventure2":
				Debug.Log("ShopAventureBatalla2" + VolverMenu.CanPush);
					// The in-battle shop opens on the InGame section and keeps the battle state,
					// so the back arrow returns to the battle position.
					JuegoManager.DrawTienda("InGame");
					JuegoManager.Pantalla = Configuration.IntBatalla;
					Camera.main.transform.position = new Vector3(Configuration.Tienda_Position.x , Configuration.Tienda_Position.y, 0);
					
					GameObject FondoTienda3 = GameObject.Find("FondoTienda");
					SoundsManager.PlayEffect("beepz");
				break;
			case "Costumizes":
					// Customizing needs a quality level of at least MinimoPersonalizar; below it
					// only a log line is written.
					if(JuegoManager.Calidad >= Configuration.MinimoPersonalizar)
                     {
				        JuegoManager.Pantalla = Configuration.IntCostumize;
                         PersonajesManager.MostrarCustomize(Configuration.Customize_Position);
				        JuegoManager.MoveCamera(Configuration.Customize_Position, 5);
				
                        // The capture button on the customize screen is turned back on and made
                        // fully opaque white if it was disabled.
                        if(!GameObject.Find("CapturarCostumize").collider.enabled)	
				        {
					       GameObject.Find("CapturarCostumize").collider.enabled = true;
					       GameObject.Find("CapturarCostumize").renderer.material.color = new Color(1f,1f,1f,1f);
				        }
				        SoundsManager.PlayEffect("beepz");
                      }
                    else
                    {
                        UnityEngine.Debug.Log("PONER TEXTO DE QUE NO SE PUEDE");
                    }

                  break;
			//PRÓXIMAMENTE
			case "Colliseum":
				Debug.Log("COLLISEUM");
				break;
			case "Equip":
				// Equip sets the screen, turns the library off and draws the team before the
				// camera moves.
				JuegoManager.Pantalla = Configuration.IntEquip;	
				BiblioManager.ApagarBiblio();
				EquipManager.DrawPetsEquip();
				JuegoManager.MoveCamera(Configuration.Equipo_Position, 5);
				SoundsManager.PlayEffect("beepz");
				break;	
			case "Archieve":
				break;
			case "Vip":
				JuegoManager.Pantalla = Configuration.IntBiblioteca;
				JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
				SoundsManager.PlayEffect("beepz");
				
				Biblioteca2Manager.IniciarBiblioteca();
				break;
			case "Adventure":
				// Adventure needs at least one living pet and no healing in progress; otherwise
				// the player is sent to the hospital.
				if(UsersManager.Player.getPetNumberVivos() > 0 && JuegoManager.IsHealing == false)
				{
					SoundsManager.PlaySound("Fxmp3/Aventura");	
					JuegoManager.StopDragCamera();
					JuegoManager.Pantalla = Configuration.IntZonaAventura;
					VolverMenu.CanPush = true;
					JuegoManager.Camdrag = false;
					
					AventuraManager.DibujaPantallaAventura(30);
					JuegoManager.MoveCamera(Configuration.Aventura_Position, 0);
					SoundsManager.PlayEffect("beepz");
				}
				else
				{
					JuegoManager.DrawPetsHospital();
					JuegoManager.Pantalla = Configuration.IntHospital;	
					JuegoManager.MoveCamera(Configuration.Hospital_Position, 5);
				}
				break;
			case "ArrowBackHospital":
				
				// At tutorial step 32 leaving the hospital counts as the expected tap.
				if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 32)
				{
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
				}
				
				JuegoManager.DeletePetsHospital();	
				
				// DesdeAventure sends the player back to the adventure map and is then cleared;
				// without it the player returns to the main menu.
				if(JuegoManager.DesdeAventure)
				{
					JuegoManager.MoveCamera(Configuration.Aventura_Position, 5);
					JuegoManager.Pantalla = Configuration.IntZonaAventura;
					VolverMenu.CanPush = true;
					JuegoManager.DesdeAventure = false;
				}
				else
				{
					JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
					JuegoManager.Pantalla = Configuration.IntMenu;
					ActiveAnimations = true;
				}
				SoundsManager.PlayEffect("beepz");
				JuegoManager.ActualizarHud();
				break;
				
			case "ArrowBackZonas":
				// Zones are removed and camera dragging stopped before leaving, whichever screen
				// is next.
				ZonesManager.borrarZonas();
				JuegoManager.StopDragCamera();
				if(JuegoManager.DesdeAventure)
				{
					JuegoManager.MoveCamera(Configuration.Aventura_Position, 5);
					JuegoManager.Pantalla = Configuration.IntZonaAventura;
					VolverMenu.CanPush = true;
					JuegoManager.DesdeAventure = false;
				}
				else
				{
					JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
					ActiveAnimations = true;
					
					//SE DESTRUYE LA ANIMACION DE CAMBIO DE ZONA AL LADO DEL MENU
					GameObject NAnim = GameObject.Find("ScaleZona_Instant(Clone)");
					if(NAnim != null)
					{
						Alert.EliminarAlerta(NAnim);					
					}
					JuegoManager.Pantalla = Configuration.IntMenu;
				}
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "ArrowBackMochila":
				// ObjInUse is the pet slot whose info page is reopened in the library.
				int PetObjInUse = ObjInUse;
				EquipManager.infopet(PetObjInUse);
				EquipManager.PetObj = PetObjInUse;
				JuegoManager.Pantalla = Configuration.IntBiblioteca;	
				JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
				SoundsManager.PlayEffect("beepz");
				Biblioteca2Manager.IniciarPetSoloMio(PetObjInUse);
				break;
			case "ArrowBackShop":
				// The back arrow returns to where the shop was opened from, read from the screen
				// state: adventure, battle or menu.
				if(JuegoManager.Pantalla == Configuration.IntAventura)
				{
					JuegoManager.Pantalla = Configuration.IntZonaAventura;
					VolverMenu.CanPush = true;
					JuegoManager.MoveCamera(Configuration.Aventura_Position, 5);
					SoundsManager.PlayEffect("beepz");
				}
				else if(JuegoManager.Pantalla == Configuration.IntBatalla)
				{
					JuegoManager.Pantalla = Configuration.IntBatalla;
					VolverMenu.CanPush = true;
					JuegoManager.MoveCamera(Configuration.Batalla_Position, 5);
					SoundsManager.PlayEffect("beepz");
				}
				else
				{
					TiendaManager.CambiarApartado(string.Empty);
					JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
					JuegoManager.Pantalla = Configuration.IntMenu;
					SoundsManager.PlayEffect("beepz");
				}
				// The shop is closed, logged and the HUD refreshed on every path.
				TiendaManager.CerrarTienda();
				Estadisticas.Request("CerrarTienda", string.Empty);
				JuegoManager.ActualizarHud();
				break;
				
			case "FlechaAtrasInfo":
				// Only on the equip screen does the camera go back: to the equip view when the
				// library was opened from there, otherwise to the adventure map after clearing the
				// team view.
				if(JuegoManager.Pantalla == Configuration.IntEquip)
				{
					if(BiblioManager.EntraDesdeEquip)
					{
						JuegoManager.MoveCameraInmediate(Configuration.Equipo_Position);
					}
					else
					{
						JuegoManager.Pantalla = Configuration.IntZonaAventura;
						VolverMenu.CanPush = true;
						EquipManager.BorrarEquipo();
						JuegoManager.MoveCameraInmediate(Configuration.Aventura_Position);
					}
				}
				BiblioManager.ApagarBiblio();
				SoundsManager.PlayEffect("beepz");
				break;
			case "ArrowBackBiblio":
				JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
				JuegoManager.Pantalla = Configuration.IntMenu;
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "Alerts":
				
				break;
				
			case "Key Objects":
				// Section tabs serve two views: on backpack screens they switch the backpack
				// section, on shop-like screens the shop section, and only when the chosen section
				// differs from the current one.
				if(JuegoManager.Pantalla == Configuration.IntMochila || JuegoManager.Pantalla == Configuration.IntEquipMochila
				 || JuegoManager.Pantalla ==  Configuration.IntEquip)
				{
					if(MochilaManager.ApartadoMochila != "Key Objects")
                    {
                        MochilaManager.CambiarApartado("Key Objects");
                    }
				}
				if(JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura 
				   || JuegoManager.Pantalla == Configuration.IntBatalla || JuegoManager.Pantalla == Configuration.IntZonaAventura
				   || JuegoManager.Pantalla == Configuration.IntComprando)
				{
					if(TiendaManager.ApartadoTienda != "Key Objects")
					{
						TiendaManager.CambiarApartado("Key Objects");
					}
				}
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "InGame":
				if(JuegoManager.Pantalla == Configuration.IntMochila || JuegoManager.Pantalla == Configuration.IntEquipMochila
				 || JuegoManager.Pantalla ==  Configuration.IntEquip)
				{
                    if (MochilaManager.ApartadoMochila != "InGame")
                    {
                        MochilaManager.CambiarApartado("InGame");
                    }
				}
				if(JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura 
				   || JuegoManager.Pantalla == Configuration.IntBatalla || JuegoManager.Pantalla == Configuration.IntZonaAventura
				   || JuegoManager.Pantalla == Configuration.IntComprando)
				{
					Debug.Log("PULSANDO EN INGAME");
					if(TiendaManager.ApartadoTienda != "InGame")
					{
						TiendaManager.CambiarApartado("InGame");
					}
				}
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "OutGame":
				if(JuegoManager.Pantalla == Configuration.IntMochila|| JuegoManager.Pantalla == Configuration.IntEquipMochila
				 || JuegoManager.Pantalla ==  Configuration.IntEquip)
				{
					// In the backpack the OutGame, Ataque and Equipar tabs also do nothing while
					// their ObjTienda3, ObjTienda5 or ObjTienda6 object is already present.
					if(GameObject.Find("ObjTienda3") == null &&  MochilaManager.ApartadoMochila != "OutGame")
				     {
                        MochilaManager.CambiarApartado("OutGame");
                     }

				}
				if(JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura 
				   || JuegoManager.Pantalla == Configuration.IntBatalla || JuegoManager.Pantalla == Configuration.IntZonaAventura
				   || JuegoManager.Pantalla == Configuration.IntComprando)
				{
					if(TiendaManager.ApartadoTienda != "OutGame")
					{
						TiendaManager.CambiarApartado("OutGame");
					}
				}
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "Ataque":
				if(JuegoManager.Pantalla == Configuration.IntMochila|| JuegoManager.Pantalla == Configuration.IntEquipMochila
				 || JuegoManager.Pantalla ==  Configuration.IntEquip)
				{
					if(GameObject.Find("ObjTienda5") == null &&  MochilaManager.ApartadoMochila != "Ataque")
				   {
                        MochilaManager.CambiarApartado("Ataque");
                   }

				}
				if(JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura 
				   || JuegoManager.Pantalla == Configuration.IntBatalla || JuegoManager.Pantalla == Configuration.IntZonaAventura
				   || JuegoManager.Pantalla == Configuration.IntComprando)
				{
					if(TiendaManager.ApartadoTienda != "Ataque")
					{
						TiendaManager.CambiarApartado("Ataque");
					}
				}
				SoundsManager.PlayEffect("beepz");
				break;
				
			case "Equipar":
				if(JuegoManager.Pantalla == Configuration.IntMochila|| JuegoManager.Pantalla == Configuration.IntEquipMochila
				 || JuegoManager.Pantalla ==  Configuration.IntEquip)
				{
					if(GameObject.Find("ObjTienda6") == null && MochilaManager.ApartadoMochila != "Equipar")
				   {
                        MochilaManager.CambiarApartado("Equipar");
                   }
				}
				if(JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura 
				   || JuegoManager.Pantalla == Configuration.IntBatalla || JuegoManager.Pantalla == Configuration.IntZonaAventura
				   || JuegoManager.Pantalla == Configuration.IntComprando)
				{
					if(TiendaManager.ApartadoTienda != "Equipar")
					{
						TiendaManager.CambiarApartado("Equipar");
					}
				}
				SoundsManager.PlayEffect("beepz");
				break;
			case "Pets":
				// The backpack branch is empty, so this tab only changes the shop section and
				// plays no sound.
				if(JuegoManager.Pantalla == Configuration.IntMochila)
				{
					
				}
				if(JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura 
				   || JuegoManager.Pantalla == Configuration.IntBatalla || JuegoManager.Pantalla == Configuration.IntZonaAventura
				   || JuegoManager.Pantalla == Configuration.IntComprando)
				{
					if(TiendaManager.ApartadoTienda != "Pets")
					{
						TiendaManager.CambiarApartado("Pets");
					}
				}
				break;
				
			case "Zone Keys":
				if(JuegoManager.Pantalla == Configuration.IntMochila)
				{
					// Zone keys are drawn directly with fixed layout values instead of switching a
					// section.
					ObjectsManager.dibujarBaseBag("Zone Keys" , 0, 185f);
					SoundsManager.PlayEffect("beepz");
				}
				if(JuegoManager.Pantalla == Configuration.IntTienda || JuegoManager.Pantalla == Configuration.IntAventura 
				   || JuegoManager.Pantalla == Configuration.IntBatalla || JuegoManager.Pantalla == Configuration.IntZonaAventura
				   || JuegoManager.Pantalla == Configuration.IntComprando)
				{
					ObjectsManager.dibujarBaseShop("Zone Keys" , 0 , 226f);
					SoundsManager.PlayEffect("beepz");
				}
				
				break;
			case "Comprar":
				// Buying works only on the purchase screen.
				if(JuegoManager.Pantalla == Configuration.IntComprando)
				{
					//Determinamos el tipo de objeto dependiendo de la id
					if((IdObject >= 0 && IdObject <= 23) || (IdObject >= 32 && IdObject <= 42))
				    {
						TipoCompra = 1;
					}else{
						TipoCompra = 2;
					}
					
					// A key object already owned is not offered again.
					if(UsersManager.Player.TieneObjeto(IdObject) && ObjCategoria == "Key Objects")
					{
						//SI YA TIENE LA LLAVE NO LA COMPRA
						Alert.showAlert(IdiomaManager.GetText("TienesObjeto"));
					}
					else
					{
						// A Fichas text of "1" marks a diamond item priced by FichasDePago; any
						// other value is the coin price itself.
						if(int.Parse(ObjectsManager.GetObject(IdObject).Fichas) == 1)
						{
							if(UsersManager.Player.Fichas < ObjectsManager.GetObject(IdObject).FichasDePago)
							{
								Alert.showAlertCurar(IdiomaManager.GetTextMulti("NoTienesDiamantes",30),IdiomaManager.GetTextMulti("MasDiamantes",15));
							}
							else
							{
								// The confirm alert gets the price and a type of 1 for diamonds or
								// 2 for coins.
								Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"),ObjectsManager.GetObject(IdObject).FichasDePago.ToString(),IdObject, string.Empty,1, string.Empty);
							}
						}
						else if(UsersManager.Player.dinero < int.Parse(ObjectsManager.GetObject(IdObject).Fichas))
						{
							string newText =IdiomaManager.GetTextMulti("NoTienesDineroCambia",30);
							newText = newText.Replace("#DIAMANTES#", Configuration.FichasCambioTeraCoins.ToString());
							newText = newText.Replace("#TERACOINS#",Configuration.TeraCoinsCambioTeraCoins.ToString());
							Alert.showAlertasObtenTeraCoins2(newText,IdiomaManager.GetText("Cambiar"));
						}
						else
						{
							Alert.showAlertComprarTienda(IdiomaManager.GetText("Comprar"),ObjectsManager.GetObject(IdObject).Fichas.ToString(),IdObject, string.Empty,2, string.Empty);
						}
						
						SoundsManager.PlayEffect("beepz");
					}
				
				}
				break;
			case "PetBiblio":
					
				break;
			case "Alert":
                Debug.Log ("AlertsNumber" + AlertsNumber);
				// The "Alert" tag dispatches on AlertsNumber; -1 does nothing.
				if(AlertsNumber == -1)
				{
					
				}
				else if(AlertsNumber == 0)//Cerrar Panel
				{
					// Closing waits until the exit animation is not playing and the one-shot guard
					// is still set, then passes one panel in the chain.
					if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
					{
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						NewAttack = false;
					}
				}
				else if(AlertsNumber == 1)//Nuevo Ataque1
				{
					if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
					{
						// The panel settings live on the Button of the grandparent: NEXTATTACKF -1
						// teaches the attack to the current battle pet, slot 0 here.
						if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
						{
							BattleManager.usuario.getCurrentPet().addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,0);
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Configuration.Batalla_Position; Posiciondelamiquina.z= 1;
							// The share alert is placed at the battle position with z 1.
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,BattleManager.usuario.currentpet);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;

							// Later attack panels are repainted so they show the attack just
							// added.
							RepintarPanelAttacks();
						}
						else 
						{

                            Debug.Log("NewAttack : ___________________ " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                            Debug.Log(" ************** Posicion en Array : " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);
							int PosAlert = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;
							pet camPet;
								// LlamoDesdeEquip picks the player's own pets array; otherwise the
								// battle copy of the pets is changed.
								if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
								{
									UsersManager.Player.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,0);
									camPet = UsersManager.Player.Pets[PosAlert];
									
								}
								else
								{
									BattleManager.usuario.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,0);
									camPet = BattleManager.usuario.Pets[PosAlert];
								}
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Camera.main.transform.position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,PosAlert);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
							// From battle the later panels are repainted; from the equip screen
							// the temporary attack object is consumed instead, when one is set.
							if(!(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
							{
								RepintarPanelAttacks(NEXTATTACKF);
							}else{
								//CONTAR NUEVO ATAQUE....
								if(TmpObjectAtt != -1)
								{
									pet.RestarTmpObjecttAttack(TmpObjectAtt);
								}
							}
						}
						// The panel leaves and the chain moves on only inside the guard, so a tap
						// during the exit animation changes nothing.
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						NewAttack = false;
					}
					// Saves on every tap of this branch, even when the guard blocked the change.
					UsersManager.guardaPlayerGamePref();
				}
				else if(AlertsNumber == 2)//Nuevo Ataque2
				{
					if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
					{
						if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
						{
							// Same as the first slot, but the attack is written into slot 1.
							BattleManager.usuario.getCurrentPet().addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,1);
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Configuration.Batalla_Position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,BattleManager.usuario.currentpet);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;

							RepintarPanelAttacks();
						}
						else 
						{
                            Debug.Log("NewAttack : ___________________ " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                            Debug.Log(" ************** Posicion en Array : " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);
							int PosAlert = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;

							pet camPet;
								if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
								{
									UsersManager.Player.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,1);
									camPet = UsersManager.Player.Pets[PosAlert];
								}
								else
								{
									BattleManager.usuario.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,1);
									camPet = BattleManager.usuario.Pets[PosAlert];
								}
							
							
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Camera.main.transform.position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,PosAlert);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
							if(!(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
							{
								RepintarPanelAttacks(NEXTATTACKF);
							}else{
								//CONTAR NUEVO ATAQUE....
								if(TmpObjectAtt != -1)
								{
									pet.RestarTmpObjecttAttack(TmpObjectAtt);
								}
							}
						}
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						NewAttack = false;
						// This slot saves through SaveDataGamePrefs inside the guard instead of
						// saving after it.
						UsersManager.Player.SaveDataGamePrefs();
					}
				}
				else if(AlertsNumber == 3)//Nuevo Ataque3
				{
					if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
					{
						
						if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
						{
							Debug.Log("******************************************** Button Current Pet : " + BattleManager.usuario.getCurrentPet().Name);
							// Same as the first slot, but the attack is written into slot 2.
							BattleManager.usuario.getCurrentPet().addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,2);
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Configuration.Batalla_Position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,BattleManager.usuario.currentpet);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
							
							RepintarPanelAttacks();
						}
						else 
						{
                            Debug.Log("NewAttack : ___________________ " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                            Debug.Log(" ************** Posicion en Array : " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);
							int PosAlert = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;

							pet camPet;
								if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
								{
									UsersManager.Player.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,2);
									camPet = UsersManager.Player.Pets[PosAlert];
								}
								else
								{
									BattleManager.usuario.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,2);
									camPet = BattleManager.usuario.Pets[PosAlert];
								}
							
							
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Camera.main.transform.position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,PosAlert);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
							if(!(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
							{
								RepintarPanelAttacks(NEXTATTACKF);
							}else{
								//CONTAR NUEVO ATAQUE....
								if(TmpObjectAtt != -1)
								{
									pet.RestarTmpObjecttAttack(TmpObjectAtt);
								}
							}
						}
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						NewAttack = false;
					}
					UsersManager.guardaPlayerGamePref();
				}
				else if(AlertsNumber == 4)//Nuevo Ataque4
				{
					if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
					{
						if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
						{
							// Same as the first slot, but the attack is written into slot 3.
							BattleManager.usuario.getCurrentPet().addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,3);
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Configuration.Batalla_Position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,BattleManager.usuario.currentpet);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;

							RepintarPanelAttacks();
						}
						else 
						{
                            Debug.Log("NewAttack : ___________________ " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                            Debug.Log(" ************** Posicion en Array : " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);
							int PosAlert = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;

							pet camPet;
								if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
								{
									UsersManager.Player.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,3);
									camPet = UsersManager.Player.Pets[PosAlert];
								}
								else
								{
									BattleManager.usuario.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,3);
									camPet = BattleManager.usuario.Pets[PosAlert];
								}
							
							
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Camera.main.transform.position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,PosAlert);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
							if(!(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
							{
								RepintarPanelAttacks(NEXTATTACKF);
							}else{
								//CONTAR NUEVO ATAQUE....
								if(TmpObjectAtt != -1)
								{
									pet.RestarTmpObjecttAttack(TmpObjectAtt);
								}
							}
						}
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						NewAttack = false;
					}
					UsersManager.guardaPlayerGamePref();
				}
				else if(AlertsNumber == 5)//Evolution
				{
										// aRRnEXTeVO picks the pet: a slot index, or -1 for the
										// pet fighting now.
										int PosAlert = aRRnEXTeVO;
					
                    Debug.Log(" Evolucion del Pet en Array : " + PosAlert);
					
					// From the backpack the slot's pet evolves, the old and new pictures animate
					// once, and the equip info for ObjInUse is redrawn.
					if(LlamadorAlertas == "MochilaPets") 
					{
						EvoAntigua = PosAlert;
						UsersManager.Player.Pets[PosAlert].setNextEvoFacebook();
	                    int idNextEvoPet= PosAlert;
						gameObject.transform.root.transform.Find("Alert/EvolPet").animation.Play("OldPetAlrt");
						gameObject.transform.root.transform.Find("Alert/NextPet").animation.Play("OldPetFondo");
						
						
						gameObject.transform.root.transform.Find("Alert/EvolPet").animation.wrapMode = WrapMode.Once;
						gameObject.transform.root.transform.Find("Alert/EvolPet").renderer.material.color = Color.white;
						EquipManager.infopet(ObjInUse);
						
					}
					else if(PosAlert == -1)
					{	
						// In battle the ids of both fighting pets are stored before the evolution,
						// so the old forms are known afterwards.
						EvoAntigua = BattleManager.usuario.getCurrentPet().id_pet;
                        EvoAntiguaEnemy = BattleManager.Player2.getCurrentPet().id_pet;
                        // The battle evolution runs once under the same animation and guard checks
                        // as the attack panels.
                        if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
						{
							BattleManager.usuario.getCurrentPet().setNextEvoFacebook();
                            int idNextEvoPet = BattleManager.usuario.getCurrentPet().id_pet;
							gameObject.transform.parent.animation.Play("ExitNewAttack");
							
							GameObject CPet = GameObject.Find("viewbattlescene.currentpetimagen");
							CPet.animation.Play("OldPet");
							CPet.animation.wrapMode = WrapMode.Once;
							SoundsManager.PlayEffect("Fxmp3/Evolucionar");
							NewAttack = false;
							
						}
						UsersManager.guardaPlayerGamePref();

					}
					else
					{
						
						// Any other slot evolves the same way as from the backpack, and the slot
						// is also stored on the alert's "Alert" child.
						EvoAntigua = PosAlert;
						UsersManager.Player.Pets[PosAlert].setNextEvoFacebook();
                        int idNextEvoPet = PosAlert;
						gameObject.transform.root.transform.Find("Alert").gameObject.GetComponent<Button>().LastIdPetEvolucion = PosAlert;

						gameObject.transform.root.transform.Find("Alert/EvolPet").animation.Play("OldPetAlrt");
						gameObject.transform.root.transform.Find("Alert/NextPet").animation.Play("OldPetFondo");
						
						
						gameObject.transform.root.transform.Find("Alert/EvolPet").animation.wrapMode = WrapMode.Once;
						gameObject.transform.root.transform.Find("Alert/EvolPet").renderer.material.color = Color.white;
					}
					// Attack panels are repainted and the game saved after every evolution tap.
					RepintarPanelAttacks();
					UsersManager.guardaPlayerGamePref();


                    
				}
				else if(AlertsNumber == 6)//ACtualizacion de Nivel
				{
					// A level-up panel acts once: battle objects are hidden, the chain moves on,
					// and the level-up animation and particles play on the player's pet.
					if(NewAttack)
					{
						//Ocultamos los objetos de la caja de Batalla.
						BattleManager.Hide_Objects_Battle(gameObject);
						
						ActPanels++;
						VolverMenuUltimoAlert();
						MiPet = GameObject.Find("viewbattlescene.currentpetimagen");
						MiPet.animation.Play("SubirLevel");
						Particulas.StateAnimation("SkillsUp" ,BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0f , 0f , 0f));
						NewAttack = false;
						// Alert.NunPa is synced with Npanels after passing a panel here and in the
						// other closing branches.
						Alert.NunPa = Npanels;
					}
				}
				
				else if(AlertsNumber == 7)//LOSE
				{
					//CUANDO PULSAS EN TU PANEL LOSE
					BlockButtons = GameObject.Find("BlockBtn");
					Vector3 Block1 = BlockButtons.transform.position;
					Block1.y = -200;
					
					BlockButtons.transform.position = Block1;
					gameObject.transform.parent.animation.Play("ExitPanelesCombate");
				}
				
				else if(AlertsNumber == 8)//BAG   
				{
					
					// Picking a pet stores it and moves the "VerifBag" marker to this button's x
					// and y, keeping the marker's z.
					if(NumPet != 0)
					{
						BattleManager.last_selected_pet_in_show_pets = NumPet;
						GameObject objetobasg = GameObject.Find("BagBattle/BaseObjectsBattle/VerifBag");
						Vector3 Posiciondelabaseverif = objetobasg.transform.position;
						Posiciondelabaseverif.x = gameObject.transform.position.x;
						Posiciondelabaseverif.y = gameObject.transform.position.y;
						objetobasg.transform.position = Posiciondelabaseverif;
					}
					
					if(NumObjt != 0)
					{
						// At tutorial step 20 picking an object counts as the expected tap.
						if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 20)
						{
							PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
						}
						
						BattleManager.last_selected_object_in_show_pets = NumObjt;

						// The object is used only when the slot holds an id and a quantity other
						// than 0.
						if(BattleManager.usuario.Objetos[NumObjt-1].Id != 0 && BattleManager.usuario.Objetos[NumObjt-1].Quantity != 0)
						{
							BattleManager.SelectionPetInBag(objeto.Id, (int)BattleManager.last_selected_pet_in_show_pets, (int)BattleManager.last_selected_object_in_show_pets, gameObject);
						}
					}
					
				}
				else if(AlertsNumber == 9)//Change pet
				{
					
					// A change is accepted only while the combat panel is not leaving, for a
					// filled slot, with health above 0, and for a pet other than the current one;
					// the last two give an alert when they fail.
					if(!gameObject.transform.parent.animation.IsPlaying("ExitPanelesCombate") && IdChangePet < 6)
					{
						UnityEngine.Debug.Log("IDCHANGEPET<6");
						if(BattleManager.usuario.Pets[IdChangePet].id_pet != 0)
						{
							if(BattleManager.usuario.Pets[IdChangePet].PS > 0)
							{
								if(UsersManager.Player.currentpet != IdChangePet)
								{
									
									BattleManager.AutoPrint = true;
									// In multiplayer the change is applied, the change panel
									// destroyed, the blocker moved away, and a message
									// "ChangePet|player id|slot|flag" sent to the opponent.
									if(BattleManager.tipozona == "multiplayer")
									{
										BattleManager.usuario.changePet(IdChangePet);
										BattleManager.usuario.getCurrentPet().ShowEntradaEffect();
										//Si pulsas en el boton changepet
										//Lo destruyo al pulsar aqui
										Destroy(GameObject.Find("ChangePetNuevo(Clone)"));
										
										BlockButtons = GameObject.Find("BlockBtn");
										Vector3 Block1 = BlockButtons.transform.position;
										Block1.y = -200;
										BlockButtons.transform.position = Block1;
										
										if(ClikIs)
										{
											UnityEngine.Debug.Log("CLICK IS");
											
											UnityEngine.Debug.Log("ENVIO CHANGE PET " + ClikIs);
											UnityEngine.Debug.Log("BattleManager.nextattack2" + BattleManager.nextattack2);
											//Cuando envias un cambio pet
											//Si ha recibido un mensaje de ataque pues debemos ejecutar ese mensaje
											if(BattleManager.nextattack2 != -1)
											{
												UnityEngine.Debug.Log("ENVIO CHANGE PET Y SI HABIA RECIBIDO ATAQUE");
												string mensajes = "ChangePet" + "|" + BattleManager.usuario.identificador_mutiplayer + "|" + IdChangePet + "|true";
												BattleManager.PetQueLucha1 = IdChangePet;
												BattleManager.usuario.changePet(IdChangePet);
												BattleManager.usuario.getCurrentPet().ShowEntradaEffect();
												BattleManager.SendMessageMultiplayer(mensajes);
												BattleManager.setblankbuttons();
												BattleManager.estado = "attacknow22";
											}
											else
											{
												UnityEngine.Debug.Log("ENVIO CHANGE PET Y NO HABIA RECIBIDO ATAQUE");
												string mensajes = "ChangePet" + "|" + BattleManager.usuario.identificador_mutiplayer + "|" + IdChangePet+ "|true";
												BattleManager.PetQueLucha1 = IdChangePet;												
												BattleManager.usuario.changePet(IdChangePet);
												BattleManager.usuario.getCurrentPet().ShowEntradaEffect();
												BattleManager.SendMessageMultiplayer(mensajes);
												
												//Cuando pasa esto debe de esperar a recibir ataque!!!
												BattleManager.estado = "AtaqueDespuesDeCambiaPet";
												BattleManager.setblankbuttons();
											}
										}
										else
										{
											UnityEngine.Debug.Log("DIFERENTE DE CLICKIS");
											// A change that does not use the turn sends a false
											// flag and returns to choosing with the buttons
											// restored.
											string mensajes = "ChangePet" + "|" + BattleManager.usuario.identificador_mutiplayer + "|" + IdChangePet + "|false";
											BattleManager.PetQueLucha1 = IdChangePet;
											BattleManager.usuario.changePet(IdChangePet);
											BattleManager.usuario.getCurrentPet().ShowEntradaEffect();
											BattleManager.SendMessageMultiplayer(mensajes);
											BattleManager.estado = "escogiendo";
											BattleManager.setbuttons();
										}
										
									}
									else
									{
										BattleManager.usuario.changePet(IdChangePet);
										BattleManager.usuario.getCurrentPet().ShowEntradaEffect();
										//Si pulsas en el boton changepet
										//Lo destruyo al pulsar aqui
										Destroy(GameObject.Find("ChangePetNuevo(Clone)"));
										
										BlockButtons = GameObject.Find("BlockBtn");
										Vector3 Block1 = BlockButtons.transform.position;
										Block1.y = -200;
										BlockButtons.transform.position = Block1;
										
										// Against the computer a turn-using change lets the
										// opponent answer at once with a random attack of its
										// current pet.
										if(ClikIs)
										{
											//Si estas en un descubrir
											int AttackEnemy = BattleManager.Player2.getCurrentPet().getRandAttack();
											BattleManager.nextattack2 = AttackEnemy;
											BattleManager.estado = "attacknow22";
										}
									}
									
								}	
								else
								{
									Alert.showAlert(IdiomaManager.GetText("YaEstaBatalla"));
								}
							}
							else
							{
								Alert.showAlert(IdiomaManager.GetText("MascotaMuerta"));
							}
						
						}
					}
				}
				else if(AlertsNumber == 10)//Cerrar Panel de Captura
				{
					// Closing a capture panel also marks the capture panel as gone and sets
					// UsersManager.UltimaZona to -1 before the chain moves on.
					if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
					{
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						CaptureManager.AlertPanelOut = true;
						ActPanels++;
						UsersManager.UltimaZona = -1;
						VolverMenuUltimoAlert();
						NewAttack = false;
					}
				}
				else if(AlertsNumber == 11)//Nuevo Ataque5
				{
					if(!gameObject.transform.parent.animation.IsPlaying("ExitNewAttack") && NewAttack)
					{
						if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF == -1)
						{
							BattleManager.usuario.getCurrentPet().addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,4);
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Camera.main.transform.position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,BattleManager.usuario.currentpet);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;

							RepintarPanelAttacks();
						}
						else 
						{
                            Debug.Log("NewAttack : ___________________ " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack);
                            Debug.Log(" ************** Posicion en Array : " + (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF);
							int PosAlert = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).NEXTATTACKF;
							
							pet camPet;
								if((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
								{
									UsersManager.Player.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,4);
									camPet = UsersManager.Player.Pets[PosAlert];
								}
								else
								{
									BattleManager.usuario.Pets[PosAlert].addAttack((gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack ,4);
									camPet = BattleManager.usuario.Pets[PosAlert];
								}
							
							
							//Comparte en FACEBOOK
							Vector3 Posiciondelamiquina = Camera.main.transform.position; Posiciondelamiquina.z= 1;
							Alert.AlertFbPublicar("Ataque",(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack,Posiciondelamiquina,PosAlert);

							int NWAttack = (gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LearnAttack;
							if(!(gameObject.transform.parent.gameObject.transform.parent.GetComponent("Button") as Button).LlamoDesdeEquip)
							{
								RepintarPanelAttacks(NEXTATTACKF);
							}else{
								//CONTAR NUEVO ATAQUE....
								if(TmpObjectAtt != -1)
								{
									pet.RestarTmpObjecttAttack(TmpObjectAtt);
								}
							}
						}
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						NewAttack = false;
					}
					UsersManager.guardaPlayerGamePref();
				}
				else if(AlertsNumber == 12)//CERRAR PANEL CAPTURA O PREMIO!
				{
					if(NewAttack)
					{
						// Reward panels remove the coins effect if present; the capture panel flag
						// is set only when this object is named "NewDinero(Clone)".
						GameObject OCoins = GameObject.Find("Monedas(Clone)");
						if(OCoins != null)
						{
							Destroy(OCoins);
						}
						if(gameObject.name == "NewDinero(Clone)")
						{
							CaptureManager.AlertPanelOut = true;
						}
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						NewAttack = false;
						Alert.NunPa = Npanels;
					}
				}
				else if(AlertsNumber == 13)//CERRAR PANEL CAPTURA O PESO
				{
					// Outside the capture screen this works like the reward close; on the capture
					// screen the panel always closes and the guard is neither checked nor cleared.
					if(JuegoManager.Pantalla != Configuration.IntCaptura)
					{
						if(NewAttack)
						{
							GameObject OCoins = GameObject.Find("Monedas(Clone)");
							if(OCoins != null)
							{
								Destroy(OCoins);
							}
							if(gameObject.name == "NewDinero(Clone)")
							{
								CaptureManager.AlertPanelOut = true;
							}
							gameObject.transform.parent.animation.Play("ExitNewAttack");
							ActPanels++;
							VolverMenuUltimoAlert();
							NewAttack = false;
							Alert.NunPa = Npanels;
						}
					}
					else
					{
						gameObject.transform.parent.animation.Play("ExitNewAttack");
						ActPanels++;
						VolverMenuUltimoAlert();
						Alert.NunPa = Npanels;
						CaptureManager.AlertPanelOut = true;
					}
				}
				else if(AlertsNumber == 14)//CoinsLose
				{
					// Coin loss and mission object panels close without advancing the chain; the
					// mission one also offers to share the object.
					gameObject.transform.parent.animation.Play("ExitNewAttack");
					NewAttack = false;
					UsersManager.guardaPlayerGamePref();
				}
				else if(AlertsNumber == 15)//ObjetoMision
				{
					gameObject.transform.parent.animation.Play("ExitNewAttack");
					NewAttack = false;
					Vector3 Posiciondelamiquina = Configuration.Aventura_Position; Posiciondelamiquina.z= 1;
					Alert.AlertFbPublicar("Objeto",HistoriaManager.ObjTmpH,Posiciondelamiquina,-1);
					UsersManager.guardaPlayerGamePref();
				}
			break;
				
			case "PulsarAlertaBatalla":
				Debug.Log("PulsarAlertaBatalla");
				// The battle result alert is hidden with the variant for the zone type;
				// multiplayer uses the fight variant. The shared flag then blocks repeat taps.
				if(Alert.PuedoPulsarBotonAlertasNuevas)
				{
					if(BattleManager.tipozona =="explore")
					{
						Alert.HideAlertCombatesPartidoNewExplore();
					}
					else if(BattleManager.tipozona == "fight")
					{
						Alert.HideAlertCombatesPartidoNewFight();
					}
					else if(BattleManager.tipozona == "multiplayer")
					{
						Alert.HideAlertCombatesPartidoNewFight();	
					}
					Alert.PuedoPulsarBotonAlertasNuevas = false;
				}
				else
				{
					Debug.Log("BOTONES DE ALERTAS DESACTIVADOS");	
				}
				
				break;
			case "PulsarAlertaWin":
				if(Alert.PuedoPulsarBotonAlertasNuevas)
				{
					Alert.HideAlertPostBattle();
					Alert.PuedoPulsarBotonAlertasNuevas = false;
				}
				else
				{
					Debug.Log("BOTONES DE ALERTAS DESACTIVADOS");	
				}
				break;
			case "BotonLlaveTienda":
				
				// The key button switches to the purchase screen, draws the shop base, clears the
				// zones and stops camera dragging.
				JuegoManager.Pantalla = Configuration.IntComprando;	
				ObjectsManager.dibujarBaseShop("Nulo" , 221.3f , 0f);
				SoundsManager.PlayEffect("beepz");
				ZonesManager.borrarZonas();
				JuegoManager.StopDragCamera();
				JuegoManager.Camdrag = false;
				// The keys section must be drawn before the lookup, since the key object is
				// created there; sending it OnMouseDown selects it as if it had been tapped.
				ObjectsManager.dibujarBaseShop("Zone Keys" , 0 , 226f);
				GameObject Objeto = GameObject.Find("OBJETOSBACKPACK" + ObjectsManager.NumLlave);
				Objeto.transform.gameObject.SendMessage("OnMouseDown");
				JuegoManager.MoveCamera(Configuration.Tienda_Position, 5);
				break;
			case "EquipMochila":
				Debug.Log("JuegoManager.Pantalla" + JuegoManager.Pantalla);
				// Only on the library screen: Buttons 1 opens the backpack on OutGame, 2 on
				// Equipar, both after saving the current pets.
				if(JuegoManager.Pantalla == Configuration.IntBiblioteca)
				{
					Debug.Log("Buttons" + Buttons);
					if(Buttons == 1)
					{
						EquipManager.GrabarMisPets();
						JuegoManager.DrawMochila();
						MochilaManager.CambiarApartado("OutGame");
						JuegoManager.Pantalla = Configuration.IntEquipMochila;
						Camera.main.transform.position = new Vector3(Configuration.Mochila_Position.x , Configuration.Mochila_Position.y, 0);
						SoundsManager.PlayEffect("beepz");
					}
					else if(Buttons == 2)
					{
						// When the pet already holds an object, the change object alert is shown
						// for the pet at ObjInUse.
						if(TieneObjeto == true)
						{
							
							EquipManager.GrabarMisPets();
							JuegoManager.DrawMochila();
							MochilaManager.CambiarApartado("Equipar");
							JuegoManager.Pantalla = Configuration.IntEquipMochila;
							Camera.main.transform.position = new Vector3(Configuration.Mochila_Position.x , Configuration.Mochila_Position.y, 0);
							SoundsManager.PlayEffect("beepz");
							Alert.ShowAlertCambiarObjeto(EquipManager.misPets[ObjInUse], EquipManager.misPets[ObjInUse].ObjetoPet.Id, EquipManager.misPets[ObjInUse].ObjetoPet, string.Empty);
						}
						else
						{
							
							EquipManager.GrabarMisPets();
							JuegoManager.DrawMochila();
							MochilaManager.CambiarApartado("Equipar");
							JuegoManager.Pantalla = Configuration.IntEquipMochila;
							Camera.main.transform.position = new Vector3(Configuration.Mochila_Position.x , Configuration.Mochila_Position.y, 0);
							SoundsManager.PlayEffect("beepz");
						}
					}
				}
				break;
			case "BotonUsarObjeto":
				// Using an object only works on the equip screens; the object IdObject is used on
				// the pet in slot ObjInUse, then the team and info are redrawn.
				if(JuegoManager.Pantalla == Configuration.IntEquipMochila || JuegoManager.Pantalla == Configuration.IntEquip)
				{
					// At tutorial step 27 using an object counts as the expected tap.
					if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 27)
					{
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
					}
					
					Debug.Log("Objeto en Uso---------------------------- = " + IdObject);
						ObjInt = ObjInUse;
						UsersManager.Player.Pets[ObjInt].UsarObjetoOutGame(IdObject);
						EquipManager.BorrarEquipo();
						EquipManager.DrawPetsEquip();
						EquipManager.infopet(ObjInt);
						gameObject.transform.parent.gameObject.animation.Play("ExitNewAttack2"); 
				}
				break;
				
			case "BotonUsarRegaloDiario":
				Debug.Log("BotonUsarRegaloDiarioo---------------------------- = " + ObjInUse);
				// Only the diamond gift refreshes the HUD and saves here; both kinds close the
				// panel.
				if(TypeObjInUse == "Item")
				{
					UsersManager.Player.AddObject(ObjInUse);
				}
				else if(TypeObjInUse == "Diamantes")
					{
					UsersManager.Player.Fichas+= ObjInUse;
					JuegoManager.ActualizarHud();
					UsersManager.guardaPlayerGamePref();	
				}
				gameObject.transform.parent.gameObject.animation.Play("ExitNewAttack2"); 
				break;
				
			case "TiendaComprarDiamantes":
				
				break;
				
			}
			
			
		}
	}
	
	/// <summary>
	/// Called for the last alert of a chain: it only acts when one panel is left, for example with
	/// Npanels 3 and ActPanels 2 the count becomes 3 and the chain ends.
	/// </summary>
	public void LasAlertActive()
	{
		if(ActPanels == Npanels - 1)
		{
			ActPanels ++;
			VolverMenuUltimoAlert();
			Alert.NunPa = Npanels;
			// The leftover last-alert object is removed after the chain ends.
			GameObject Old = GameObject.Find("NewLastAlert(Clone)");
			Destroy(Old);
		}
	}
	public void TextAlpha()
	{
		// Hides the texts named Texto_0 to Texto_14 by setting their alpha to 0; missing ones are
		// skipped.
		for(int i=0; i<15; i++)
		{
			if(gameObject.transform.Find("Texto_" + i) != null)
			{
				Color Textos = gameObject.transform.Find("Texto_" + i).renderer.material.color;
				Textos.a = 0;
				gameObject.transform.Find("Texto_" + i).renderer.material.color = Textos;
			}
		}
	}
	public void AnimaTextos()
	{
		// Starts the text animation on the same fifteen children, giving each its index as its
		// count.
		for(int i=0; i<15; i++)
		{
			if(gameObject.transform.Find("Texto_" + i) != null)
			{
				gameObject.transform.Find("Texto_" + i).GetComponent<AnimTextos>().Cuenta = i;
				gameObject.transform.Find("Texto_" + i).GetComponent<AnimTextos>().ActiveAnimation = true;
			}
		}
	}

	public void ShowDefaultShop()
	{
		// Draws the default shop panel only when "ObjTienda2" is not already present, so repeated
		// calls create no second copy.
		if(GameObject.Find("ObjTienda2") == null)
		{
			ObjectsManager.DeleteSprites(7);
			Elementos = (GameObject)Resources.Load("Tienda/PrefabObj/ObjTienda2" );
			Objetos = (GameObject)Instantiate(Elementos, new Vector3(Configuration.Tienda_Position.x, Configuration.Tienda_Position.y, 14), Quaternion.Euler(90,180,0));
			Objetos.name = "ObjTienda2";
			
			SoundsManager.PlayEffect("beepz");
		}
	}
	
	public void AnimarTextoLevel()
	{
		// Starts the animation on the "Texto_Level" child.
		gameObject.transform.Find("Texto_Level").GetComponent<AnimTextos>().ActiveAnimation = true;
	}
	
	public void AnimarTextoCoins()
	{
		// Starts the animation on the "Texto_1" child.
		gameObject.transform.Find("Texto_1").GetComponent<AnimTextos>().ActiveAnimation = true;
	}

	public void PasarAlertExp()
	{
		// Passes one panel; when it was the last-alert object it is destroyed before the chain
		// check runs.
		ActPanels ++;
       
		if(gameObject.transform.parent.gameObject.name == "NewLastAlert(Clone)")
		{
			Destroy(gameObject.transform.parent.gameObject);
		}
		VolverMenuUltimoAlert();
		Alert.NunPa = Npanels;

	
	}

    public void PasarAlertExpEvo()
    {
        // Same as PasarAlertExp, but the parent's exit animation starts first.
        gameObject.transform.parent.animation.Play("ExitNewAttack");
        ActPanels ++;
       
        if(gameObject.transform.parent.gameObject.name == "NewLastAlert(Clone)")
        {
            Destroy(gameObject.transform.parent.gameObject);
        }
        VolverMenuUltimoAlert();
        Alert.NunPa = Npanels;
      
    }

	public void PasarAlertExpEnemy()
	{
		// Passes one panel of the opponent's chain without destroying anything.
		ActPanels ++;
		VolverMenuUltimoAlert();
		Alert.NunPa = Npanels;
	}
	
	public void AnimNextLevel()
	{
		// MiPet is set by the level-up branch; the opponent's image plays the inverted animation,
		// any other image the normal one, and the particles appear at its position.
		Debug.Log("MiPet" + MiPet);
		if(MiPet.name =="viewbattlescene.enemyimagen")
		{
			MiPet.animation.Play("SubirLevel_Invert");
		}
		else
		{
			MiPet.animation.Play("SubirLevel");
		}
		Particulas.StateAnimation("SkillsUp", MiPet.transform.position , Quaternion.Euler(0f , 0f , 0f));
	}
}
