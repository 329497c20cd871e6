/*
 * Shows an affinity alert after a play session and shrinks each pet's affinity bar toward a
 * lowered target. VerAfinidad builds the alert from the six player pet slots, stores a target for
 * each occupied slot in BarrasNuevas and sets EstadoJuego to "Moviendo". From then on, every
 * Update calls MoverAfinidad, which looks up the alert's bar transforms once and lowers them frame
 * by frame.
 */
using UnityEngine;

public class Afinidad : MonoBehaviour {

	public static string EstadoJuego;
	/// <summary>
	/// Target bar values on a 0–100 scale, one per pet slot. VerAfinidad sets them only for slots
	/// that hold a pet.
	/// </summary>
	public static int[] BarrasNuevas = new int[6];
	public static Transform[] BarrasViejas = new Transform[6];
	public static Vector3 FinUseEscala;
	public static GameObject FindUse;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		if(EstadoJuego == "Moviendo"){
			MoverAfinidad();
		}
	}
	
	public static void MoverAfinidad(){
		
		// FindUse stays null until the alert is found, so the bars are looked up once and then
		// reused on later frames.
		if(FindUse == null){
			FindUse = GameObject.Find ("AlertaAfinidad");
			
			for(int i = 0; i < 6; i++){
				if(UsersManager.getPlayer().Pets[i].id_pet != 0){
					BarrasViejas[i] = FindUse.transform.Find ("Animacion/BarraAfinidad"+i);
				}
			}
		}
		if(FindUse != null){
			for(int i = 0; i < 6; i++){
				if(UsersManager.getPlayer().Pets[i].id_pet != 0){
					// Bar scale x holds affinity/100, so it is compared on the 0–100 scale. It
					// drops 0.1 per second (10 points) while it is above the target, and the last
					// frame's step can take it slightly below.
					if ( ((BarrasViejas[i].localScale.x)*100) > BarrasNuevas[i]){
						FinUseEscala = BarrasViejas[i].localScale; 
						FinUseEscala.x = BarrasViejas[i].localScale.x - 0.1f * Time.deltaTime;
						BarrasViejas[i].localScale = FinUseEscala;
					}
				}
			}
		}
	}
	
	public static void VerAfinidad(float TiempoInicial, float TiempoFinal){
		
		float TiempoJuego = TiempoFinal - TiempoInicial;
		
		// The alert appears only when the player owns a pet and the session lasts longer than
		// Configuration.TiempoMinimoAfinidad.
		if(UsersManager.getPlayer().getnumberTotalPets() > 0 && TiempoJuego > Configuration.TiempoMinimoAfinidad){
		
			GameObject MainCamera = GameObject.Find("Main Camera");
			Vector3 LugarInstanciarNuevo = MainCamera.transform.position;
			
			LugarInstanciarNuevo.y = MainCamera.transform.position.y + 15.0f;
			LugarInstanciarNuevo.z = 3.5f;
			
			GameObject AlertaNew = (GameObject)Instantiate(Resources.Load("Alertas/AlertaAfinidad"), LugarInstanciarNuevo, Quaternion.Euler(0,0,0));
			AlertaNew.transform.name = "AlertaAfinidad";
			
			//Titulo
			AlertaNew.transform.Find ("Animacion/Texto1").GetComponent<TextMesh>().text = IdiomaManager.GetText("Notificacion3");
			AlertaNew.transform.Find ("Animacion/Texto2").GetComponent<TextMesh>().text = IdiomaManager.GetText("GanasAfinidad");
			
			for(int i = 0; i < 6; i++){
				if(UsersManager.getPlayer().Pets[i].id_pet != 0){
					int IdPetActual = UsersManager.getPlayer().Pets[i].id_pet;
					
					//OBTENEMOS LA FOTO DEL PET QUE CORRESPONDE
					AlertaNew.transform.Find ("Animacion/Pet"+i).renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+IdPetActual);
					AlertaNew.transform.Find ("Animacion/Pet"+i).renderer.material.mainTexture = pet.CambiarColor((Texture2D)AlertaNew.transform.Find ("Animacion/Pet"+i).renderer.material.mainTexture,
						 UsersManager.getPlayer().Pets[i].ColorCazado, false);
					
					AlertaNew.transform.Find ("Animacion/BarraAfinidad"+i).localScale = new Vector3(UsersManager.getPlayer().Pets[i].Afinidad/100.0f, 
						AlertaNew.transform.Find ("Animacion/BarraAfinidad"+i).localScale.y,
						AlertaNew.transform.Find ("Animacion/BarraAfinidad"+i).localScale.z);
				}else{
					AlertaNew.transform.Find ("Animacion/BarraAfinidad"+i).localScale = new Vector3(0, AlertaNew.transform.Find ("Animacion/BarraAfinidad"+i).localScale.y,
						AlertaNew.transform.Find ("Animacion/BarraAfinidad"+i).localScale.z);
				}
			}
			
			// Only time beyond the minimum counts. For example, 130 elapsed with a minimum of 100
			// and a rate of 0.5 gives Round(15) = 15 points off every occupied slot, clamped at 0
			// below.
			float CuantoSumarAfinidad = Mathf.Round((TiempoJuego - Configuration.TiempoMinimoAfinidad) * Configuration.CuantoBajamosPorHoraAlSegundoDia);
			
			for(int i = 0; i < 6; i++){
				if(UsersManager.getPlayer().Pets[i].id_pet != 0){
					BarrasNuevas[i] = UsersManager.getPlayer().Pets[i].Afinidad - (int)(CuantoSumarAfinidad);
					
					if(BarrasNuevas[i] < 0){
						BarrasNuevas[i] = 0;
					}
					
					Debug.Log("BarrasNuevas = "+BarrasNuevas[i]);
				}
			}
			
			EstadoJuego = "Moviendo";
		}
	}

}
