/*
 * Builds and drives the game's pop-up alerts as static methods that load prefabs from Resources,
 * fill their TextMesh labels and textures, and start their entry or exit animations. Most show
 * methods first look for an existing instance by name with GameObject.Find and create one only
 * when none is found, so a repeated call while that alert is present does nothing; the methods
 * that rename their clone do it so that this lookup matches the new name. Newly created alerts are
 * moved to the x and y of JuegoManager.camara1 while keeping their spawn depth, so they appear
 * centred in view. The battle-related methods work on alert objects held in static fields and
 * stagger pet exit animations by queuing "Wait" clips through WaitAnimation.
 */
using UnityEngine;

public partial class Alert : MonoBehaviour
{
	/// <summary>
	/// Shows a two-text alert with a cancel label. Nothing happens if
	/// "AlertasObtenTeraCoins2(Clone)" already exists, which is the name Unity gives an instance of
	/// that prefab that has not been renamed.
	/// </summary>
	public static void showAlertasObtenTeraCoins2(string Text,string Text_2)
	{
		GameObject GO = GameObject.Find ("AlertasObtenTeraCoins2(Clone)");
		if (GO == null) {
			GameObject GecO;
			// Spawns at a fixed point, but only its z survives, because x and y are replaced by
			// the camera's position just below.
			GecO = Object.Instantiate (Resources.Load ("Alertas/AlertasObtenTeraCoins2"), new Vector3 (6.0f, 16.0f, 4.0f), Quaternion.Euler(0.0f,0.0f,0.0f)) as GameObject;
			Vector3 pos = GecO.transform.position;
			pos.x = JuegoManager.camara1.transform.position.x;
			pos.y = JuegoManager.camara1.transform.position.y;
			// With camara1 at (40, 2, -10), the alert ends at (40, 2, 4): x and y follow the
			// camera and z keeps the spawn depth.
			GecO.transform.position = pos;
			
			// Text fills the main label and Text_2 the action button, while the cancel label
			// always comes from the localized "Cancelar" entry.
			GecO.transform.FindChild("AlertRect/AlertTextObterCoint").GetComponent<TextMesh> ().text = Text;
			GecO.transform.FindChild("AlertRect/AlertBtnTextObten").GetComponent<TextMesh> ().text = Text_2;
			GecO.transform.FindChild("AlertRect/CancelarTextObtener").GetComponent<TextMesh> ().text = IdiomaManager.GetText("Cancelar");
			GecO.transform.FindChild("AlertRect").GetComponent<Animation>().Play("EnterNewAlerts");
		}
	}
	
	/// <summary>
	/// Offers a trade. Mision describes both sides of the swap, and CasillaX, CasillaY and MapaId
	/// are copied onto the BotonesIntercambio components of both buttons.
	/// </summary>
	public static void AlertaIntercambio(string[] Mision,int CasillaX,int CasillaY,int MapaId) {
		GameObject GO = GameObject.Find("AlertaIntercambio");
		if(GO==null) {
			GameObject GecO;
			GecO = Object.Instantiate(Resources.Load("Alertas/AlertaIntercambio"), new Vector3(6.0f, 16.0f, 4.0f), Quaternion.Euler(0.0f, 0.0f, 0.0f)) as GameObject;
			// Renamed so that the Find check above matches this instance. Without the rename, the
			// clone would be called "AlertaIntercambio(Clone)" and a second call would create
			// another alert.
			GecO.name="AlertaIntercambio";
			Vector3 pos = GecO.transform.position;
			pos.x = JuegoManager.camara1.transform.position.x;
			pos.y = JuegoManager.camara1.transform.position.y;
			GecO.transform.position = pos;
			
			GecO.transform.FindChild("AlertRect/AlertTextObterCoint").GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("AceptarIntercambio",20);
			GecO.transform.FindChild("AlertRect/AlertBtnTextObten").GetComponent<TextMesh>().text = IdiomaManager.GetText("Aceptar");
			GecO.transform.FindChild("AlertRect/CancelarTextObtener").GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");
			// Mision[0] picks the first picture: a face from Caras, an object from Objetos, or the
			// empty battle texture for "Muerto", with Mision[1] as the resource name. Any other
			// value leaves the prefab's texture. For example, {"TengoItem","7",...} loads
			// Objetos/7.
			if(Mision[0]=="TengoPet") {
				GecO.transform.FindChild("AlertRect/Objeto1").renderer.material.mainTexture=(Texture2D) Resources.Load("Caras/"+Mision[1]);
			} else if(Mision[0]=="TengoItem") {
				GecO.transform.FindChild("AlertRect/Objeto1").renderer.material.mainTexture=(Texture2D) Resources.Load("Objetos/"+Mision[1]);
			} else if(Mision[0]=="Muerto") {
				GecO.transform.FindChild("AlertRect/Objeto1").renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/empty");
			}
			// Mision[2] picks the second picture in the same way, with Mision[3] as the name,
			// while "Diamonds" uses a fixed texture and does not read Mision[3]. Mision[2] is read
			// on every call, so the array needs at least three elements.
			if(Mision[2]=="Pet") {
				GecO.transform.FindChild("AlertRect/Objeto2").renderer.material.mainTexture=(Texture2D) Resources.Load("Caras/"+Mision[3]);
			} else if(Mision[2]=="Item") {
				GecO.transform.FindChild("AlertRect/Objeto2").renderer.material.mainTexture=(Texture2D) Resources.Load("Objetos/"+Mision[3]);
			} else if(Mision[2]=="Diamonds") {
				GecO.transform.FindChild("AlertRect/Objeto2").renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/diamantes");
			}
			// Both buttons receive the same Mision array reference and the same cell and map
			// values, so either button's handler sees identical data.
			GecO.transform.FindChild("AlertRect/AceptarIntercambio").GetComponent<BotonesIntercambio>().Mision=Mision;
			GecO.transform.FindChild("AlertRect/AceptarIntercambio").GetComponent<BotonesIntercambio>().CasillaX=CasillaX;
			GecO.transform.FindChild("AlertRect/AceptarIntercambio").GetComponent<BotonesIntercambio>().CasillaY=CasillaY;
			GecO.transform.FindChild("AlertRect/AceptarIntercambio").GetComponent<BotonesIntercambio>().MapaId=MapaId;
			GecO.transform.FindChild("AlertRect/CancelarIntercambio").GetComponent<BotonesIntercambio>().Mision=Mision;
			GecO.transform.FindChild("AlertRect/CancelarIntercambio").GetComponent<BotonesIntercambio>().CasillaX=CasillaX;
			GecO.transform.FindChild("AlertRect/CancelarIntercambio").GetComponent<BotonesIntercambio>().CasillaY=CasillaY;
			GecO.transform.FindChild("AlertRect/CancelarIntercambio").GetComponent<BotonesIntercambio>().MapaId=MapaId;
			GecO.transform.FindChild("AlertRect").GetComponent<Animation>().Play("EnterNewAlerts");
		}
	}


	/// <summary>
	/// Shows the challenge alert once, centred on camara1, with Text2 as the title and Text3 as the
	/// points line.
	/// </summary>
	public static void showAlertDesafio(string Text1,string Text2,string Text3,string Text4)
	{
		GameObject GO = GameObject.Find ("AlertasDesafio_Nuevo(Clone)");
		if (GO == null) {
			 // The instance returned by Instantiate is not kept. It is fetched again by its clone
			 // name on the next line; the guard above has already found no other object with that
			 // name.
			 Object.Instantiate (Resources.Load ("Alertas/AlertasDesafio_Nuevo"), new Vector3 (6.0f, 16.0f, 2.1f), Quaternion.Euler ( 0.0f,0.0f,0.0f)) ;
			GameObject Alerta = GameObject.Find("AlertasDesafio_Nuevo(Clone)");
			Vector3 position = Alerta.transform.position;
			position.x = JuegoManager.camara1.transform.position.x;
			position.y = JuegoManager.camara1.transform.position.y;
			Alerta.transform.position = position;
			
			Alerta.transform.FindChild ("AlertRectDesafio/TituloDesafio").GetComponent<TextMesh>().text = Text2;
			Alerta.transform.FindChild ("AlertRectDesafio/PointsTxtDesafio").GetComponent<TextMesh>().text = Text3;
			Alerta.transform.FindChild ("AlertRectDesafio").GetComponent<Animation>().Play("EnterAlertDesafio");
		}
	}



	/// <summary>
	/// Same single-instance, camera-centred pattern for the key notice, with Text placed in the
	/// AlertTextLlave label.
	/// </summary>
	public static void showAlertLlave(string Text)
	{
		GameObject GO = GameObject.Find ("AlertasLlave(Clone)");
		if (GO == null) {
			 Object.Instantiate (Resources.Load ("Alertas/AlertasLlave"), new Vector3 (6.0f, 16.0f, 2.1f), Quaternion.Euler(0.0f,0.0f,0.0f)) ;
			GameObject Alerta = GameObject.Find("AlertasLlave(Clone)");
			Vector3 position = Alerta.transform.position;
			position.x = JuegoManager.camara1.transform.position.x;
			position.y = JuegoManager.camara1.transform.position.y;
			Alerta.transform.position = position;
			
			Alerta.transform.FindChild ("AlertRectLlave/AlertTextLlave").GetComponent<TextMesh>().text = Text;
			Alerta.transform.FindChild ("AlertRectLlave").GetComponent<Animation>().Play("EnterTextosAlertsLlaves");
		}
	}

	/// <summary>
	/// Places the equip alert at an explicit world position, by default (106, 0, 11), instead of
	/// following the camera; callers can pass other coordinates.
	/// </summary>
	public static void showAlertEquiparBatalla(string Text,float x=106.0f,float y=0.0f,float z=11f)
	{
		GameObject GO = GameObject.Find ("Alertas(Clone)");
		if (GO == null) {
			 Object.Instantiate (Resources.Load ("Alertas/AlertaEquiparObjeto"), new Vector3 (x, y, z), Quaternion.Euler (0.0f,0.0f,0.0f)) ;
			GameObject Alerta = GameObject.Find("AlertaEquiparObjeto(Clone)");
			Alerta.transform.FindChild ("AlertRect/AlertText").GetComponent<TextMesh>().text = Text;
			Alerta.transform.FindChild ("AlertRect").GetComponent<Animation>().Play("EnterNewAttack");

		}
	}
	/// <summary>
	/// Creates the download progress alert at the given world Position and names it
	/// "AlertDownload", which is the name changeAlertDownload and destroyAlertDownload search for.
	/// </summary>
	public static void showAlertDownload(Vector3 Position,string Titulo,string Descripcion)
	{
		GameObject GO = GameObject.Find ("AlertDownload");
		if (GO == null) {
			GameObject GecO=(GameObject)Object.Instantiate (Resources.Load ("Batalla/AlertDownload"), Position, Quaternion.Euler (0.0f,0.0f,0.0f));
			GecO.transform.name="AlertDownload";
			GecO.transform.FindChild("Titulo").GetComponent<TextMesh>().text=Titulo;
			GecO.transform.FindChild("Descripcion").GetComponent<TextMesh>().text=Descripcion;
			// Parenting to the main camera after placing it keeps the alert's world position and
			// from then on makes it move with the camera.
			GecO.transform.parent=Camera.main.transform;
			
		}
	}

	/// <summary>
	/// Updates the download alert's title and description. When no alert exists, it first creates
	/// one just in front of the main camera with localized default texts. GO still holds null after
	/// that, so NewTitulo and NewDescripcion take effect only on a later call, once the alert is
	/// found.
	/// </summary>
	public static void changeAlertDownload(string NewTitulo,string NewDescripcion)
	{
		GameObject GO = GameObject.Find ("AlertDownload");
		if (GO == null) {
			Debug.Log("LO CREO"+new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,Camera.main.transform.position.z+0.2f));
			// With the main camera at (10, 5, -10), the alert is created at (10, 5, -9.8).
			showAlertDownload(new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,Camera.main.transform.position.z+0.2f),IdiomaManager.GetText("DownloadTitulo1"),IdiomaManager.GetTextMultiConString(IdiomaManager.GetText("DownloadDescripcion1")+ " "+IdiomaManager.GetText("DownloadDescripcion2"),20));
		}
		if (GO != null) {
		GO.transform.FindChild("Titulo").GetComponent<TextMesh>().text=NewTitulo;
		GO.transform.FindChild("Descripcion").GetComponent<TextMesh>().text= NewDescripcion;
		}
	}

	/// <summary>
	/// Schedules removal of the download alert after TiempoDespues seconds; a value of 0 removes it
	/// at the end of the current frame. Nothing happens if the alert is absent.
	/// </summary>
	public static void destroyAlertDownload(float TiempoDespues)
	{
		GameObject GO = GameObject.Find ("AlertDownload");
		if (GO != null) {
			Destroy(GO,TiempoDespues);
		}
	}



	/// <summary>
	/// Generic text alert at depth 1.9. showAlertCurados uses the same prefab and checks the same
	/// clone name, so only one of the two can be shown at a time.
	/// </summary>
	public static void showAlert(string Text)
	{
		GameObject GO = GameObject.Find ("Alertas(Clone)");  
		if (GO == null) {

			GameObject GecO;
			GecO = (GameObject) Object.Instantiate (Resources.Load ("Alertas/Alertas"), new Vector3 (6.0f, 16.0f, 1.9f), Quaternion.Euler(0.0f,0.0f,0.0f)) ;
			Vector3 pos = GecO.transform.position;
			pos.x = JuegoManager.camara1.transform.position.x;
			pos.y = JuegoManager.camara1.transform.position.y;
			GecO.transform.position = pos;
			
			GecO.transform.FindChild("AlertRect/AlertText").GetComponent<TextMesh> ().text = Text;
			GecO.transform.FindChild("AlertRect").GetComponent<Animation>().Play("EnterTextosAlerts");
		}
	}


	/// <summary>
	/// Like showAlert, but with the AlertasPulsar prefab and the "EnterNewAlerts" animation, and
	/// guarded by its own clone name.
	/// </summary>
	public static void showAlertPulsar(string Text)
	{
		GameObject GO = GameObject.Find ("AlertasPulsar(Clone)");
		if (GO == null) {
			GameObject GecO;
			GecO = (GameObject) Object.Instantiate (Resources.Load ("Alertas/AlertasPulsar"), new Vector3 (6.0f, 16.0f, 1.9f), Quaternion.Euler(0.0f,0.0f,0.0f)) ;
			Vector3 pos = GecO.transform.position;
			pos.x = JuegoManager.camara1.transform.position.x;
			pos.y = JuegoManager.camara1.transform.position.y;
			GecO.transform.position = pos;
			
			GecO.transform.FindChild("AlertRect/AlertText").GetComponent<TextMesh> ().text = Text;
			GecO.transform.FindChild("AlertRect").GetComponent<Animation>().Play("EnterNewAlerts");
		}
	}

	/// <summary>
	/// Reuses the Alertas prefab at depth 2.1 and plays "EnterTextosCurados" instead of
	/// "EnterTextosAlerts".
	/// </summary>
	public static void showAlertCurados(string Text)
	{
	  
		GameObject GO = GameObject.Find ("Alertas(Clone)");
		if (GO == null) {

		   GameObject GecO;
			GecO = (GameObject) Object.Instantiate (Resources.Load ("Alertas/Alertas"), new Vector3 (6.0f, 16.0f, 2.1f), Quaternion.Euler(0.0f,0.0f,0.0f)) ;
			Vector3 pos = GecO.transform.position;
			pos.x = JuegoManager.camara1.transform.position.x;
			pos.y = JuegoManager.camara1.transform.position.y;
			GecO.transform.position = pos;
			
			GecO.transform.FindChild("AlertRect/AlertText").GetComponent<TextMesh> ().text = Text;
			GecO.transform.FindChild("AlertRect").GetComponent<Animation>().Play("EnterTextosCurados");
		}
	}
	
	/// <summary>
	/// Shows a wait message while a purchase is pending. It takes no text because it always uses
	/// the localized "EsperaCompra" entry, and it plays no entry animation.
	/// </summary>
	public static void showAlertEsperaCompra()
	{
		GameObject GO = GameObject.Find ("AlertasEsperaCompra");
		if (GO == null) {
			GameObject GecO;
			GecO = (GameObject) Object.Instantiate (Resources.Load ("Alertas/AlertasEsperaCompra"), new Vector3 (6.0f, 16.0f, 1.9f), Quaternion.Euler(0.0f,0.0f,0.0f)) ;
			// The rename lets both the guard here and HideAlertEsperaCompra find this instance by
			// name.
			GecO.name="AlertasEsperaCompra";
			Vector3 pos = GecO.transform.position;
			pos.x = JuegoManager.camara1.transform.position.x;
			pos.y = JuegoManager.camara1.transform.position.y;
			GecO.transform.position = pos;
			
			GecO.transform.FindChild("AlertRect/AlertText").GetComponent<TextMesh> ().text = IdiomaManager.GetText("EsperaCompra");
		}
	}

	/// <summary>
	/// Plays the exit animation on the purchase-wait alert if it is present; the object itself is
	/// not destroyed here.
	/// </summary>
	public static void HideAlertEsperaCompra()
	{
		GameObject GO = GameObject.Find("AlertasEsperaCompra");
		if (GO != null) {	
			GO.transform.FindChild("AlertRect").GetComponent<Animation>().Play("ExitNewAttack2");
		}
	}
	/// <summary>
	/// Uses the AlertCobates field directly, with no lookup or null check, so that field has to
	/// refer to a live object before this is called.
	/// </summary>
	public static void HideAlertCombates()
	{
			AlertCobates.transform.FindChild("AlertRectCombate").GetComponent<Animation>().Play("ExitNewAttack2");
	}

	/// <summary>
	/// Switches the game to the capture screen and prepares the capture before starting it.
	/// AlertPanelOut is reset and PetCapture is set from Player2's current pet through
	/// CopiaMascota, and InitCaptura runs last, once these fields are in place.
	/// </summary>
	public static void showAlertCapture()
	{
		JuegoManager.Pantalla = Configuration.IntCaptura;
		CaptureManager.AlertPanelOut=false;
		CaptureManager.PetCapture = PetsManager.CopiaMascota(BattleManager.Player2.getCurrentPet());
		CaptureManager.InitCaptura();
	}

	/// <summary>
	/// Queues the "Wait" clip Veces times on Objeto. With QueueMode.CompleteOthers, each queued
	/// clip starts only after the clips before it finish, so the count sets how long a clip queued
	/// afterwards is delayed. A Veces of 0 queues nothing.
	/// </summary>
	public static void WaitAnimation(GameObject Objeto,int Veces){
		for (int i=0; i < Veces; i++) {
			Objeto.animation.PlayQueued("Wait",QueueMode.CompleteOthers);
		}
	}
	public static void showAlertCombatesPartido()
	{
		Debug.Log("showAlertCombatesPartido");
		// The object's name selects between two layouts. The one named "AlertComienzaPartido" is
		// moved to the camera and animated in from both sides; any other is reached by moving the
		// camera to it instead.
		if(AlertCobatesPartido.transform.name=="AlertComienzaPartido")
		{
			Debug.Log("ES EL ANTIGUO Y MOVEMOS EL COMBATES PARTIDO");
			Vector3 AlertPosition = AlertCobatesPartido.transform.position;
			AlertPosition.x = JuegoManager.camara1.transform.position.x;
			AlertPosition.y = JuegoManager.camara1.transform.position.y;
			AlertCobatesPartido.transform.position = AlertPosition;
			AlertCobatesPartido.transform.FindChild("AlertRect_I").GetComponent<Animation>().Play("AlertRect_I");
			AlertCobatesPartido.transform.FindChild("AlertRect_D").GetComponent<Animation>().Play("Batalla_Derecha");
		}
		else  /// esto entra en la nueva versión
		{
			Debug.Log("ES EL NUEVO Y MOVEMOS LA CAMARA AL COMBATES PARTIDO");
			// Sets the battle screen and disables camera dragging, then moves Camera.main to the
			// alert's x and y while keeping the camera's own z.
			JuegoManager.Pantalla = Configuration.IntBatalla;
			JuegoManager.Camdrag = false;
			Camera.main.transform.position=new Vector3(AlertCobatesPartido.transform.position.x,AlertCobatesPartido.transform.position.y,Camera.main.transform.position.z);
		}
	}

	/// <summary>
	/// Only the "AlertComienzaPartido" layout gets exit animations here. For the other layout, the
	/// call changes nothing.
	/// </summary>
	public static void HideAlertCombatesPartido()
	{
		if(AlertCobatesPartido.transform.name=="AlertComienzaPartido")
		{
			Vector3 AlertPosition = AlertCobatesPartido.transform.position;
			AlertPosition.x = JuegoManager.camara1.transform.position.x;
			AlertPosition.y = JuegoManager.camara1.transform.position.y;
			AlertCobatesPartido.transform.position = AlertPosition;
			AlertCobatesPartido.transform.FindChild("AlertRect_I").GetComponent<Animation>().Play("Batalla_Izquierda_Salida");
			AlertCobatesPartido.transform.FindChild("AlertRect_D").GetComponent<Animation>().Play("Batalla_Derecha_Salida");
		}
	}


	/// <summary>
	/// Queues the opponent's explore exit clip after whatever the Player2Explore child is already
	/// playing.
	/// </summary>
	public static void HideAlertCombatesPartidoNewExplore()
	{
		Debug.Log("HideAlertCombatesPartidoNewExplore");
		AlertCobatesPartido.transform.FindChild("Player2Explore").GetComponent<Animation>().PlayQueued("Pet2ExploreExit",QueueMode.CompleteOthers);
	}
	/// <summary>
	/// Staggers the exit of both teams' pets and then queues the switch to battle. Each side has
	/// six slots, and a slot counts as filled when its id_pet is not 0.
	/// </summary>
	public static void HideAlertCombatesPartidoNewFight()
	{
		Debug.Log("HideAlertCombatesPartidoNewFight");
		int NumPetsPlayerFight=0;
		int NumPetsPlayer2Fight=0;
		for (int i=0; i<6; i++) {
			if(UsersManager.Player.Pets[i].id_pet!=0)
			{
				// Slot i gets i*2 Wait clips before its exit, so slot 0 leaves at once and slot 3
				// after six Waits. Pets in the same slot on both teams leave together.
				WaitAnimation(AlertCobatesPartido.transform.FindChild("Player1/Pet"+(i+1)).gameObject,(i*2));
				AlertCobatesPartido.transform.FindChild("Player1/Pet"+(i+1)).GetComponent<Animation>().PlayQueued("ExitOfFight",QueueMode.CompleteOthers);
				NumPetsPlayerFight++;
			}
			if(BattleManager.Player2.Pets[i].id_pet!=0)
			{
				WaitAnimation(AlertCobatesPartido.transform.FindChild("Player2Fight/Pet"+(i+1)).gameObject,(i*2));
				AlertCobatesPartido.transform.FindChild("Player2Fight/Pet"+(i+1)).GetComponent<Animation>().PlayQueued("ExitOfFight",QueueMode.CompleteOthers);
				NumPetsPlayer2Fight++;
			}
		}
		// The larger team count sets the delay of the final clip. With 4 player pets and 6
		// opponent pets, Player2Fight waits 12 clips before "IrABatallaAhora".
		int MasMascotasTiene=0;
		if(NumPetsPlayerFight>NumPetsPlayer2Fight)
		{
			MasMascotasTiene=NumPetsPlayerFight;
		}
		else
		{
			MasMascotasTiene=NumPetsPlayer2Fight;
		}
		WaitAnimation(AlertCobatesPartido.transform.FindChild("Player2Fight").gameObject,(MasMascotasTiene*2));  /// multiplicado por 2 por que mete dos animaciones Waits
		AlertCobatesPartido.transform.FindChild("Player2Fight").GetComponent<Animation>().PlayQueued("IrABatallaAhora",QueueMode.CompleteOthers);

	}
	/// <summary>
	/// After a win, runs the same staggered exit for the player's pets inside the scene object
	/// named "AlertAfterCombat". It then queues "IrAAventuraAhora" on the win banner after
	/// NumPetsPlayerFight*2 Waits, for example 10 Waits for 5 pets.
	/// </summary>
	public static void HideAlertPostBattle()
	{
		Debug.Log("HideAlertPostBattle");
		GameObject PostBattleAlert=GameObject.Find("AlertAfterCombat");
		int NumPetsPlayerFight=0;
		for (int i=0; i<6; i++) {
			if(UsersManager.Player.Pets[i].id_pet!=0)
			{
				WaitAnimation(PostBattleAlert.transform.FindChild("Player1/Pet"+(i+1)).gameObject,(i*2));
				PostBattleAlert.transform.FindChild("Player1/Pet"+(i+1)).GetComponent<Animation>().PlayQueued("ExitOfFight",QueueMode.CompleteOthers);
				NumPetsPlayerFight++;
			}
		}
		

		WaitAnimation(PostBattleAlert.transform.FindChild("PadreYouWin/yOUwIN").gameObject,(NumPetsPlayerFight*2));  /// multiplicado por 2 por que mete dos animaciones Waits
		PostBattleAlert.transform.FindChild("PadreYouWin/yOUwIN").GetComponent<Animation>().PlayQueued("IrAAventuraAhora",QueueMode.CompleteOthers);
	}

	/// <summary>
	/// Loss version of HideAlertPostBattle, working on "AlertAfterCombatLose". Donde chooses the
	/// follow-up clip, "Hospital" or "Aventura"; any other value leaves only the Wait clips queued.
	/// </summary>
	public static void HideAlertPostLoseBattle(string Donde)
	{
		Debug.Log("HideAlertPostBattle");
		GameObject PostBattleAlert=GameObject.Find("AlertAfterCombatLose");
		int NumPetsPlayerFight=0;
		for (int i=0; i<6; i++) {
			if(UsersManager.Player.Pets[i].id_pet!=0)
			{
				WaitAnimation(PostBattleAlert.transform.FindChild("Player1/Pet"+(i+1)).gameObject,(i*2));
				PostBattleAlert.transform.FindChild("Player1/Pet"+(i+1)).GetComponent<Animation>().PlayQueued("ExitOfFight",QueueMode.CompleteOthers);
				NumPetsPlayerFight++;
			}
		}
		
		WaitAnimation(PostBattleAlert.transform.FindChild("PadreYouWin/yOUwIN").gameObject,(NumPetsPlayerFight*2));  /// multiplicado por 2 por que mete dos animaciones Waits
		if(Donde=="Hospital")
		{
			PostBattleAlert.transform.FindChild("PadreYouWin/yOUwIN").GetComponent<Animation>().PlayQueued("IrAAHospitalAhora",QueueMode.CompleteOthers);
		}
		else if(Donde=="Aventura")
		{
			PostBattleAlert.transform.FindChild("PadreYouWin/yOUwIN").GetComponent<Animation>().PlayQueued("IrAAventuraAhora",QueueMode.CompleteOthers);
		}
	}
	
	public static void ImagenFace()
	{
	}


	/// <summary>
	/// Shows a small stats panel once, at the origin, named "InfoMenu" for the guard. Value 1 fills
	/// wins and losses, with losses derived as combates minus victorias (12 fights and 7 wins show
	/// 5). Value 2 shows only the total and blanks the other two labels. Any other value leaves the
	/// prefab's texts.
	/// </summary>
	public static void ShowSmallMenu(int Value)
	{
		GameObject GO = GameObject.Find ("InfoMenu");
		if (GO == null) {
			GameObject GecO;
			GecO = (GameObject) Object.Instantiate (Resources.Load ("InfoMenu"), new Vector3 (0, 0, 0), Quaternion.Euler(0.0f,0.0f,0.0f)) ;
			GecO.name="InfoMenu";			
			if (Value == 1) {
				GecO.transform.FindChild ("Victorias").GetComponent<TextMesh> ().text = ""+IdiomaManager.GetText("HubVictorias")+" = " + UsersManager.Player.victorias;
				GecO.transform.FindChild ("Derrotas").GetComponent<TextMesh> ().text = ""+IdiomaManager.GetText("HubDerrotas")+" = " + (UsersManager.Player.combates - UsersManager.Player.victorias);
				GecO.transform.FindChild ("Total").GetComponent<TextMesh> ().text = "";
			}
			else if(Value==2)
			{
				GecO.transform.FindChild ("Total").GetComponent<TextMesh> ().text = ""+IdiomaManager.GetText("HubCombates")+" = " + UsersManager.Player.combates;
				GecO.transform.FindChild ("Victorias").GetComponent<TextMesh> ().text = "";
				GecO.transform.FindChild ("Derrotas").GetComponent<TextMesh> ().text = "";
			}
			GecO.animation.Play("AnimSmallPanel");
		}
	}

	/// <summary>
	/// Fills the result panel held in AlertResultado for six slots on each side. It then sets the
	/// victory or defeat background and text, moves the panel to a fixed world position and starts
	/// its animations.
	/// </summary>
	public static void ShowAlertResultado(bool Victory)
	{
		for (int i=0; i<6; i++) 
		{
			if(UsersManager.Player.Pets[i].id_pet!=0)
			{
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("Caras/"+UsersManager.Player.Pets[i].id_pet);
				// Player pets with PS below 1 are tinted dark grey (0.2235 on each colour
				// channel). All others are set back to white, so a tint from an earlier result
				// does not stay on the shared panel.
				if(UsersManager.Player.Pets[i].PS<1){
					AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.color=new Color(0.2235294f,0.2235294f,0.2235294f,1.0f);
				}else{
					AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.color=new Color(1.0f,1.0f,1.0f,1.0f);
				}
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/PetBatallaNivel"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/label_level");
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/NivelPet"+(i+1)).GetComponent<TextMesh>().text=""+UsersManager.Player.Pets[i].level;
			}
			else
			{
				// Empty slots get the "trns" texture on the level label, the empty face and a
				// blank level text.
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/PetBatallaNivel"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("trns");
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/empty");
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_I/Player1/NivelPet"+(i+1)).GetComponent<TextMesh>().text="";
			}
			// Opponent pets get no health tint, only their face, the level label and the level
			// number.
			if(BattleManager.Player2.Pets[i].id_pet!=0)
			{
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_D/Player2Fight/PetBatalla"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("Caras/"+BattleManager.Player2.Pets[i].id_pet);
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_D/Player2Fight/PetBatallaNivel"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/label_level");
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_D/Player2Fight/NivelPet"+(i+1)).GetComponent<TextMesh>().text=""+BattleManager.Player2.Pets[i].level;
			}
			else
			{
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_D/Player2Fight/PetBatallaNivel"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("trns");
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_D/Player2Fight/PetBatalla"+(i+1)).renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/empty");
				AlertResultado.transform.FindChild("AlertResultado/AlertRect_D/Player2Fight/NivelPet"+(i+1)).GetComponent<TextMesh>().text="";
			}
		}
		if(Victory)
		{
			AlertResultado.transform.FindChild("AlertResultado/BaseFondo").renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/NuevaBatalla/victoria1");
			AlertResultado.transform.FindChild("AlertResultado/Victory").GetComponent<TextMesh>().text=IdiomaManager.GetText("Victoria");
		}
		else
		{
			AlertResultado.transform.FindChild("AlertResultado/BaseFondo").renderer.material.mainTexture=(Texture2D) Resources.Load("Batalla/NuevaBatalla/victoria2");
			AlertResultado.transform.FindChild("AlertResultado/Victory").GetComponent<TextMesh>().text=IdiomaManager.GetText("Derrota");
		}
		// A fixed world position not tied to the camera, unlike the alerts created further up.
		AlertResultado.transform.position=new Vector3(106.06f,0.0f,10.0f);
		AlertResultado.transform.FindChild("AlertResultado").animation.Play("ApareceCaptura");
		AlertResultado.transform.FindChild("AlertResultado/Victory").animation.Play("AnimTextosAlert_3");
	}

}
