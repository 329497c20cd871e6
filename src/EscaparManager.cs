/*
 * Runs a Simon-style memory game that decides whether an escape from battle succeeds. Start sets
 * the sequence length from how much higher the opponent's pet VE is than the player's, clamps it
 * to 4..15, fills the sequence with random digits 0 to 4 and stops the background music. Update
 * first plays the sequence, flashing and sounding one button per second. It then checks each value
 * placed in BotonClick against the next digit. A mismatch restores the earlier battle state and
 * destroys this object, while a completed run waits one second and calls BattleManager.huir.
 */
using UnityEngine;

public class EscaparManager : MonoBehaviour
{
	public GameObject BotonSim;
	public GameObject BotonBrillo;
	private GameObject[] BotonesArray = new GameObject[10];
	
	private float VelocidadTiempo;
	private float TiempoActual;
	
	public static string Cadena;
	
	private int BotonActual;
	private int NumeroBotones;
	private float AnchoBoton;
	
	private Color[] colores = new Color[10];
	private string[] Sonidos = new string[10];
	
	private bool SimonSuena;
	private bool SimonEscucha;
	
	private int OldBoton;
	
	public string BotonClick;
	
	private GameObject DestruyeInstantiate;
	
	private int DiferenciaVE;
	
	private int LongitudCadena;
	
	private GameObject Musica;
	
	private int DiferenciaStatica = 255;
	
	private bool HuirExit;
	private float ContadorExit;
	
	void Start()
	{
		// For example, VE 9 against 3 gives 6 digits. A difference of 20 is clamped to 15, and any
		// non-positive difference gives 4.
		DiferenciaVE = BattleManager.Player2.getCurrentPet().VE - BattleManager.usuario.getCurrentPet().VE;
		
		if(DiferenciaVE > 0)
		{
			LongitudCadena = DiferenciaVE;
		}
		
		if(DiferenciaVE <= 0)
		{
			LongitudCadena = 4;
		}
		
		if(LongitudCadena < 4) //Si la longitud es menor que 4 la hacemos a 4
		{
			LongitudCadena = 4;
		}	
		
		if(LongitudCadena > 15) //Si la longitud es mayor que 15 la hacemos a 15
		{
			LongitudCadena = 15;
		}	
		
		VelocidadTiempo = 1;
		
		Cadena = string.Empty;
		
		for (int i = 0; i < LongitudCadena ; i++) 
		{
			// Integer Random.Range excludes its upper bound, so each digit is 0..4, one for each
			// filled entry in BotonesArray and Sonidos.
			Cadena = Cadena + string.Empty +  Random.Range(0,5);
		}
		
		// -1 means no digit has been shown yet. The same index is then reused as the position of
		// the player's next expected input.
		BotonActual = -1;
		NumeroBotones = 5;
		AnchoBoton = 0.9f;
		
		colores[0] = Color.red;
		colores[1] = Color.green;
		colores[2] = Color.blue;
		colores[3] = Color.cyan;
		colores[4] = Color.magenta;
		colores[5] = Color.yellow;
		colores[6] = new Color(0.2f, 0.3f, 0.4f);
		colores[7] = new Color(1.0f, 1.0f, 0.4f);
		colores[8] = new Color(0.4f, 1.0f, 1.0f);
		colores[9] = new Color(0.2f, 0.8f, 0.6f);
		
		BotonesArray[0] = GameObject.Find ("SimBot0");
		BotonesArray[1] = GameObject.Find ("SimBot1");
		BotonesArray[2] = GameObject.Find ("SimBot2");
		BotonesArray[3] = GameObject.Find ("SimBot3");
		BotonesArray[4] = GameObject.Find ("SimBot4");
		
		Sonidos[0] = "S1";
		Sonidos[1] = "S2";
		Sonidos[2] = "S3";
		Sonidos[3] = "S4";
		Sonidos[4] = "S5";
		
		Musica = GameObject.Find ("Sonidos");
		Musica.audio.Stop();
		
	}
	
	
	void Update()
	{
		if(!SimonSuena)
		{
			TiempoActual += Time.deltaTime * 1;
			
			if(TiempoActual >= VelocidadTiempo)
			{
				if(BotonActual >= 0)// Cuando es menor que el primer boton no se ejecuta
				{
					OldBoton = int.Parse(Cadena[BotonActual].ToString());
				}
				
				TiempoActual = 0;
				BotonActual++;
				
				// Once the index passes the last digit, playback stops and listening starts. The
				// index is reset so that the first click advances it to 0.
				if(BotonActual > Cadena.Length-1)
				{
					Debug.Log("Fin EnseÃ±ar " + BotonActual + " --- " + Cadena.Length);
					SimonSuena = true;
					SimonEscucha = true;
					BotonActual = -1;
				}
				else
				{
					DestruyeInstantiate = Instantiate(BotonBrillo, BotonesArray[int.Parse(Cadena[BotonActual].ToString())].transform.position, Quaternion.Euler(0,0,0)) as GameObject;
					Destroy(DestruyeInstantiate, 0.5f);
					SoundsManager.PlayEffect(Sonidos[int.Parse(Cadena[BotonActual].ToString())]);
				}
				
			}
			
			// Clearing this every frame during playback discards any click made before listening
			// begins.
			BotonClick = string.Empty;
		}
		
		//---------L Hago Clicks-----//
		
		if(SimonEscucha)
		{
			if(BotonClick != string.Empty && BotonClick != null)
			{
				
				BotonActual++;
				
				if(int.Parse(BotonClick) == int.Parse(Cadena[BotonActual].ToString()))
				{
					DestruyeInstantiate = Instantiate(BotonBrillo, BotonesArray[int.Parse(BotonClick)].transform.position, Quaternion.Euler(0,0,0)) as GameObject;
					Destroy(DestruyeInstantiate, 0.5f);
					SoundsManager.PlayEffect(Sonidos[int.Parse(Cadena[BotonActual].ToString())]);
				}
				else
				{
					SoundsManager.PlayEffect("Fxmp3/Fail");
					JuegoManager.DesactivarTambores();
					Alert.showAlert( IdiomaManager.GetTextMulti("NoEscapar",20) );
					// The escape failed: the battle goes on from the state Escapar kept.
					BattleManager.estado = Escapar.Oldestado;
					Destroy(gameObject);
					Musica.audio.Play();
				}
				
				// Reaching the last digit ends listening and starts the one-second countdown to
				// the escape below.
				if(BotonActual >= Cadena.Length-1)
				{
					HuirExit = true;
					SimonEscucha = false;
				}
				
				BotonClick = string.Empty;
				
			}
		}
		
		//Si ha acabado la cadena exit
		if(HuirExit)
		{
			ContadorExit += Time.deltaTime * 1;
			
			if(ContadorExit >= 1)
			{
				JuegoManager.DesactivarTambores();
				BattleManager.huir();
				Destroy(gameObject);
				HuirExit = false;
				ContadorExit = 0;
			}
		}
		
	}
	
}
