/*
 * Runs the hospital healing countdown and the heal-now path. OnMouseDown passes several gates,
 * then sets CuentaAtras and TotalSegundos and starts counting. Update decreases the count each
 * frame, shows minutes and seconds, and scales each pet's life bar by the fraction healed. At
 * zero, or once CurarAhoraConDinero sets CurarAhoraMismo, CurarYa heals the pets, fills the bars,
 * saves the player and shows the cured alert.
 */
using UnityEngine;
using System.Collections.Generic;

public class HospitalManager : MonoBehaviour
{
	/// <summary>
	/// Set by OnMouseDown and cleared when the countdown ends. While it is true, OnMouseDown does
	/// not restart the countdown.
	/// </summary>
	private bool startCounting = false;
	private int last_cuenta_atras;
	
	public static float CuentaAtras = 0; 
	
	public int NumPet = 0;
	public int EstadoAtk = 0;
	
	private bool Contando = false;

	public static bool MostrandoAlertCurar = false;
	public static bool CurarAhoraMismo = false;
	
	public static GameObject PulsarTutorial;
	
	public bool ActiveAnimations = false;
	private int ContandoAnim = 0;
	
	private GameObject TiempoHospital = null;
	private GameObject VidaHospital = null;
	
	private float TotalSegundos = 0;
	
	void Start () {
		PulsarTutorial = GameObject.Find ("DTutorial");
		TiempoHospital = GameObject.Find ("Tiempo_Pet");
		VidaHospital = GameObject.Find ("PantallaHospital/Plataformas");
	}

	void Update () {
		if (startCounting) {
		
			// The value is read before the decrement. For example, 125.4 left rounds to 125 and
			// shows as "2:5s", because seconds are not zero-padded.
			last_cuenta_atras = (int)(Mathf.Round (CuentaAtras));
			
			if (CuentaAtras > 0) {
				
				CuentaAtras -= Time.deltaTime;
				
				//copiarlo a la pantalla
				TiempoHospital.GetComponent<TextMesh>().text = ((last_cuenta_atras%3600)/60).ToString() + ":" + ((last_cuenta_atras%3600)%60).ToString() + "s";
				
				//ponemos las medidas de los pets
				for(int i = 0; i < UsersManager.getPlayer().Pets.Length; i++){
					// Bar x scale is (TotalSegundos − remaining)/TotalSegundos. With 200 total and
					// 150 left it is 0.25, and it rises toward 1 as the count nears zero.
					if(UsersManager.getPlayer().Pets[i].id_pet != 0 && i < 6){
						//medida del pet segun cuantos segundos curados
						VidaHospital.transform.Find ("VidaPet"+(i+1)).transform.localScale = new Vector3(((TotalSegundos-last_cuenta_atras)/TotalSegundos), VidaHospital.transform.Find ("VidaPet"+(i+1)).transform.localScale.y, VidaHospital.transform.Find ("VidaPet"+(i+1)).transform.localScale.z);
					}
				}
				
			}
			else
			{
				CurarYa();
				SoundsManager.PlayEffect("aparecepet");

				ShowAlertCurados(1);

				startCounting = false;
			}
		}
		
		// This is checked on every frame regardless of startCounting. CurarYa clears the flag, so
		// each request heals once.
		if (CurarAhoraMismo)
		{
			CurarYa();	
			
		}
		
	}
	
	
	private void FinContador ()
	{
		
		TiempoHospital.GetComponent<TextMesh>().text = string.Empty;
		
		if(NumPet != 6){
			for (int a = 0; a < 6; a++)
			{
				if(UsersManager.Player.Pets[a].id_pet != 0){
					GameObject.Find ("PS_Pet"+(a+1)).GetComponent<TextMesh>().text = UsersManager.Player.Pets[a].TOTAL_PS + "/" + UsersManager.getPlayer().Pets[a].TOTAL_PS;
					
				}
			}
		}
		
		ShowAlertCurados(1);
		
		UsersManager.guardaPlayerGamePref();
		
		JuegoManager.IsHealing = false;
		
		startCounting = false;
	}

	void OnMouseDown ()
	{
		if (PulsarTutorial.transform.Find ("DialogoTutorial").GetComponent<BotonesTutorial> ().TutorialNum == 31) {
			
			PulsarTutorial.transform.Find ("DialogoTutorial").GetComponent<BotonesTutorial> ().Pulsando = true;
		}
		
		Debug.Log ("ESTOY PULSANDO PERO NO CURA");
		
		if (UsersManager.getPlayer().EstadoAtakesPets())
		{
			Debug.Log ("ESTADO DE PETS");
			if(HospitalManager.MostrandoAlertCurar == false){
				Debug.Log ("VARIABLE MOSTRAR ALERT DESACTIVADA");
				if (JuegoManager.Move == false)
				{
					Debug.Log ("LACAMARA NO SE MUEVE");
					if(startCounting == false){
						
						Debug.Log ("NO ESTA CONTANDO TODAVIA");
						
						Dictionary<string, string>  parameters = new Dictionary<string, string>();
						parameters.Add ("Como","Normal");
						
						Particulas.PrintHospitalExtra();
						
						// Both values are TotalPS_mayor times the configured multiplier. For
						// example, 40 and 3 give a 120 countdown.
						CuentaAtras = JuegoManager.TotalPS_mayor * Configuration.MultiplicadorTiempoCurarPets;
						TotalSegundos = JuegoManager.TotalPS_mayor * Configuration.MultiplicadorTiempoCurarPets;
						
						JuegoManager.IsHealing = true;
						
						startCounting = true;
					}
				}
			}			
		}
	}

	public static void CurarAhoraConDinero ()
	{
		
		SoundsManager.PlayEffect("Fxmp3/Purpurina");
		
			// The effect sound plays even if these gates stop the heal. When they pass, only the
			// flag is set, and an instance's next Update runs CurarYa.
			if (UsersManager.getPlayer().EstadoAtakesPets())
			{
				
				if (!JuegoManager.Move)
				{
					CurarAhoraMismo = true;
					
				}
			}
	}

	private void CurarYa ()
	{
		TiempoHospital.GetComponent<TextMesh>().text = string.Empty;
		
		for (int i = 0; i < 6; i++)
		{
			if(UsersManager.Player.Pets[i].id_pet != 0){
				JuegoManager.CureAllPets();
			
				CuentaAtras = 0;
			
				GameObject.Find ("PantallaHospital/Plataformas/VidaPet"+(i+1)).transform.localScale = new Vector3 (1, GameObject.Find ("PantallaHospital/Plataformas/VidaPet"+(i+1)).transform.localScale.y, GameObject.Find ("PantallaHospital/Plataformas/VidaPet"+(i+1)).transform.localScale.z);
				UsersManager.guardaPlayerGamePref();
			}
			
			// i reaches 5 on the last pass, so the alert and the flag reset happen once, after
			// every slot is handled.
			if(i >= 5){
				ShowAlertCurados(1);
				
				CurarAhoraMismo = false;
			}
		}
		
		JuegoManager.IsHealing = false;
	}
	
	/// <summary>
	/// r = 1 plays "Pet1Curado" on each present pet, plus the revive sound and the cured alert. r =
	/// 2 plays "Pet1" to "Pet4" by slot, and slots from index 4 up reuse "Pet4". Other values show
	/// nothing.
	/// </summary>
	public static void ShowAlertCurados(int r){
		
		for (int i = 0; i < 6; i++)
		{
			
			int i2 = i;
			
			if (UsersManager.Player.Pets[i].id_pet != 0 && GameObject.Find ("PantallaHospital/MisPets/Pet"+(i+1)+"/Pet") != null)
			{
				
				if(r == 1){
					
					GameObject.Find ("PantallaHospital/MisPets/Pet"+(i+1)+"/Pet").animation.Play("Pet1Curado");
					
				}else if(r == 2){
					if (i2 < 4)
					{
						GameObject.Find ("PantallaHospital/MisPets/Pet"+(i+1)+"/Pet").animation.Play("Pet"+(i2+1));
					}
					else
					{
						GameObject.Find ("PantallaHospital/MisPets/Pet"+(i+1)+"/Pet").animation.Play("Pet4");
					}
				}
				
				
			}
			
		}
		
		if(r == 1){
			SoundsManager.PlayEffect("Fxmp3/Revivir");
			Alert.showAlertCurados(IdiomaManager.GetTextMulti("TodosPetsCurados",20));
		}
		
		
		
	}
	


}  //fin class Hospital
