/*
 * Runs the real-time multiplayer tournaments: a paged tournament menu, entry requirements and
 * funds checks, Google Play Games rooms, and battle messages passed to BattleManager. Entry goes
 * BotonEntrar, then PrePagarMulTiPlayer, then EntrarMultiPlayer, which matches against friends or
 * random opponents. PagarMulTiPlayer is a separate step that deducts the fee. Room events reach
 * the handlers that SetListeners attaches, and messages travel as UTF-8 strings both ways. State
 * sits in static fields shared by every caller: the menu page, the last chosen level and payment
 * kind, and the last received bytes.
 */
using UnityEngine;

public class MultiPlayerManager : MonoBehaviour
{

	/// <summary>
	/// Page last drawn by PintarSeleccionMultiPlayer, counted from 1.
	/// </summary>
	public static int PaginaActual;
	/// <summary>
	/// Level kept by the last PrePagarMulTiPlayer call that passed its funds check, or the friends
	/// cup after inviteRequestWasReceived; null when no friends cup exists.
	/// </summary>
	public static MultiPlayerLevel UltimoIdLevel;
	/// <summary>
	/// The last received message; the queued action processes the message it was queued for.
	/// </summary>
	public static byte[] UltimoMensaje;
	/// <summary>
	/// Payment kind ("Fichas", "Monedas" or "Gratis") that passed the last funds check; empty until
	/// one does.
	/// </summary>
	public static string UltimoPagoConQue = string.Empty;
	
	/// <summary>
	/// Entry gate: the player needs at least MinimoCopasMultijugador multiplayer wins. With a
	/// minimum of 10 and 9 wins, #VICTORIASMULTIJUGADOR# in the alert text is replaced by 10, and
	/// nothing is charged or joined.
	/// </summary>
	public static void BotonEntrar (MultiPlayerLevel CurrentLevel, string PagoConQue)
	{
		Debug.Log ("BOTON ENTRAR " + CurrentLevel.Id);
					
		if (UsersManager.Player.VictoriasMultiJugador >= CurrentLevel.MinimoCopasMultijugador) {
			PrePagarMulTiPlayer (CurrentLevel, PagoConQue);
		} else {
			Debug.Log ("NO TIENES EL MINIMO");
			string ErrorText = IdiomaManager.GetText ("MinimoCopas");
			ErrorText = ErrorText.Replace ("#VICTORIASMULTIJUGADOR#", CurrentLevel.MinimoCopasMultijugador.ToString ());
			ErrorText = IdiomaManager.GetTextMultiConString (ErrorText, 30);
			Alert.showAlert (ErrorText);
		}
	}
	
	/// <summary>
	/// Checks funds for the chosen payment kind. If there is enough, it logs a PrePago event,
	/// stores the level and payment kind, and joins matchmaking; nothing is deducted here. "Fichas"
	/// compares Fichas against PrecioDiamantes, while "Monedas" and "Gratis" both compare dinero
	/// against PrecioTeraCoins. Any other PagoConQue does nothing.
	/// </summary>
	public static void PrePagarMulTiPlayer (MultiPlayerLevel CurrentLevel, string PagoConQue)
	{
		Debug.Log ("PagarMulTiPlayer IdLevel:" + CurrentLevel.Id + "PagoConQue:" + PagoConQue);
		
		if (PagoConQue == "Fichas") {
			if (UsersManager.Player.Fichas < CurrentLevel.PrecioDiamantes) {
				// Not enough: the shortfall is recorded under a different name for event-only and
				// regular tournaments.
				Alert.showAlertObtenerTeraCoins ();			
				
				if (CurrentLevel.SoloEvento) {
					StatisticsManager.RegistrarAlertaDiamantes ("MultiPlayerEventoPago");
				} else {
					StatisticsManager.RegistrarAlertaDiamantes ("MultiPlayerPago");
				}
			} else {
				System.Collections.Generic.Dictionary<string, string> ev = new System.Collections.Generic.Dictionary<string, string> ();
				ev.Add ("Que", CurrentLevel.Id.ToString ());
				ev.Add ("Moneda", "Diamantes");
				ev.Add ("Cuanto", CurrentLevel.PrecioDiamantes.ToString ());
				
				if (CurrentLevel.SoloEvento) {
					StatisticsManager.EnviarEvento ("PrePagoMultiPlayerEvento", ev);
				} else {
					StatisticsManager.EnviarEvento ("PrePagoMultiPlayer", ev);
				}
				
				UltimoPagoConQue = PagoConQue;
				UltimoIdLevel = CurrentLevel;
				
				EntrarMultiPlayer (CurrentLevel);
			}		
		} else if (PagoConQue == "Monedas") {
			if (UsersManager.Player.dinero < CurrentLevel.PrecioTeraCoins) {
				// The shortfall message offers an exchange; its two tokens are filled from the
				// configured exchange amounts.
				string textNotieneTeracoins = IdiomaManager.GetTextMulti ("NoTienesDineroCambia", 30);
				textNotieneTeracoins = textNotieneTeracoins.Replace ("#DIAMANTES#", Configuration.FichasCambioTeraCoins.ToString ());
				textNotieneTeracoins = textNotieneTeracoins.Replace ("#TERACOINS#", Configuration.TeraCoinsCambioTeraCoins.ToString ());
				Alert.showAlertasObtenTeraCoins2 (textNotieneTeracoins, IdiomaManager.GetText ("Cambiar"));
				
			} else {
				System.Collections.Generic.Dictionary<string, string> ev = new System.Collections.Generic.Dictionary<string, string> ();
				ev.Add ("Que", CurrentLevel.Id.ToString ());
				ev.Add ("Moneda", "TeraCoins");
				ev.Add ("Cuanto", CurrentLevel.PrecioTeraCoins.ToString ());
				
				if (CurrentLevel.SoloEvento) {
					StatisticsManager.EnviarEvento ("PrePagoMultiPlayerEvento", ev);
				} else {
					StatisticsManager.EnviarEvento ("PrePagoMultiPlayer", ev);
				}
				
				UltimoPagoConQue = PagoConQue;
				UltimoIdLevel = CurrentLevel;
				
				EntrarMultiPlayer (CurrentLevel);
			}
					
		} else if (PagoConQue == "Gratis") {
			// "Gratis" goes through the same dinero check as "Monedas"; only the analytics
			// currency differs.
			if (UsersManager.Player.dinero < CurrentLevel.PrecioTeraCoins) {
				string textNotieneTeracoins = IdiomaManager.GetTextMulti ("NoTienesDineroCambia", 30);
				textNotieneTeracoins = textNotieneTeracoins.Replace ("#DIAMANTES#", Configuration.FichasCambioTeraCoins.ToString ());
				textNotieneTeracoins = textNotieneTeracoins.Replace ("#TERACOINS#", Configuration.TeraCoinsCambioTeraCoins.ToString ());
				Alert.showAlertasObtenTeraCoins2 (textNotieneTeracoins, IdiomaManager.GetText ("Cambiar"));
				
			} else {
				System.Collections.Generic.Dictionary<string, string> ev = new System.Collections.Generic.Dictionary<string, string> ();
				ev.Add ("Que", CurrentLevel.Id.ToString ());
				ev.Add ("Moneda", "Gratis");
				ev.Add ("Cuanto", CurrentLevel.PrecioTeraCoins.ToString ());
				
				if (CurrentLevel.SoloEvento) {
					StatisticsManager.EnviarEvento ("PrePagoMultiPlayerEvento", ev);
				} else {
					StatisticsManager.EnviarEvento ("PrePagoMultiPlayer", ev);
				}
				
				UltimoPagoConQue = PagoConQue;
				UltimoIdLevel = CurrentLevel;
				
				EntrarMultiPlayer (CurrentLevel);
			}
		}
	}
	
	/// <summary>
	/// Deducts the fee for the given payment kind, refreshes the HUD and saves the player before
	/// recording the spend. It does not recheck funds; comparing balances happens only in
	/// PrePagarMulTiPlayer. "Gratis" and any unknown kind deduct nothing.
	/// </summary>
	public static void PagarMulTiPlayer (MultiPlayerLevel CurrentLevel, string PagoConQue)
	{
		Debug.Log ("PagarMulTiPlayer IdLevel:" + CurrentLevel.Id + " PagoConQue:" + PagoConQue);
		
		if (PagoConQue == "Fichas") {
			UsersManager.Player.RestarDiamantes (CurrentLevel.PrecioDiamantes);
			JuegoManager.ActualizarHud ();
			UsersManager.guardaPlayerGamePref ();
			
			if (CurrentLevel.SoloEvento) {
				StatisticsManager.RegistrarUsoDiamantes ("MultiPlayerEventoPago", CurrentLevel.Id.ToString (), CurrentLevel.PrecioDiamantes.ToString ());
			} else {
				StatisticsManager.RegistrarUsoDiamantes ("MultiPlayerPago", CurrentLevel.Id.ToString (), CurrentLevel.PrecioDiamantes.ToString ());
			}
			
		} else if (PagoConQue == "Monedas") {
			UsersManager.Player.RestarDinero (CurrentLevel.PrecioTeraCoins);
			JuegoManager.ActualizarHud ();
			UsersManager.guardaPlayerGamePref ();
			
			if (CurrentLevel.SoloEvento) {
				StatisticsManager.RegistrarUsoTeraCoins ("MultiPlayerEventoPago", CurrentLevel.Id.ToString (), CurrentLevel.PrecioTeraCoins.ToString ());
			} else {
				StatisticsManager.RegistrarUsoTeraCoins ("MultiPlayerPago", CurrentLevel.Id.ToString (), CurrentLevel.PrecioTeraCoins.ToString ());
			}
					
		} else if (PagoConQue == "Gratis") {
					
		}
	}
	
	//Devuelve el Identificador de PlayGame savServices
	public static string DameIdentificadorMultijugador ()
	{
		// Play Games player id when signed in, otherwise an empty string, which callers can test
		// against string.Empty.
		if (PlayGameServices.isSignedIn ()) {
			GPGPlayerInfo playerInfo = PlayGameServices.getLocalPlayerInfo ();
			return playerInfo.playerId;
		}
				
		return string.Empty;
	}
	
	public static void Desconectar ()
	{
		GPGMultiplayer.leaveRoom ();
	}
	
	/// <summary>
	/// Linear search of Configuration.MultiPlayerLevels by Id: the first match wins. Null means no
	/// level has that Id, so callers must check before use.
	/// </summary>
	public static MultiPlayerLevel DameMultiPlayerLevelConId (int Id)
	{
		for (int i = 0; i < Configuration.MultiPlayerLevels.Length; i++) {
			if (Configuration.MultiPlayerLevels [i].Id == Id) {
				return Configuration.MultiPlayerLevels [i];
			}
		}
		Debug.Log ("NO HAY NINGUN LEVEL CON ESE ID " + Id);
		return null;
	}

	/// <summary>
	/// Returns the Id of the first level flagged Friends, or -1 when there is none. DameFriendCup
	/// runs the same search but returns the level itself or null.
	/// </summary>
	public static int DameIdFriendCup ()
	{
		for (int i = 0; i < Configuration.MultiPlayerLevels.Length; i++) {
			if (Configuration.MultiPlayerLevels [i].Friends) {
				return Configuration.MultiPlayerLevels [i].Id;
			}
		}
		Debug.Log ("NO HAY NINGUN FRIENDS CUP");
		return -1;
	}
	
	public static MultiPlayerLevel DameFriendCup ()
	{
		for (int i = 0; i < Configuration.MultiPlayerLevels.Length; i++) {
			if (Configuration.MultiPlayerLevels [i].Friends) {
				return Configuration.MultiPlayerLevels [i];
			}
		}
		Debug.Log ("NO HAY NINGUN FRIENDS CUP");
		return null;
	}
	
	/// <summary>
	/// A Friends level opens the invite picker for exactly one opponent. Any other level creates an
	/// automatch room for one opponent, starts the battle at once with the fixed opponent id
	/// "G:999999999", and shows the loading alert placed for the events or multiplayer menu.
	/// Without a Play Games sign-in, the challenges manager is initialised instead.
	/// </summary>
	public static void EntrarMultiPlayer (MultiPlayerLevel CurrentLevel)
	{
		Debug.Log ("ENTRAR MULTIPLAYER " + CurrentLevel.Id);
		
		Debug.Log ("CurrentLevel.Friends" + CurrentLevel.Friends);
		
		if (PlayGameServices.isSignedIn ()) {
			
			if (CurrentLevel.Friends) {
				Debug.Log ("ESTAMOS EN AMIGOS");
				GPGMultiplayer.showPlayerSelector (1, 1);
			} else {
				Debug.Log ("ESTAMOS EN CUALQUIERA");
				// Random.Range with int arguments excludes the upper bound, so values run from 0
				// to 999 and each mask gets about half the rooms; for example, 499 picks Mascara1
				// and 500 picks Mascara2.
				int randomValue = UnityEngine.Random.Range (0, 1000);
		
				if (randomValue < 500) {
					Debug.Log ("CREADO ROOM CON " + CurrentLevel.Mascara1);
					GPGMultiplayer.createRoomProgrammatically (1, 1, CurrentLevel.Mascara1);
				} else {
					Debug.Log ("CREADO ROOM CON " + CurrentLevel.Mascara2);
					GPGMultiplayer.createRoomProgrammatically (1, 1, CurrentLevel.Mascara2);
				}
				
				// The battle starts locally before any opponent joins; onRoomConnectedEvent later
				// sends the battle information once the room connects.
				BattleManager.IniciaBatallaMultijugador (12, "multiplayer", "G:999999999", -1);
				
				if (CurrentLevel.SoloEvento) {
					Alert.ShowAlertLoad (Configuration.Eventos_Position);
				} else {
					Alert.ShowAlertLoad (Configuration.MenuMultiPlayer_Position);
				}
				
			}
					
		} else {
			Debug.Log ("No estas autentificado en GameCenter");
		
			DesafiosManager.Inicializar (true);
		
		}
	
	}
	
	/// <summary>
	/// Text is encoded as UTF-8 and sent reliably to every participant; LoadData decodes it with
	/// the same encoding on arrival.
	/// </summary>
	public static void EnviarMensaje (string theStr)
	{
		Debug.Log ("ENVIO " + theStr);
		byte[] bArray = System.Text.Encoding.UTF8.GetBytes (theStr);
		GPGMultiplayer.sendReliableRealtimeMessageToAll (bArray);
	}
	
	public static void LoadData (byte[] bytes)
	{
		Debug.Log ("LOAD DATA" + bytes);
		string savedString = System.Text.Encoding.UTF8.GetString (bytes);
        	
		LoadDataNormal (savedString);
	}
	
	
	public static void LoadDataNormal (string str)
	{
		Debug.Log (" multi LoadDataNormal" + str);
		BattleManager.LoadDataNormal (str);
	}
	
	/////////////////////// GET & SET	
	public static void ActualizarVictoriasMultiPlayer ()
	{
		// Needs FondoMenuMultiPlayer in the scene with a NumeroVictoriasMultiPlayer child;
		// GameObject.Find returns null otherwise, and the next line throws.
		GameObject FondoMenuMultiPlayer = GameObject.Find ("FondoMenuMultiPlayer");
	
		Debug.Log ("UsersManager.Player.VictoriasMultiJugador.ToString()" + UsersManager.Player.VictoriasMultiJugador.ToString ());
		FondoMenuMultiPlayer.transform.Find ("NumeroVictoriasMultiPlayer").GetComponent<TextMesh> ().text = UsersManager.Player.VictoriasMultiJugador.ToString ();
		
	}
	
	public static void AnimarVictorias ()
	{
		GameObject FondoMenuMultiPlayer = GameObject.Find ("FondoMenuMultiPlayer");
		FondoMenuMultiPlayer.transform.Find ("NumeroVictoriasMultiPlayer").animation.Play ("AnimacionCombatesMultiPlayer");
		
	}
	
	
	/// <summary>
	/// Redraws one page of tournaments into fixed slots named Torneo1Base up to TorneoNBase, where
	/// N is CantidadPorPaginaMultiJugador, and records the page in PaginaActual.
	/// </summary>
	public static void PintarSeleccionMultiPlayer (int Pagina = 1)
	{
		Debug.Log ("PintarSeleccionMultiPlayer" + Pagina);
		
		PaginaActual = Pagina;
		
		int CantidadPorPagina = Configuration.CantidadPorPaginaMultiJugador;
		int TorneosLength = Configuration.MultiPlayerLevels.Length;
		// Ceiling division: 7 levels at 3 per page gives ceil(2.33) = 3 pages.
		int LastPagina = (int)Mathf.Ceil ((float)TorneosLength / (float)CantidadPorPagina);
		
		GameObject FondoMenuMultiPlayer = GameObject.Find ("FondoMenuMultiPlayer");
		
		Debug.Log ("UsersManager.Player.VictoriasMultiJugador.ToString()" + UsersManager.Player.VictoriasMultiJugador.ToString ());
		FondoMenuMultiPlayer.transform.Find ("NumeroVictoriasMultiPlayer").GetComponent<TextMesh> ().text = UsersManager.Player.VictoriasMultiJugador.ToString ();
		
		// An arrow at either end is hidden by the trns sprite and has its collider disabled, so it
		// can't be clicked.
		if (PaginaActual == 1) {
			FondoMenuMultiPlayer.transform.Find ("MenosMultiPlayer").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns"); 
			FondoMenuMultiPlayer.transform.Find ("MenosMultiPlayer").GetComponent<BoxCollider> ().enabled = false;
		} else {
			FondoMenuMultiPlayer.transform.Find ("MenosMultiPlayer").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("MultiPlayer/Flecha"); 
			FondoMenuMultiPlayer.transform.Find ("MenosMultiPlayer").GetComponent<BoxCollider> ().enabled = true; 
		}
		if (PaginaActual == LastPagina) {
			FondoMenuMultiPlayer.transform.Find ("MasMultiPlayer").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
			FondoMenuMultiPlayer.transform.Find ("MasMultiPlayer").GetComponent<BoxCollider> ().enabled = false;
		} else {
			FondoMenuMultiPlayer.transform.Find ("MasMultiPlayer").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("MultiPlayer/Flecha");
			FondoMenuMultiPlayer.transform.Find ("MasMultiPlayer").GetComponent<BoxCollider> ().enabled = true; 
		}
		
		for (int i = 1; i <= CantidadPorPagina; i++) {
			// Maps slot i to a zero-based array index. With 3 per page on page 3 of 7 levels,
			// slots 1 to 3 give indexes 6, 7 and 8. Only index 6 exists, so slots 2 and 3 are
			// blanked in the else branch.
			int ElementPagina = ((int)(PaginaActual - 1) * CantidadPorPagina) + i;
			int id = ElementPagina - 1;
			GameObject TorneoCurrent = FondoMenuMultiPlayer.transform.Find ("ModosJuegoMultijugador/Torneo" + i + "Base").gameObject;
					
			if (id < TorneosLength) {
				MultiPlayerLevel CurrentTorneo = Configuration.MultiPlayerLevels [id];
				
				TorneoCurrent.transform.Find ("Titulo").GetComponent<TextMesh> ().text = CurrentTorneo.Titulo;
			
				// -1 means no level line is shown; the prices use the same -1 to hide both the
				// amount and its button.
				if (CurrentTorneo.NivelCriaturas == -1) {
					TorneoCurrent.transform.Find ("Level").GetComponent<TextMesh> ().text = string.Empty;
				} else {
					TorneoCurrent.transform.Find ("Level").GetComponent<TextMesh> ().text = "LEVEL " + CurrentTorneo.NivelCriaturas;
				}
				
				TorneoCurrent.transform.Find ("Minimo").GetComponent<TextMesh> ().text = "MIN " + CurrentTorneo.MinimoCopasMultijugador;
				
				Debug.Log ("CurrentLevel.PrecioDiamantes" + CurrentTorneo.PrecioDiamantes);
				if (CurrentTorneo.PrecioDiamantes != -1) { 
					TorneoCurrent.transform.Find ("PrecioDiamantes").GetComponent<TextMesh> ().text = CurrentTorneo.PrecioDiamantes.ToString ();	
					TorneoCurrent.transform.Find ("BotonDiamantes").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("MultiPlayer/BotonDiamantes");	
				} else {
					TorneoCurrent.transform.Find ("PrecioDiamantes").GetComponent<TextMesh> ().text = string.Empty;	
					TorneoCurrent.transform.Find ("BotonDiamantes").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");	
				}
				if (CurrentTorneo.PrecioTeraCoins != -1) {
					TorneoCurrent.transform.Find ("PrecioTeraCoins").GetComponent<TextMesh> ().text = CurrentTorneo.PrecioTeraCoins.ToString ();
					TorneoCurrent.transform.Find ("BotonMonedas").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("MultiPlayer/BotonMonedas");	
				} else {
					TorneoCurrent.transform.Find ("PrecioTeraCoins").GetComponent<TextMesh> ().text = string.Empty;
					TorneoCurrent.transform.Find ("BotonMonedas").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");	
				}
				
				// The icon texture is loaded by level Id from MultiPlayer/IconosTorneos.
				TorneoCurrent.transform.Find ("Imagen").renderer.material.mainTexture = Resources.Load ("MultiPlayer/IconosTorneos/" + CurrentTorneo.Id) as Texture2D; 
				TorneoCurrent.transform.Find ("Fondo").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("MultiPlayer/FichaMultiplayer");
			
				// Both price buttons get the level Id in Parametro1; empty slots get -1.
				TorneoCurrent.transform.Find ("BotonMonedas").GetComponent<BotonesMenu> ().Parametro1 = CurrentTorneo.Id;
				TorneoCurrent.transform.Find ("BotonDiamantes").GetComponent<BotonesMenu> ().Parametro1 = CurrentTorneo.Id;
				
			} else {
				TorneoCurrent.transform.Find ("Titulo").GetComponent<TextMesh> ().text = string.Empty;
				TorneoCurrent.transform.Find ("Level").GetComponent<TextMesh> ().text = string.Empty;
				TorneoCurrent.transform.Find ("Minimo").GetComponent<TextMesh> ().text = string.Empty;
				TorneoCurrent.transform.Find ("PrecioDiamantes").GetComponent<TextMesh> ().text = string.Empty;
				TorneoCurrent.transform.Find ("PrecioTeraCoins").GetComponent<TextMesh> ().text = string.Empty;
				
				TorneoCurrent.transform.Find ("BotonDiamantes").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
				TorneoCurrent.transform.Find ("BotonMonedas").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
				
				TorneoCurrent.transform.Find ("Imagen").renderer.material.mainTexture = Resources.Load ("trns") as Texture2D; 
				TorneoCurrent.transform.Find ("Fondo").GetComponent<SpriteRenderer> ().sprite = Resources.Load<Sprite> ("TexturasComunes/trns");
				TorneoCurrent.transform.Find ("BotonMonedas").GetComponent<BotonesMenu> ().Parametro1 = -1;
				TorneoCurrent.transform.Find ("BotonDiamantes").GetComponent<BotonesMenu> ().Parametro1 = -1;
			}
		}
	}
	
	////////////////////////////////////////////
	/// PARA LOS NIVELES DE COMBATE
	/// Esto es por si quieren añadir mas niveles en el combate
	////////////////////////////////////////////
	
	public static int DameIdArrayConParametro (int Parametro)
	{
		// Turns a 1-based parameter into a 0-based array index: 1 gives 0 and 0 gives -1.
		int id;
		
		id = Parametro - 1;
			
		return id;
	}
	
	
	
	
	
	
	
	/// <summary>
	/// Attaches the static handlers to the Play Games multiplayer events. Each call adds another
	/// subscription with +=, so running it twice makes every handler fire twice. Disconnecting and
	/// leaving share onDisconnectedOrLeftRoom.
	/// </summary>
	public static void SetListeners ()
	{
		GPGMultiplayerManager.onRoomConnectedEvent += onRoomConnectedEvent;
		GPGMultiplayerManager.onRoomCreatedEvent += onRoomCreatedEvent;
		   
		GPGMultiplayerManager.onRealTimeMessageReceivedEvent += onRealTimeMessageReceivedEvent;
		 
		GPGMultiplayerManager.onDisconnectedFromRoomEvent += onDisconnectedOrLeftRoom;
		GPGMultiplayerManager.onLeftRoomEvent += onDisconnectedOrLeftRoom;

		GPGMultiplayerManager.onPeerConnectedEvent += onPeerConnectedEvent;
		GPGMultiplayerManager.onPeerDisconnectedEvent += onPeerDisconnectedEvent;
		GPGMultiplayerManager.onPeerDeclinedEvent += onPeerDeclinedEvent;
	}
	
	
	// Multiplayer callbacks
	public static void onRoomConnectedEvent (GPGRoom room, GPGRoomUpdateStatus status)
	{
		// Only an Ok status sends the battle information; other statuses are ignored.
		if (status == GPGRoomUpdateStatus.Ok) {
			Debug.Log ("onRoomConnectedEvent" + status.ToString ());
			BattleManager.EnvioInformacionMultiPlayer ();
		}
	}
	
	public static void onRoomCreatedEvent (GPGRoom room, GPGRoomUpdateStatus statusCode)
	{
		// The waiting room is shown whatever statusCode reports.
		GPGMultiplayer.showWaitingRoom (2);

		Debug.Log ("onRoomCreatedEvent. room: " + room + ", statusCode: " + statusCode);
	}
	
	public static void onDisconnectedOrLeftRoom ()
	{
		// Update the UI
		Debug.Log ("onDisconn,ectedOrLeftRoom");
		// Removes the loading alert shown by EntrarMultiPlayer or matchmakerFoundMatch.
		Alert.HideAlertLoad ();
	}
	
	
	public static void onRealTimeMessageReceivedEvent (string senderParticipantId, byte[] message)
	{
		Debug.Log ("onRealTimeMessageReceivedEvent");
		// The lambda captures this call's message, so a later message overwriting UltimoMensaje
		// doesn't change what this queued action decodes. LoadData runs when the Prime31 helper
		// works through its queue, not inside this callback.
		UltimoMensaje = message;
		Prime31.AbstractManager.getThreadingCallbackHelper ().addActionToQueue (() => LoadData (message));
		
	}
	
	/// <summary>
	/// Reprocesses only the latest message, since earlier ones are not kept; UltimoMensaje is null
	/// until one arrives.
	/// </summary>
	public static void ProcesarUltimosBytes ()
	{
		LoadData (UltimoMensaje);
		
	}
	
	public static void onPeerConnectedEvent (string participantId)
	{
		Debug.Log ("onPeerConnectedEvent: " + participantId);
	}
	
	public static void onPeerDisconnectedEvent (string participantId)
	{
		Debug.Log ("onPeerDisconnectedEvent: " + participantId);
		// When a peer leaves or declines, the wait is over, so the loading alert is removed.
		Alert.HideAlertLoad ();
	}
	 
	public static void onPeerDeclinedEvent (string participantId)
	{
		Debug.Log ("onPeerDeclinedEvent: " + participantId);
		Alert.HideAlertLoad ();
	}
	
	
	///////////////////////// CALLBACKS
	public static void onPeerConnected (string peerId)
	{
		// These handlers only log.
		Debug.Log ("PeerConnected event fired with peerId: " + peerId);
	}
	
	public static void onPeerDisconnect (string peerId)
	{
		Debug.Log ("PeerDisconnected event fired with peerId: " + peerId);
	}
	
	public static void receivedConnectionRequestFromPeer (string peerId)
	{
		Debug.Log ("receivedConnectionRequestFromPeer: " + peerId);
	}
	
	public static void peerBecameAvailable (string peerId)
	{
		Debug.Log ("peerBecameAvailable: " + peerId);
	}
	
	public static void peerBecameUnavailable (string peerId)
	{
		Debug.Log ("peerBecameUnavailable: " + peerId);
	}
	
	// Multiplayer classic callbacks
	public static void playerConnected (string playerId)
	{
		// Sets the screen to battle before starting it, then calls EnvioInformacionMultiPlayer.
		Debug.Log ("11player connected: " + playerId);
		
		
		JuegoManager.Pantalla = Configuration.IntBatalla;
		BattleManager.IniciaBatallaMultijugador (12, "multiplayer", playerId, -1);
		
		BattleManager.EnvioInformacionMultiPlayer ();
	}
	
	public static void playerConnectionFailed (string playerId)
	{
		Debug.Log ("3434playerConnectionFailed: " + playerId);
		Alert.HideAlertLoad ();
		
	}
				 
	public static void playerDisconnected (string playerId)
	{
		Debug.Log ("222player disconnected: " + playerId);
		Alert.HideAlertLoad ();
		
	}
	
	public static void findMatchFinished (int playerId)
	{
		Debug.Log ("333player findMatchFinished: " + playerId);
				
		
	}
	
	public static void matchmakerFoundMatch (int playerId)
	{
		Debug.Log ("matchmakerFoundMatch" + playerId);
		Alert.ShowAlertLoad (Configuration.MenuMultiPlayer_Position);
		
		Debug.Log ("44444player matchmakerFoundMatch: " + playerId);
		
		// Only a playerId of 0 starts the battle, always with the fixed id "G:999999999"; for
		// other values the loading alert stays up.
		if (playerId == 0) {
			Debug.Log ("0 COUNT " + playerId);
			playerConnected ("G:999999999");
		}
	
	}
	
	public static void friendRequestControllerFinished ()
	{
		
		Debug.Log ("55555player friendRequestControllerFinished: ");
	}
	
	public static void findMatchFailed (string playerId)
	{
		Debug.Log ("66666player findMatchFailed: " + playerId);
		// Failures hide the loading alert; the cancellation handlers below only log.
		Alert.HideAlertLoad ();
	}
	
	public static void matchmakerFailedEvent (string playerId)
	{
		Debug.Log ("7777player matchmakerFailedEvent: " + playerId);
		Alert.HideAlertLoad ();
	}
	
	/// <summary>
	/// Overload that takes the player id; like the parameterless one, it only logs.
	/// </summary>
	public static void friendRequestControllerFinished (string playerId)
	{
		Debug.Log ("88888player friendRequestControllerFinished: " + playerId);
		
	
	}
	
	public static void onPeerPickerCanceled ()
	{
		Debug.Log ("99999PeerPickerCancelled event fired ");
	
	}
	
	public static void matchmakerCancelled ()
	{
		Debug.Log ("10101matchmakerCancelled");
		
	}
	
	
	public static void inviteRequestWasReceived ()
	{
		Debug.Log ("131313inviteRequestWasReceived");
		BattleManager.EnvioInformacionMultiPlayer ();
		GameCenterMultiplayerBinding.showMatchmakerWithMinMaxPlayers (2, 2);
		
		// Invites always play the friends cup; if none is configured, UltimoIdLevel becomes null
		// before the battle starts through playerConnected.
		UltimoIdLevel = DameFriendCup ();
		
		playerConnected ("G:999999999");
	}
	
}
