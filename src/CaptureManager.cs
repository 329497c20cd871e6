/*
 * Runs a rhythm minigame for capturing the opponent's pet. LoadParametersCapture prepares the
 * capture screen, copies the opponent's current pet into PetCapture and then calls InitCaptura.
 * InitCaptura turns the pet's stat digits into a note sequence and spawns one falling ball per
 * note into ObjInfo, plus occasional decoy balls. Update is called per frame: it moves the balls,
 * fills the progress bar from m_score and ends the round as a capture (pet added and saved, then a
 * melody replays the notes) or as an escape (back to battle). checkClick scores a pressed ball by
 * how far it has fallen, and both endings reset the shared static state so the next InitCaptura
 * starts from zero.
 */
using System;
using UnityEngine;

public class CaptureManager : MonoBehaviour
{
	/// <summary>
	/// Pet being captured: LoadParametersCapture fills it from the opponent, InitCaptura reads its
	/// stats and Update adds it to the player on success.
	/// </summary>
	public static pet PetCapture;
	
	static CaptureManager capturemanager = null;
	static int countexcellent = 0;
	static int countgood = 0;
	static int countregular = 0;
	static int countbad = 0;
	/// <summary>
	/// Consecutive hits: checkClick increments it on a scored hit, and both a ball that falls past
	/// the zone in Update and an early press reset it to 0.
	/// </summary>
	static int m_combo = 0;
	/// <summary>
	/// Grade of the last scored hit (1 perfect, 2 great, 3 good), mirrored by m_last; a miss sets
	/// m_last to 0.
	/// </summary>
	static int m_bien = 0;
	static int m_last = 0;
	/// <summary>
	/// Points toward MinimoAciertos; checkClick adds 1, 2 or 3 per hit depending on the band the
	/// ball was in.
	/// </summary>
	static int m_score = 0;
	static int finalizado = 0;
	/// <summary>
	/// Fall speed in world units per second, set by InitCaptura and never below 3.
	/// </summary>
	static float vel;
	/// <summary>
	/// Best possible score, three points per generated note; decoy balls are not counted.
	/// </summary>
	static int MaximoAciertos;
	/// <summary>
	/// Score needed to capture, and also the denominator of the progress bar.
	/// </summary>
	static int MinimoAciertos;

	static float ygood = 322.45f;
	static int timegreat = 15;
	static int timegood = 45;
	static int timeregular = 75;
	static int multiplica = 3;
			
	/// <summary>
	/// Notes as "y:lane" strings, where entry i holds the note spawned at height 6+2i; entries past
	/// the note count stay empty.
	/// </summary>
	private static string[] flechas = new string[200];
	/// <summary>
	/// Live ball objects. InitCaptura fills slots 1..TotalFlechas and leaves slot 0 empty, which is
	/// why the loops run with i &lt;= TotalFlechas.
	/// </summary>
	private static GameObject[] ObjInfo = new GameObject[200];

	static float ClkTotalRangeY	= -2.4f;
	static float ClkTotalRangeYy = -4.4f;
	static float Fueras 		= -2f;
	/// <summary>
	/// Bands used by checkClick, from top to bottom: a ball between Regular (-2.4) and Regular2
	/// (-4.4) can be hit, Perfect is [-3.6,-3.2), Great bands sit on each side of it and Good bands
	/// lie outside those; Update destroys balls below Regular2.
	/// </summary>
	static float Regular 		= -2.4f;
	static float Regular1 		= -2.8f;
	static float Good 			= -3.2f;
	static float Perfect 		= -3.6f;
	static float Good2 			= -4.0f;
	static float Regular2 		= -4.4f;
	
	
	/// <summary>
	/// Count of balls spawned, decoys included. InitCaptura counts up from its current value, so it
	/// must be 0 when a round starts; both endings set it to 0.
	/// </summary>
	private static int TotalFlechas = 0;
	/// <summary>
	/// Running count of empty slots seen by Update since the last live ball.
	/// </summary>
	private static int ChkAct = 0;
	/// <summary>
	/// Set once any ball has moved, so an empty board is not read as an escape before anything has
	/// fallen.
	/// </summary>
	private static bool Activo = false;
	/// <summary>
	/// True once the round is decided by capture or escape; it stops ball movement and keeps the
	/// capture step from running twice.
	/// </summary>
	public static bool ActivoT = false;		
	/// <summary>
	/// When true, Update captures whatever the score; InitCaptura clears it.
	/// </summary>
	public static bool CazadoForzado = false;	
	public static bool Capturado = false;
	
	private static bool Perdido = false;
	/// <summary>
	/// Escape countdown measured in Update calls; see the decrement in Update.
	/// </summary>
	private static int FinTimer = 100;
	
	/// <summary>
	/// Update does nothing until this is true, and both endings set it back to false.
	/// </summary>
	public static bool IniciarCap = false;	

	/// <summary>
	/// Seconds between melody notes after a capture; FinTimM counts down to the next note.
	/// </summary>
	static float TimeNote = 0.3f;
	static float FinTimM = TimeNote;
	/// <summary>
	/// Index into flechas of the melody note last played.
	/// </summary>
	static int sxi;
	static bool Finalizar = false;

	
	private static string[] mapainfo = new string[2];
	
	/// <summary>
	/// X positions of the eight lanes, from lane 0 (BolaA) to lane 7 (BolaL); a note digit picks
	/// the lane.
	/// </summary>
	private static float PosBolaA = 198.97f;
	private static float PosBolaS = 200.75f;
	private static float PosBolaD = 202.64f;
	private static float PosBolaF = 204.56f;
	private static float PosBolaH = 206.44f;
	private static float PosBolaJ = 208.24f;
	private static float PosBolaK = 210.13f;
	private static float PosBolaL = 211.90f;

	
	/// <summary>
	/// Lane enable flags. InitCaptura sets each one from whether the player owns items 341 to 348
	/// in order, and checkClick scores only lanes whose flag is true.
	/// </summary>
	public static bool BolaA = false;
	public static bool BolaS = false;
	public static bool BolaD = false;
	public static bool BolaF = false;
	public static bool BolaH = false;
	public static bool BolaJ = false;
	public static bool BolaK = false;
	public static bool BolaL = false;

	
	private static bool BBA = false;
	private static bool BBS = false;
	private static bool BBD = false;
	private static bool BBF = false;
	private static bool BBH = false;
	private static bool BBJ = false;
	private static bool BBK = false;
	private static bool BBL = false;
	
	private static bool EnBBA = false;
	private static bool EnBBS = false;
	private static bool EnBBD = false;
	private static bool EnBBF = false;
	private static bool EnBBH = false;
	private static bool EnBBJ = false;
	private static bool EnBBK = false;
	private static bool EnBBL = false;

	
	/// <summary>
	/// These scene lookups run once, when the class's static fields are initialized, so the objects
	/// must already exist in the scene by then.
	/// </summary>
	public static GameObject PulsarTutorial = GameObject.Find(@"DTutorial");
	
	/// <summary>
	/// Progress bar whose x scale grows with m_score.
	/// </summary>
	private static GameObject Bvida = GameObject.Find(@"Brvida");
	
	/// <summary>
	/// Image of the pet being captured on the capture screen.
	/// </summary>
	private static GameObject PintaPet = GameObject.Find(@"Petimg");
	
	
	/// <summary>
	/// Set by checkClick when it shows the missing-item alert; while it is true, Update skips its
	/// whole body.
	/// </summary>
	public static bool OcarinaMsgT = false;
	private static GameObject AlertAlertasEnPantalla;
	private static int OcarinaMsgTimer = 150;
	
	/// <summary>
	/// When true during a capture ending, Update runs the capture cleanup; InitCaptura and
	/// LoadParametersCapture clear it.
	/// </summary>
	public static bool AlertPanelOut = false;
	private static float MaxOcarinaX;
	/// <summary>
	/// Counts presses on lanes the player has no item for. The alert shows when the count reaches
	/// 1, and the count wraps to 0 after 16, so the alert appears on the 1st, 17th, 33rd press and
	/// so on.
	/// </summary>
	private static int OcarinaMsg;
	
	private static bool nuevazona = false;

	private static bool CheckFunc = false;
	/// <summary>
	/// Object spawned for the capture melody, destroyed during cleanup.
	/// </summary>
	private static GameObject tifonMus;
	
	/// <summary>
	/// Distinct-pet count snapshot taken by InitCaptura and compared after a capture.
	/// </summary>
	public static int DistintosPets = 0;
	/// <summary>
	/// Index returned by addPet for the captured pet, later passed to the new-capture alert.
	/// </summary>
	private static int IdArrayPet = 0;
	
	private CaptureManager()
	{
		PetCapture = new pet();
		
	}
 
 	private static void getCaptureManager() {
      if (capturemanager == null) {
         capturemanager = new CaptureManager();
      }
   }


	/// <summary>
	/// Writes a non-negative int in target_base by repeated division, prepending each remainder;
	/// digits 10 and above become letters through +55 ('A' is 65). Bases outside 2..36 give an
	/// empty string, and base 10 is returned as is. Example: 12345 in base 4 gives remainders
	/// 1,2,3,0,0,0 and a final quotient of 3, so the result is "3000321".
	/// </summary>
	private static string PasarDeBase10(int number, int target_base) 
	{
		if (target_base < 2 || target_base > 36) { return string.Empty; }
		if (target_base == 10) { return number.ToString(); }
		int a = target_base;
		int n = number;
		int m;
		string code = string.Empty;
		while (n >= a) 
		{
			m = n % a;
			n /= a;
			if (m < 10) {
				code = m.ToString() + code;
			}else 
			{
				code = Convert.ToChar(m + 55).ToString() + code;
			}
		}
		// The last quotient is below the base and becomes the leading digit, so 0 yields "0".
		if (n < 10) 
		{
			code = n.ToString() + code;
		}else 
		{
			code = Convert.ToChar(n + 55).ToString() + code;
		}
		return code;
	}



	//funcion que pasa el string de la base original a la siguiente respetando los valores alfanumericos
	private static string baseConverter(string number, int ob, int nb) 
	{
		//cambia el 5 por el maximo numero entero que soporta el dispositivo
		int bc = 5;
		// Splits the decimal string into 5-digit chunks from the left plus a shorter tail and
		// converts each chunk separately. Every output character is therefore a digit of nb, but
		// the result is not the whole number converted. Example in base 4: "1234567" splits into
		// "12345" and "67", giving "3000321" + "1003". A chunk such as "00012" converts as 12, and
		// the input must be digits only or int.Parse throws.
		int veces = 0;
		int residuo = 0;
		if (number.Length > bc) 
		{
			veces = number.Length / bc;
			residuo = number.Length % bc;
		}else 
		{
			// Up to five digits fit in an int and are converted in one piece.
			return PasarDeBase10(int.Parse(number), nb);
		}

		string[] number_split = new string[veces + 1];
		string cc = string.Empty;

		for (int i = 0; i < veces; i++) 
		{
			number_split[i] = number.Substring(0 + i * bc, bc);
		}
		if (residuo > 0) 
		{
			// The tail chunk takes the last residuo characters and is counted as one more chunk
			// for the conversion loop.
			number_split[veces] = number.Substring(number.Length - residuo, residuo);
			veces++;
		}
		for (int i = 0; i < veces; i++) 
		{
			cc += PasarDeBase10(int.Parse(number_split[i]), nb);
		}

		number = cc;
		return number;
	}
	
	
	
	
	
	/// <summary>
	/// Scales its work by Time.deltaTime, so it is meant to be called once per frame; the body runs
	/// only while a round is active and no missing-item alert is pending.
	/// </summary>
	public static void Update()
	{
		if (IniciarCap && !OcarinaMsgT)
		{
		
			// Moves each live ball down by vel times the frame time while the round is undecided;
			// a ball below Regular2 was not hit in time, so it is destroyed and the combo resets.
			for (int i=0;i<=TotalFlechas;i++)
			{			  
				if (ObjInfo[i] != null && !ActivoT)
				{					
					Transform T = ObjInfo[i].transform;			
					Activo = true;
					ChkAct = 0;
					Vector3 Velocidad = T.position;
					Velocidad.y = T.position.y - (Time.deltaTime * vel);
					T.position = Velocidad;
					if (T.position.y < Regular2)
					{				
						m_combo = 0;
						m_last = 0;
						Flechas.Destruct(ObjInfo[i]);	
					}
				}else
				{				
					// ChkAct counts empty slots, is reset by any live one and carries over between
					// calls. It reaches TotalFlechas+1 once a pass finds no live ball, and after
					// Activo, without a capture, that is an escape.
					ChkAct++;
					if (ChkAct == TotalFlechas + 1 && Activo && !Capturado)
					{
					
						ActivoT = true;
						Perdido = true;
						Flechas.Instacia("EscapedAlert", 205.3246f, 0, 4);						
					}
				}
			}
			Transform grow = Bvida.transform;
			Vector3 scaleme = grow.localScale;
			// Bar width is the fraction of MinimoAciertos reached times the full width 0.6666657;
			// for example, m_score 15 of 45 gives 0.222. Scores past the target are clamped to
			// full width just below.
			scaleme.x = (m_score / (float)MinimoAciertos)*0.6666657f;
			grow.localScale = scaleme;
			if (grow.localScale.x > 0.6666657f)
			{
				Vector3 scalemin = grow.localScale;
				scalemin.x = 0.6666657f;
				grow.localScale = scalemin;
			}
			// Capture step; setting ActivoT inside it keeps it from running again in later frames.
			if (m_score >= MinimoAciertos || CazadoForzado)
			{
				if (!ActivoT)
				{
					
					if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 23)
					{
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
					}
				
					// The pet joins the player at full health, and the player data is saved right
					// after.
					PetCapture.PS = PetCapture.TOTAL_PS;
					IdArrayPet = UsersManager.Player.addPet(PetCapture);
					UsersManager.guardaPlayerGamePref();
					String zone = ZonesManager.getZonaWithID (BattleManager.zonnumero).Nombre;
					zone.Replace(" ", "%20");
					
					
				 	Flechas.Instacia("CachedAlert", 205.3246f, 0, 4);
					tifonMus = Flechas.InstaciaEnZero("CapturadoTifon", 205.249f, -2, 18);
					
					
					ActivoT = true;
					Capturado = true;
					sxi = 0;
					// The challenge check runs only when the distinct-pet count has changed since
					// InitCaptura's snapshot.
					if(DistintosPets != BattleManager.usuario.getnumberDistincPets())
					{
						DesafiosManager.CheckCapture(BattleManager.usuario.getnumberDistincPets());
					}
				}
			}			
			// Capture ending: every TimeNote seconds it plays the lane sound of flechas[sxi], then
			// the capture animation, then cleanup. The digits 0..7 map to the same sounds that
			// checkClick uses.
			if (Capturado)
			{
				FinTimM = FinTimM - Time.deltaTime; 
				if (FinTimM <= 0)
				{
					sxi++;
					// sxi is incremented before use, so notes 1 through TotalFlechas/3 play; with
					// TotalFlechas 30 that is flechas[1] to flechas[10].
					if (sxi <= TotalFlechas/3)
					{
						if (flechas[sxi] != string.Empty)
						{
								mapainfo = flechas[sxi].Split(':');
								if (mapainfo[1] == "0")
								{						
									SoundsManager.PlayEffect("do");
									FinTimM = TimeNote; 
								}else if (mapainfo[1] == "1")
								{
									SoundsManager.PlayEffect("re");
									FinTimM = TimeNote; 
								}else if (mapainfo[1] == "2")
								{
									SoundsManager.PlayEffect("mi");
									FinTimM = TimeNote; 
								}else if (mapainfo[1] == "3")
								{
									SoundsManager.PlayEffect("fa");
									FinTimM = TimeNote; 
								}else if (mapainfo[1] == "4")
								{
									SoundsManager.PlayEffect("sol");
									FinTimM = TimeNote; 
								}else if (mapainfo[1] == "5")
								{
									SoundsManager.PlayEffect("la");
									FinTimM = TimeNote; 
								}else if (mapainfo[1] == "6")
								{
									SoundsManager.PlayEffect("si");
									FinTimM = TimeNote; 
								}else if (mapainfo[1] == "7")
								{
									SoundsManager.PlayEffect("domayor");
									FinTimM = TimeNote; 
								}								
						}else
						{

						}
					}else
					{

						Flechas.Destruct(GameObject.Find("CapturadoTifon"));
						GameObject.Find(@"CapturarPet/Petimg").animation.Play("Captured1");
						Finalizar = true;
					}
				}
				// Any remaining balls are cleared on every frame of the capture ending.
				for (int i=0;i<=TotalFlechas;i++)
				{
					
					if (ObjInfo[i] != null)
					{	
						Flechas.Destruct(ObjInfo[i]);
					}
				}
				if (Finalizar)
				{
					AlertPanelOut = true;
				}
				// Capture cleanup: shows the new-capture alert, restores the images and resets
				// scores and flags for the next InitCaptura. Setting IniciarCap to false stops
				// Update.
				if (AlertPanelOut)
				{
					QuitarOcarinas();							
					Flechas.Destruct(tifonMus);
					Vector3 alert2CapturedPos = Configuration.CapturarPet_Position; 
					alert2CapturedPos.z = 1;
					Alert.AlertNewZoneCaptured(IdArrayPet, alert2CapturedPos);							
					JuegoManager.MoveCameraInmediate(Configuration.CapturarPet_Position);
					
					
					PintaPet.renderer.material.mainTexture =(Texture2D) Resources.Load("trns");			
					
					
					PintaPet.transform.localScale = new Vector3(0.4110234f, 1.233072f, 0.616536f);
					TotalFlechas = 0;
					m_combo = 0;
					m_bien = 0;
					m_last = 0;
					m_score = 0;
					ChkAct = 0;
					Activo = false;
					ActivoT = false;				
					Capturado = false;
					Perdido = false;
					FinTimer = 100;				
					IniciarCap = false;
					Finalizar = false;
					OcarinaMsg = 0;
					sxi = 0;	
					Transform grow2 = Bvida.transform;
					Vector3 scaleme2 = grow2.localScale;
					scaleme2.x = 0;					
					Bvida.transform.localScale = scaleme2;				
					SoundsManager.PlaySound("Fxmp3/Aventura");										
				}
			}
			// Escape ending: plays the escape animation and counts FinTimer down before returning
			// to battle.
			if (Perdido)
			{
				PintaPet.animation.Play("Escaped1");				
				// The cast back to int truncates, so any frame shorter than a second removes
				// exactly 1 (100 - 0.016 = 99.984 becomes 99). The countdown is therefore 100
				// calls the first time and 150 after the reset below.
				FinTimer = (int)(FinTimer - Time.deltaTime);
				
				// MODIFICACION PARA TUTORIAL
				if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 24)
				{
					// When the pet escapes, tutorial step 24 is sent back to step 16.
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum = 16;
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
				}
				
				// Returns to the battle screen with the opponent's next attack already chosen,
				// then resets the round state just as the capture cleanup does.
				if (FinTimer <= 0)
				{
				
					PintaPet.renderer.material.mainTexture = (Texture2D)Resources.Load("trns");    
					PintaPet.transform.localScale = new Vector3(0.4110234f, 1.233072f, 0.616536f);
					JuegoManager.Pantalla = Configuration.IntBatalla;		
					JuegoManager.MoveCamera(Configuration.Batalla_Position, 5);					
					BattleManager.nextattack2 = BattleManager.Player2.getCurrentPet().getRandAttack();
					BattleManager.estado = "attacknow22";
					QuitarOcarinas();				
					TotalFlechas = 0;
					m_combo = 0;
					m_bien = 0;
					m_last = 0;
					m_score = 0;
					ChkAct = 0;
					Activo = false;
					ActivoT = false;				
					Capturado = false;					
					Perdido = false;
					FinTimer = 150;				
					IniciarCap = false;
					OcarinaMsg = 0;		
					Transform grow2 = Bvida.transform;
					Vector3 scaleme2 = grow2.localScale;
					scaleme2.x = 0;					
					Bvida.transform.localScale = scaleme2;
					SoundsManager.PlaySound("petedit");	
				}
			}
	
		}else
		{
		}
	}
	private static void ChekeaCapturaWeb()
	{
		for (int i=0;i<=TotalFlechas;i++)
		{   
			if (ObjInfo[i] != null )
			{
				if (ObjInfo[i].transform.position.y <= -2)
				{
					if (BBA && !EnBBA && ObjInfo[i].transform.name == "BolaA")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBA = true;
					}
					if (BBS && !EnBBS && ObjInfo[i].transform.name == "BolaS")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBS = true;
					}
					if (BBD && !EnBBD && ObjInfo[i].transform.name == "BolaD")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBD = true;
					}
					if (BBF && !EnBBF && ObjInfo[i].transform.name == "BolaF")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBF = true;
					}
					if (BBH && !EnBBH && ObjInfo[i].transform.name == "BolaH")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBH = true;
					}
					if (BBJ && !EnBBJ && ObjInfo[i].transform.name == "BolaJ")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBJ = true;
					}
					if (BBK && !EnBBK && ObjInfo[i].transform.name == "BolaK")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBK = true;
					}
					if (BBL && !EnBBL && ObjInfo[i].transform.name == "BolaL")
					{
						checkClick(ObjInfo[i].transform);					
						EnBBL = true;
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// Prepares a round from PetCapture, which must be set first: it resets the bar, loads the pet
	/// image, derives speed and lanes from the stats, builds the note list and spawns the balls.
	/// </summary>
	public static void InitCaptura()
	{
		CazadoForzado = false;
		DistintosPets = BattleManager.usuario.getnumberDistincPets();
		AlertPanelOut = false;
		nuevazona = false;
		Transform grow = Bvida.transform;
		Vector3 scaleme = grow.localScale;
		scaleme.x = 0;
		Bvida.transform.localScale = scaleme;
		
		int maximonotas = 3;		
		// The image copied from battle is replaced by the pet's own resource, recoloured with
		// ColorCazado.
		PintaPet.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+PetCapture.id_pet);	
		PintaPet.renderer.material.mainTexture = pet.CambiarColor((Texture2D) PintaPet.renderer.material.mainTexture, PetCapture.ColorCazado, false);
		
		
		// Concatenating with string.Empty joins the decimal digits of the stats with no separators
		// (PS appears twice); these digits become the notes.
		string capturedata =  string.Empty + PetCapture.id_pet + string.Empty + PetCapture.level + string.Empty + PetCapture.PS + string.Empty + PetCapture.PS + string.Empty + PetCapture.AT+ string.Empty + PetCapture.DF+ string.Empty + PetCapture.VE+ string.Empty + PetCapture.AT_EXP+ string.Empty + PetCapture.DF_EXP;
		string capcambio;
		
		
		// PS/TOTAL_PS is the health fraction, so potionbase scales with health up to 100*level at
		// full health. Level 50 at full health gives 5000, so vel = 5000/150 =
		// 33.
		int potionbase = (int)(((PetCapture.PS / (float)PetCapture.TOTAL_PS) * 100) * PetCapture.level);
		float multiplicadorcapture = 1;
		if (PetCapture.stat == 1)
		{			
			multiplicadorcapture = JuegoManager.MultiplicadorCaptureFrozen;				
		}else if(PetCapture.stat == 2)
		{	
			multiplicadorcapture = JuegoManager.MultiplicadorCaptureAsleep;
		}else if(PetCapture.stat == 3)
		{	
			multiplicadorcapture = JuegoManager.MultiplicadorCapturePoisoned;
		}else if(PetCapture.stat == 4)
		{			
			multiplicadorcapture = JuegoManager.MultiplicadorCaptureParalyzed;
		}else if(PetCapture.stat == 5)
		{			
			multiplicadorcapture = JuegoManager.MultiplicadorCaptureBurned;
		}
					
		// Integer division happens before the float assignment, so a potionbase of 449 gives 2,
		// which is then raised to the floor of 3.
		vel = potionbase / 150;
		if (vel < 3 )
		{
			vel = 3 ;
		}
		// A higher level uses a larger base, which means more distinct digits and more lanes: over
		// 60 gives base 8, over 45 base 7, over 25 base 6, over 15 base 5, and anything else base
		// 4. maximonotas equals the base, so every digit names an existing lane.
		if (PetCapture.level > 60)
		{
		   capcambio = baseConverter(capturedata, 10, 8);
		   maximonotas = 8;
		}else if (PetCapture.level > 45)
		{
		   capcambio = baseConverter(capturedata, 10, 7);
		   maximonotas = 7;
		}else if (PetCapture.level > 25)
		{
		   capcambio = baseConverter(capturedata, 10, 6);
		   maximonotas = 6;
		}else if (PetCapture.level > 15)
		{
		   capcambio = baseConverter(capturedata, 10, 5);
		   maximonotas = 5;
		}else
		{
		   capcambio = baseConverter(capturedata, 10, 4);
		   maximonotas = 4;
		}
		// Clears all 200 entries so that entries past the new notes are empty.
		for (int i= 0;i<flechas.Length;i++)
		{
			flechas[i] = string.Empty;
			
		}
		
		// All lanes start disabled and are enabled only by owning the matching item.
		BolaA = false;
	BolaS = false;
	BolaD = false;
	BolaF = false;
	BolaH = false;
	BolaJ = false;
	BolaK = false;
	BolaL = false;
	
			
		if (UsersManager.Player.TieneObjeto(341))
		{
			BolaA = true;			
		}
		if (UsersManager.Player.TieneObjeto(342))
		{
			BolaS = true;			
		}
		if (UsersManager.Player.TieneObjeto(343))
		{
			BolaD = true;			
		}
		if (UsersManager.Player.TieneObjeto(344))
		{
			BolaF =true;			
		}
		if (UsersManager.Player.TieneObjeto(345))
		{
			BolaH = true;			
		}
		if (UsersManager.Player.TieneObjeto(346))
		{
			BolaJ = true;			
		}
		if (UsersManager.Player.TieneObjeto(347))
		{
			BolaK = true;			
		}
		if (UsersManager.Player.TieneObjeto(348))
		{
			BolaL = true;			
		}
		
		
		// Doubling the digit string doubles both the notes and MaximoAciertos.
		string maximomensaje = capcambio + capcambio; // no importa lo que diga la teoria un codigo puede tener repetidos....	
		string mensajefinal = maximomensaje;
		
		// Decoy threshold: a decoy is added when a roll in 1..199 exceeds it. An exp_base of 100
		// gives 160, so 39 of 199 rolls add one; an exp_base of 61 or less puts it at 199 or
		// above, and no decoys spawn.
		int potionaguardar = 260-(PetCapture.exp_base);
		
		
		// Three points per note, the Perfect value in checkClick.
		MaximoAciertos = (mensajefinal.Length * 3);
		// PS/TOTAL_PS is the health fraction, so the threshold scales with health. With
		// MaximoAciertos 60 the threshold runs from 30 at no health to 60 at full health.
		MinimoAciertos = (int)Mathf.Round( MaximoAciertos/2 + ((MaximoAciertos/2) * (PetCapture.PS/(float)PetCapture.TOTAL_PS)) );
		
		
		// Note i becomes "y:digit" with y = 6+2i, so notes are 2 units apart and arrive in order;
		// for example, digit '3' at i=0 gives "6:3".
		for (int i=0;i < mensajefinal.Length;i++)
		{
			flechas[i] = string.Empty+(i*2+6)+@":"+mensajefinal[i]+string.Empty;
		}
		
    	int ix = flechas.Length;
      int flr= 0;
      int pt = 0;
	  String textobjeto = string.Empty;
	  int im;
	  int dd;
	  int pk;
	  int obnumero = 0;
	  float obpos = 0.0f;

		
		// Note balls are spawned from these loaded prefabs, while decoys are spawned by name
		// instead.
		GameObject BolaAocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaA"); 
		GameObject BolaSocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaS"); 
		GameObject BolaDocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaD"); 
		GameObject BolaFocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaF"); 
		GameObject BolaHocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaH"); 
		GameObject BolaJocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaJ"); 
		GameObject BolaKocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaK"); 
		GameObject BolaLocarina=(GameObject)Resources.Load("PrefabsFlechas/BolaL"); 
		
		
		// TotalFlechas is incremented before each store, so balls fill ObjInfo from slot 1. With
		// at most one decoy per note, the note count must stay under 100 to fit the 200 slots.
		for (int i= 0;i<flechas.Length;i++)
		{ 
			int randnumotra = UnityEngine.Random.Range(1,200);	
			if (flechas[i] != string.Empty)
			{	
				mapainfo = flechas[i].Split(':');
				
				TotalFlechas++;
				if (mapainfo[1] == "0")
				{
					// The name given here is what checkClick matches to find the lane.
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaAocarina, "BolaA" , PosBolaA , int.Parse(mapainfo[0]), 4);
				}
				else if (mapainfo[1] == "1")
				{
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaSocarina, "BolaS" , PosBolaS , int.Parse(mapainfo[0]), 4);
				}
				else if (mapainfo[1] == "2")
				{
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaDocarina, "BolaD" , PosBolaD , int.Parse(mapainfo[0]), 4);
				}
				else if (mapainfo[1] == "3")
				{
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaFocarina, "BolaF" , PosBolaF , int.Parse(mapainfo[0]), 4);
				}
				else if (mapainfo[1] == "4")
				{
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaHocarina, "BolaH" , PosBolaH , int.Parse(mapainfo[0]), 4);
				}
				else if (mapainfo[1] == "5")
				{
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaJocarina, "BolaJ" , PosBolaJ , int.Parse(mapainfo[0]), 4);
				}
				else if (mapainfo[1] == "6")
				{
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaKocarina, "BolaK" , PosBolaK , int.Parse(mapainfo[0]), 4);
				}
				else if (mapainfo[1] == "7")
				{
					ObjInfo[TotalFlechas] = Flechas.InstaciaConGameObject(BolaLocarina, "BolaL" , PosBolaL , int.Parse(mapainfo[0]), 4);
				}
				// A decoy shares the note's height on a lane that is neither the note's lane nor
				// next to it. pt keeps its last value and is re-rolled only while it clashes; with
				// at least four lanes some lane always qualifies (lane 1 of four leaves only lane
				// 3).
				if (randnumotra > potionaguardar)				
				{
					TotalFlechas++;	
					// BolaA, BolaS, BolaD, BolaF, BolaH, BolaJ, BolaK, BolaL
					im = int.Parse(mapainfo[1].ToString());
					dd = int.Parse(mapainfo[1].ToString())+1;
					pk = int.Parse(mapainfo[1].ToString())-1;
					while (im == pt || dd == pt || pk == pt)
					{					
						pt = UnityEngine.Random.Range(0,maximonotas);
					}
					if (pt == 0)
					{
						textobjeto = "BolaA";					
						obpos = PosBolaA;						
					
					}
					else if (pt == 1)
					{
						textobjeto = "BolaS";						
						obpos = PosBolaS;						
						
					}
					else if (pt == 2)
					{
						textobjeto = "BolaD";						
						obpos = PosBolaD;						
					
					}
					else if (pt == 3)
					{
						textobjeto = "BolaF";						
						obpos = PosBolaF;						
					
					}
					else if (pt == 4)
					{
						textobjeto = "BolaH";						
						obpos = PosBolaH;						
					
					}
					else if (pt == 5)
					{
						textobjeto = "BolaJ";						
						obpos = PosBolaJ;						
					
					}
					else if (pt == 6)
					{
						textobjeto = "BolaK";						
						obpos = PosBolaK;						
					
					}
					else if (pt == 7)
					{
						textobjeto = "BolaL";						
						obpos = PosBolaL;						
					
					}
					ObjInfo[TotalFlechas] = Flechas.Instacia(textobjeto, obpos, int.Parse(mapainfo[0]), 4);
				}
			}
			
		 }
		
		SoundsManager.PlaySound("Fxmp3/TerapetsSongCaptura");
		
	Alert.showAlertChooseCapture(PetCapture);


	}
	
  private static void QuitarOcarinas()
  {
 }

  /// <summary>
  /// Judges a pressed ball by its height. Names not starting with 'B' or 'o' are ignored, and a
  /// ball below Regular2 gets no response. A ball above Regular is an early press: it is destroyed,
  /// the combo breaks and no points are given. A ball on a lane whose flag is off scores nothing
  /// and counts toward the missing-item alert.
  /// </summary>
  public static void checkClick(Transform ObjClk)
  {
  			float yobject = ObjClk.transform.position.y;
			string objeto = ObjClk.transform.name;
			if (objeto[0].ToString() != "B" && objeto[0].ToString() != "o")
			{
				return;
			}
			
			
			

			// Hit zone: this first block plays the lane's sound before the band is judged below.
			if (yobject <= Regular && yobject >= Regular2)
			{
				
				
				if (objeto == "BolaA" && BolaA)
				{							
					SoundsManager.PlayEffect("do"); 
					Flechas.Destruct(ObjClk.transform.gameObject);	
				}
				else if (objeto == "BolaS" && BolaS)
				{							
					SoundsManager.PlayEffect("re");
					Flechas.Destruct(ObjClk.transform.gameObject);	
				}
				else if (objeto == "BolaD" && BolaD)
				{							
					SoundsManager.PlayEffect("mi");
					Flechas.Destruct(ObjClk.transform.gameObject);	
				}
				else if (objeto == "BolaF" && BolaF)
				{							
					SoundsManager.PlayEffect("fa");  
					Flechas.Destruct(ObjClk.transform.gameObject);	
				}
				else if (objeto == "BolaH" && BolaH)
				{							
					SoundsManager.PlayEffect("sol");
					Flechas.Destruct(ObjClk.transform.gameObject);	
				}
				else if (objeto == "BolaJ" && BolaJ)
				{							
					SoundsManager.PlayEffect("la");
					Flechas.Destruct(ObjClk.transform.gameObject);	
				}
				else if (objeto == "BolaK" && BolaK)
				{							
					SoundsManager.PlayEffect("si");
					Flechas.Destruct(ObjClk.transform.gameObject);	
				}
				else if (objeto == "BolaL" && BolaL)
				{							
					SoundsManager.PlayEffect("domayor");
				}
				
				
				// The bands are checked from the top; a ball at y = -3.4 falls in [-3.6,-3.2) and
				// scores 3.
				if (yobject < Regular && yobject >= Regular1)
				{
					if (
						(objeto == "BolaA" && BolaA) ||
						(objeto == "BolaS" && BolaS) ||
						(objeto == "BolaD" && BolaD) ||
						(objeto == "BolaF" && BolaF) ||
						(objeto == "BolaH" && BolaH) ||
						(objeto == "BolaJ" && BolaJ) ||
						(objeto == "BolaK" && BolaK) ||
						(objeto == "BolaL" && BolaL)
						
					)//FIN CHEQUEO
					{				
			    		Flechas.Instacia("GoodAlert", ObjClk.transform.position.x,yobject, 4);
						m_combo++;
						m_bien = 3;
						m_last = 3;
						m_score ++;
						Flechas.Destruct(ObjClk.transform.gameObject);	
					}else
					{
						// OcarinaMsg decides when the alert repeats, and setting OcarinaMsgT
						// pauses Update while the alert is up.
						OcarinaMsg++;
						if (OcarinaMsg == 1)
						{
							
													Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina", 30));
							
							OcarinaMsgT = true;
						}
						if (OcarinaMsg > 15)
						{
							OcarinaMsg = 0;
						}
						SoundsManager.PlayEffect("Fxmp3/Fail");
					}
					
				}
				else if (yobject < Regular1  && yobject >= Good)
				{
					if (
						(objeto == "BolaA" && BolaA) ||
						(objeto == "BolaS" && BolaS) ||
						(objeto == "BolaD" && BolaD) ||
						(objeto == "BolaF" && BolaF) ||
						(objeto == "BolaH" && BolaH) ||
						(objeto == "BolaJ" && BolaJ) ||
						(objeto == "BolaK" && BolaK) ||
						(objeto == "BolaL" && BolaL)
						
					)//FIN CHEQUEO
					{				
						Flechas.Instacia("GreatAlert",ObjClk.transform.position.x, yobject, 4);
						m_combo++;
						m_bien = 2;					
						m_last = 2;
						m_score += 2;						
						Flechas.Destruct(ObjClk.transform.gameObject);	
					}else
					{
						OcarinaMsg++;
						if (OcarinaMsg == 1)
						{
							
													Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina", 30));
							
							OcarinaMsgT = true;
						}
						if (OcarinaMsg > 15)
						{
							OcarinaMsg = 0;
						}
						SoundsManager.PlayEffect("Fxmp3/Fail");
					}
					
				}else 
				if (yobject < Good && yobject >= Perfect)
				{
					if (
						(objeto == "BolaA" && BolaA) ||
						(objeto == "BolaS" && BolaS) ||
						(objeto == "BolaD" && BolaD) ||
						(objeto == "BolaF" && BolaF) ||
						(objeto == "BolaH" && BolaH) ||
						(objeto == "BolaJ" && BolaJ) ||
						(objeto == "BolaK" && BolaK) ||
						(objeto == "BolaL" && BolaL)
						
					)//FIN CHEQUEO
					{				
						Flechas.Instacia("PerfectAlert",ObjClk.transform.position.x, yobject, 4);
						m_combo++;
						m_bien = 1;					
						m_last = 1;
						m_score += 3;						
						Flechas.Destruct(ObjClk.transform.gameObject);	
					}else
					{
						OcarinaMsg++;
						if (OcarinaMsg == 1)
						{
							
													Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina", 30));
							
							OcarinaMsgT = true;
						}
						if (OcarinaMsg > 15)
						{
							OcarinaMsg = 0;
						}
						SoundsManager.PlayEffect("Fxmp3/Fail");
					}					
				}else 
				if (yobject < Perfect && yobject >= Good2)
				{
					if (
						(objeto == "BolaA" && BolaA) ||
						(objeto == "BolaS" && BolaS) ||
						(objeto == "BolaD" && BolaD) ||
						(objeto == "BolaF" && BolaF) ||
						(objeto == "BolaH" && BolaH) ||
						(objeto == "BolaJ" && BolaJ) ||
						(objeto == "BolaK" && BolaK) ||
						(objeto == "BolaL" && BolaL)
						
					)//FIN CHEQUEO
					{				
						Flechas.Instacia("GreatAlert",ObjClk.transform.position.x, yobject, 4);
						m_combo++;
						m_bien = 2;					
						m_last = 2;
						m_score += 2;						
						Flechas.Destruct(ObjClk.transform.gameObject);	
					}else
					{
						OcarinaMsg++;
						if (OcarinaMsg == 1)
						{
							
													Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina", 30));
							
							OcarinaMsgT = true;
						}
						if (OcarinaMsg > 15)
						{
							OcarinaMsg = 0;
						}
						SoundsManager.PlayEffect("Fxmp3/Fail");
					}					
				}else
				if (yobject < Good2 && yobject >= Regular2)
				{
					if (
						(objeto == "BolaA" && BolaA) ||
						(objeto == "BolaS" && BolaS) ||
						(objeto == "BolaD" && BolaD) ||
						(objeto == "BolaF" && BolaF) ||
						(objeto == "BolaH" && BolaH) ||
						(objeto == "BolaJ" && BolaJ) ||
						(objeto == "BolaK" && BolaK) ||
						(objeto == "BolaL" && BolaL)
						
					)//FIN CHEQUEO
					{				
						Flechas.Instacia("GoodAlert",ObjClk.transform.position.x, yobject, 4);
						m_combo++;
						m_bien = 3;					
						m_last = 3;
						m_score ++;						
						Flechas.Destruct(ObjClk.transform.gameObject);	
					}else
					{
						OcarinaMsg++;
						if (OcarinaMsg == 1)
						{
							
													Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina", 30));
							
							OcarinaMsgT = true;
						}
						if (OcarinaMsg > 15)
						{
							OcarinaMsg = 0;
						}
						SoundsManager.PlayEffect("Fxmp3/Fail");
					}					
				}
				
				
				
			 	
			}else 
			if (yobject > Regular)
			{		
				
				
				
				if (
					(objeto == "BolaA" && BolaA) || 
					(objeto == "BolaS" && BolaS) ||
					(objeto == "BolaD" && BolaD) ||
					(objeto == "BolaF" && BolaF) ||
					(objeto == "BolaH" && BolaH) ||
					(objeto == "BolaJ" && BolaJ) ||
					(objeto == "BolaK" && BolaK) ||
					(objeto == "BolaL" && BolaL)
					
				)//FIN CHEQUEO
				{
				
					SoundsManager.PlayEffect("Fxmp3/Fail");
					Flechas.Destruct(ObjClk.transform.gameObject);
					m_combo = 0;			
					m_last = 0;
				}else
				{
					
					OcarinaMsg++;
					if (OcarinaMsg == 1)
					{
						
													Alert.showAlert(IdiomaManager.GetTextMulti("NoTienesOcarina", 30));
						
						OcarinaMsgT = true;
					}
					if (OcarinaMsg > 15)
					{
						OcarinaMsg = 0;
					}
					SoundsManager.PlayEffect("Fxmp3/Fail");
				}
				
			}
  }
  /// <summary>
  /// Entry point of a capture: moves camera1 to the capture screen while keeping its z, copies the
  /// enemy and player images, colour and background from the battle scene, plays the entry
  /// animations and switches Pantalla.
  /// </summary>
  public static void LoadParametersCapture()
		{
		    
			GameObject CapturarPet = GameObject.Find(@"CapturarPet");
			GameObject Batalla = GameObject.Find(@"Batalla");
			Vector3 posi = JuegoManager.camara1.transform.position;
			posi.x = Configuration.CapturarPet_Position.x;
			posi.y = Configuration.CapturarPet_Position.y;
			JuegoManager.camara1.transform.position = posi;
		
			CapturarPet.transform.Find("Petimg").renderer.material.mainTexture = Batalla.transform.Find("PetPlayer2/viewbattlescene.enemyimagen").renderer.material.mainTexture; 
			CapturarPet.transform.Find("Petimg").renderer.material.color = Batalla.transform.Find("PetPlayer2/viewbattlescene.enemyimagen").renderer.material.color; 		
			CapturarPet.transform.Find("PetimgPlayer").renderer.material.mainTexture = Batalla.transform.Find("PetPlayer1/viewbattlescene.currentpetimagen").renderer.material.mainTexture; 
			CapturarPet.transform.Find("FondoCapturar").renderer.material.mainTexture = Batalla.transform.Find("Nuevo_Fondo").renderer.material.mainTexture; 

			
			CapturarPet.transform.Find("Petimg").animation.Play("EntradaPetEnemy");
			CapturarPet.transform.Find("PetimgPlayer").animation.Play("EntradaPetPlayer");
			
			JuegoManager.Pantalla = Configuration.IntCaptura;
			AlertPanelOut = false;
			
			
			
			// PetCapture must be assigned before InitCaptura, which reads its id, stats and
			// colour.
			PetCapture = PetsManager.CopiaMascota(BattleManager.Player2.getCurrentPet());
					
			InitCaptura();			
		}
	
}
