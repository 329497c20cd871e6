/*
 * Builds the game's pop-up panels by instantiating prefabs from Resources, filling their TextMesh
 * labels through IdiomaManager and their images from textures named by id. Most panels are placed
 * at the x and y of JuegoManager.camara1 and return the created object so the caller can later
 * remove it with EliminarAlerta. Panels built here tag their MiPanel with the caller's panel
 * number. MueveAlertAtras and MueveAlertDelante form a pair that pushes open panels back by 20
 * units on z and later brings them forward again. They find those panels by name, so both depend
 * on the prefab names that Instantiate produces.
 */
using UnityEngine;

public partial class Alert : MonoBehaviour{
	/// <summary>
	/// Unlike the other panels, this one sits at a fixed z of 1.0 and sets no MiPanel number. The
	/// same text key fills both the title and the first text line.
	/// </summary>
	public static GameObject AlertNewPetOferta(int IdObject){
		GameObject NewPet=(GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewObjectOferta"),new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,1.0f),Quaternion.identity);
		NewPet.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text=IdiomaManager.GetText("TYPE_TITLE_4");
		NewPet.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text=IdiomaManager.GetText("Aceptar");
		NewPet.transform.Find("Alert/Objeto").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+IdObject);
		NewPet.transform.Find("Alert/Texto_1").GetComponent<TextMesh>().text=IdiomaManager.GetText("TYPE_TITLE_4");
		NewPet.transform.Find("Alert/Texto_2").GetComponent<TextMesh>().text=IdiomaManager.GetText("SiTienePet");
		return NewPet;
	}

	/// <summary>
	/// PosZ lets the caller stack this panel in depth against other panels. NumeroPanel is stored
	/// on the panel's MiPanel.
	/// </summary>
	public static GameObject AlertNewObjectShop(int IdObject,float PosZ,int NumeroPanel){

		GameObject NewObject=(GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewObjectShop"),new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,PosZ),Quaternion.identity);
		NewObject.transform.Find("Alert").GetComponent<MiPanel>().APanels=NumeroPanel;
		NewObject.transform.Find("Alert/Titulo").GetComponent<TextMesh>().text=IdiomaManager.GetText("NewObjectShopTitulo");
		NewObject.transform.Find("Alert/Aceptar").GetComponent<TextMesh>().text=IdiomaManager.GetText("Aceptar");
		// The object id picks the texture under Objetos, the title key OBJECT_TITLE_<id> and the
		// description key OBJECT_DESCRIPTION_<id>. For id 7, these are Objetos/7, OBJECT_TITLE_7
		// and OBJECT_DESCRIPTION_7.
		NewObject.transform.Find("Alert/Objeto").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+IdObject.ToString());
		NewObject.transform.Find("Alert/Texto_1").GetComponent<TextMesh>().text=IdiomaManager.GetText("OBJECT_TITLE_"+IdObject);
		NewObject.transform.Find("Alert/Texto_2").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("OBJECT_DESCRIPTION_"+IdObject,25);
		return NewObject;
	}

	public static GameObject AlertNewZone(float PosZ,int IdZona,int NumeroPanel){

		GameObject NewZonaCartel=(GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewZone"),new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,PosZ),Quaternion.identity);
		NewZonaCartel.transform.Find("AlertZone").GetComponent<MiPanel>().APanels=NumeroPanel;
		NewZonaCartel.transform.Find("AlertZone/Fondo2").renderer.material.mainTexture =(Texture2D) Resources.Load("Zonas/" +IdZona);
		// The label key comes from the Id of ZonesManager.Zonas[IdZona], while the background and
		// pets come from IdZona directly. The array entry at that index must exist.
		NewZonaCartel.transform.Find("AlertZone/Texto_1").GetComponent<TextMesh>().text= IdiomaManager.GetText("ZONA"+ZonesManager.Zonas[IdZona].Id);
		NewZonaCartel.transform.Find("AlertZone/ZonaNew").GetComponent<TextMesh>().text=IdiomaManager.GetText("NewZoneTitulo");
		NewZonaCartel.transform.Find("AlertZone/Aceptar").GetComponent<TextMesh>().text=IdiomaManager.GetText("Aceptar");

		int[] Pet=new int[2];
		// DrawSpriteZoneAlert replaces the two-slot array allocated just above. The returned array
		// must hold at least two pet ids, because both Pet1 and Pet2 read from it.
		Pet=ZonesManager.getZonaWithID(IdZona).DrawSpriteZoneAlert(2);
		NewZonaCartel.transform.Find("AlertZone/Pet1").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+Pet[0]);
		NewZonaCartel.transform.Find("AlertZone/Pet2").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+Pet[1]);

		return NewZonaCartel;
	}

	public static GameObject AlertNewDineroNuevo(float PosZ,int Dinero,int NumeroPanel){

		// This panel is rotated Euler(90,180,0), unlike the identity rotation of the other panels
		// here.
		GameObject NewMoney=(GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewDineroNuevo"),new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,PosZ),Quaternion.Euler(90,180,0));
		NewMoney.transform.Find("AlertMoney").GetComponent<MiPanel>().APanels=NumeroPanel;

		string TextoDinero=IdiomaManager.GetText("AlertDinero_2");
		// The localized text carries a #Dinero# placeholder that is replaced with the amount. With
		// Dinero 250, "#Dinero#" becomes "250".
		TextoDinero=TextoDinero.Replace("#Dinero#",Dinero.ToString());
		NewMoney.transform.Find("AlertMoney/Texto_Coins").GetComponent<TextMesh>().text=TextoDinero;
		return NewMoney;
	}

	public static GameObject AlertNewLastAlert(float PosZ,int NumeroPanel){

		GameObject NewLastAlert=(GameObject)GameObject.Instantiate(Resources.Load("Batalla/NewLastAlert"),new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,PosZ),Quaternion.identity);
		NewLastAlert.transform.Find("LastAlert").GetComponent<MiPanel>().APanels=NumeroPanel;
		return NewLastAlert;
	}


	/// <summary>
	/// Unity's Destroy is deferred to the end of the current frame, so the object can still be
	/// found by name until then.
	/// </summary>
	public static void EliminarAlerta(GameObject Kill){

		GameObject.Destroy(Kill);
	}

	/// <summary>
	/// Textos is a text key, not display text. The sign is placed at the given x and y with z 1.6,
	/// and is not returned to the caller.
	/// </summary>
	public static void LeerCartelAventura(float X,float Y,string Textos){

		GameObject Cartel=(GameObject)GameObject.Instantiate(Resources.Load("Alertas/CartelHistoria"),new Vector3(X,Y,1.6f),Quaternion.Euler(0,0,0));
		Cartel.transform.Find("AlertRect/DescripcionCartel").GetComponent<TextMesh>().text=IdiomaManager.GetText(Textos);
		Cartel.transform.Find("AlertRect/CancelTxtTeraCoint").GetComponent<TextMesh>().text=IdiomaManager.GetText("Cancelar");
	}

	/// <summary>
	/// Values is the zone id. A scene object named "&lt;Values&gt;#Zones" must exist, because its
	/// position anchors the new card and a missing one makes the position lookup fail.
	/// </summary>
	public static void crearMiZona(int Values,int Victorias,int Needed,int PlayerPets,int NeedPets){
		GameObject Old=GameObject.Find(""+Values+"#Zones");
		GameObject Zona_Instant=GameObject.Find ("ScaleZona_Instant(Clone)");

		// Only one zone card is kept on screen. Any previous instance is destroyed before the new
		// one is created.
		if(Zona_Instant!=null){
			Alert.EliminarAlerta(Zona_Instant);
		}

		// The card is placed one unit closer on z than the zone marker it belongs to.
		GameObject Zone=(GameObject)GameObject.Instantiate(Resources.Load("Batalla/ScaleZona_Instant"),new Vector3(Old.transform.position.x,Old.transform.position.y,Old.transform.position.z-1),Quaternion.Euler(90,180,0));

		// The zone id is written into the button names, giving "3#fight" and "3#explore" for zone
		// 3.
		Zone.transform.Find("BasePlane/Fight").name=Values+"#fight";
		Zone.transform.Find("BasePlane/Explore").name=Values+"#explore";

		Zone.transform.Find("BasePlane/ExploreTxt").GetComponent<TextMesh>().text=IdiomaManager.GetText("Explorar");
		Zone.transform.Find("BasePlane/FightTxt").GetComponent<TextMesh>().text=IdiomaManager.GetText("Luchar");
		Zone.transform.Find("BasePlane/Id_Zones").GetComponent<TextMesh>().text=Values.ToString();
		Zone.transform.Find("BasePlane/Name_Zones").GetComponent<TextMesh>().text=IdiomaManager.GetText("ZONA"+Values);
		// The counters render as current/required; 3 victories of 5 needed shows "3/5".
		Zone.transform.Find("BasePlane/Needed_Zones").GetComponent<TextMesh>().text=Victorias+"/"+Needed;
		Zone.transform.Find("BasePlane/Pets_Zones").GetComponent<TextMesh>().text=PlayerPets+"/"+NeedPets;
		Zone.transform.Find("BasePlane/FondoZona").renderer.material.mainTexture=(Texture2D)Resources.Load("Zonas/"+Values.ToString());

		// Random.Range with integers excludes the upper bound, so Rndpet1 is an index from 0 to
		// contar_pets()-1.
		Rndpet1=Random.Range(0,ZonesManager.getZonaWithID(Values).contar_pets());
		Rndpet2=Random.Range(0,ZonesManager.getZonaWithID(Values).contar_pets()-1);
		if(Rndpet1==ZonesManager.getZonaWithID(Values).Pets.Length){
			Rndpet2=Rndpet1-1;
		}else{
			Rndpet2=Rndpet1+1;
		}
		// The second index ends up decided here alone: it is 1 when the first is 0, otherwise the
		// entry just before the first. With Rndpet1=2 the pair is 2 and 1; with Rndpet1=0 it is 0
		// and 1.
		if(Rndpet1==0){
			Rndpet2=Rndpet1+1;
		}else{
			Rndpet2=Rndpet1-1;
		}

		Zone.transform.Find("BasePlane/Pet1").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+ZonesManager.getZonaWithID(Values).Pets[Rndpet1].Pet.id_pet);
		Zone.transform.Find("BasePlane/Pet2").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+ZonesManager.getZonaWithID(Values).Pets[Rndpet2].Pet.id_pet);
		// Both pet images are tinted black, so the zone's pets show only as dark shapes.
		Zone.transform.Find("BasePlane/Pet1").renderer.material.color=Color.black;
		Zone.transform.Find("BasePlane/Pet2").renderer.material.color=Color.black;
	}

	/// <summary>
	/// Pushes every open alert 20 units further along z so a new panel can sit in front. Each moved
	/// panel loses its "(Clone)" suffix. MueveAlertDelante finds
	/// them again by the plain name, so the two methods must keep the same names and offset.
	/// </summary>
	public static void MueveAlertAtras(){
		
		// The body runs NunPa+1 times. Each panel found is renamed, so the next search by the
		// "(Clone)" name skips it and can reach another panel of the same prefab.
		for(int i=0;i<=Alert.NunPa;i++){
			
			GameObject NLevel=GameObject.Find("NewLevel(Clone)");
			// A panel already playing its exit clip is left where it is. For NewLevel that clip is
			// ExitNewExp; the other panels check ExitNewAttack.
			if(NLevel!=null && !NLevel.transform.Find("Alert").animation.IsPlaying("ExitNewExp"))
			{
				Vector3 Posicion=NLevel.transform.position;
				Posicion.z=NLevel.transform.position.z+20;
				NLevel.transform.position=Posicion;

				NLevel.transform.name="NewLevel";
			}
			
			
			for(int j=0;j<Alert.Numeracion;j++){
				// Attack panels are named with an index after "(Clone)", from 0 to Numeracion-1,
				// and keep that index after renaming.
				GameObject NAttack=GameObject.Find("NewAttack(Clone)"+j);
				if(NAttack!=null && !NAttack.transform.Find("Alert").animation.IsPlaying("ExitNewAttack"))
				{
					Vector3 Posicion=NAttack.transform.position;
					Posicion.z=NAttack.transform.position.z+20;
					NAttack.transform.position=Posicion;
					NAttack.transform.name="NewAttack"+j;
				}
			}
			
			
			GameObject NEvolution=GameObject.Find("NewEvolution(Clone)");
			if(NEvolution!=null && !NEvolution.transform.Find("Alert").animation.IsPlaying("ExitNewAttack"))
			{
				Vector3 Posicion=NEvolution.transform.position;
				Posicion.z=NEvolution.transform.position.z+20;
				NEvolution.transform.position=Posicion;
				
				NEvolution.transform.name="NewEvolution";
			}
			
			GameObject NExp=GameObject.Find("NewExp(Clone)");
			if(NExp!=null && !NExp.transform.Find("Alert").animation.IsPlaying("ExitNewAttack"))
			{
				Vector3 Posicion=NExp.transform.position;
				Posicion.z=NExp.transform.position.z+20;
				NExp.transform.position=Posicion;
				
				NExp.transform.name="NewExp";
			}
			
			GameObject NObject=GameObject.Find("NewObject(Clone)");
			if(NObject!=null && !NObject.transform.Find("Alert").animation.IsPlaying("ExitNewAttack"))
			{
				Vector3 Posicion=NObject.transform.position;
				Posicion.z=NObject.transform.position.z+20;
				NObject.transform.position=Posicion;
				
				NObject.transform.name="NewObject";
			}
			
			GameObject NObjectShop=GameObject.Find("NewObjectShop(Clone)");
			if(NObjectShop!=null && !NObjectShop.transform.Find("Alert").animation.IsPlaying("ExitNewAttack"))
			{
				Vector3 Posicion=NObjectShop.transform.position;
				Posicion.z=NObjectShop.transform.position.z+20;
				NObjectShop.transform.position=Posicion;
				
				NObjectShop.transform.name="NewObjectShop";
			}
			
			GameObject NZone=GameObject.Find("NewZone(Clone)");
			if(NZone!=null && !NZone.transform.Find("AlertZone").animation.IsPlaying("ExitNewAttack"))
			{
				Vector3 Posicion=NZone.transform.position;
				Posicion.z=NZone.transform.position.z+20;
				NZone.transform.position=Posicion;
				
				NZone.transform.name="NewZone";
			}
			
			GameObject NLastAlert=GameObject.Find("NewLastAlert(Clone)");
			// LastAlert is the child checked here; the other panels use Alert or AlertZone.
			if(NLastAlert!=null && !NLastAlert.transform.Find("LastAlert").animation.IsPlaying("ExitNewAttack")){
				Vector3 Posicion=NLastAlert.transform.position;
				Posicion.z=NLastAlert.transform.position.z+20;
				NLastAlert.transform.position=Posicion;
				NLastAlert.transform.name="NewLastAlert";
			}
		}
	}


	/// <summary>
	/// This mirrors MueveAlertAtras: it looks up the plain names that method set, moves each panel
	/// 20 units back toward the camera and restores its "(Clone)" name. It then plays the enter
	/// clip, EnterNewAttack for most panels and EnterNewLastAlert for the last one.
	/// </summary>
	public static void MueveAlertDelante(){
		Debug.Log("MueveAlertDelante");
		for(int i=0;i<=Alert.NunPa;i++){
			
			GameObject NLevel=GameObject.Find("NewLevel");
			if(NLevel!=null)
			{
				// Translate works in the object's local space by default, whereas MueveAlertAtras
				// sets world z directly.
				NLevel.transform.Translate(0,0,-20);
				NLevel.transform.name="NewLevel(Clone)";
				NLevel.transform.Find("Alert").animation.Play("EnterNewAttack");
			}
			
			
			for(int j=0;j<Alert.Numeracion;j++){
				// Attack panels are restored using the same index j that MueveAlertAtras appended
				// to their names.
				GameObject NAttack=GameObject.Find("NewAttack"+j);
				if(NAttack!=null)
				{
					NAttack.transform.Translate(0,0,-20);
					
					NAttack.transform.name="NewAttack(Clone)"+j;
					
					NAttack.transform.Find("Alert").animation.Play("EnterNewAttack");
				}
			}
			
			
			GameObject NEvolution=GameObject.Find("NewEvolution");
			if(NEvolution!=null)
			{
				NEvolution.transform.Translate(0,0,-20);
				
				NEvolution.transform.name="NewEvolution(Clone)";
				
				NEvolution.transform.Find("Alert").animation.Play("EnterNewAttack");
			}
			
			GameObject NExp=GameObject.Find("NewExp");
			if(NExp!=null)
			{
				NExp.transform.Translate(0,0,-20);
				
				NExp.transform.name="NewExp(Clone)";
				
				NExp.transform.Find("Alert").animation.Play("EnterNewAttack");
			}
			
			GameObject NObject=GameObject.Find("NewObject");
			if(NObject!=null)
			{
				NObject.transform.Translate(0,0,-20);
				
				NObject.transform.name="NewObject(Clone)";
				
				NObject.transform.Find("Alert").animation.Play("EnterNewAttack");
			}
			
			GameObject NObjectShop=GameObject.Find("NewObjectShop");
			if(NObjectShop!=null)
			{
				NObjectShop.transform.Translate(0,0,-20);
				
				NObjectShop.transform.name="NewObjectShop(Clone)";
				
				NObjectShop.transform.Find("Alert").animation.Play("EnterNewAttack");
			}
			
			GameObject NZone=GameObject.Find("NewZone");
			if(NZone!=null)
			{
				NZone.transform.Translate(0,0,-20);
				
				NZone.transform.name="NewZone(Clone)";
				
				NZone.transform.Find("AlertZone").animation.Play("EnterNewAttack");
			}
			
			GameObject NLastAlert=GameObject.Find("NewLastAlert");
			if(NLastAlert!=null){
				NLastAlert.transform.Translate(0,0,-20);
				NLastAlert.transform.name="NewLastAlert(Clone)";
				
				NLastAlert.transform.Find("LastAlert").animation.Play("EnterNewLastAlert");
			}
		}
	}

	/// <summary>
	/// The scene must already contain an object named AlertOfertas, because this method reuses it
	/// rather than instantiating a panel. Offer.Links and Offer.Activas must each have at least
	/// three entries, one per button.
	/// </summary>
	public static void showAlertOferta(Oferta Offer){

		GameObject alertPanel=GameObject.Find("AlertOfertas");
		GameObject Camera=GameObject.Find("Main Camera");

		// Tipo selects where the gift image comes from: 1 uses a pet texture, 2 an object texture
		// and 3 a fixed diamond image. Any other value leaves the previous image in place.
		if(Offer.Tipo==1){
			alertPanel.transform.Find("AlertRect/Regalo").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+Offer.TipoId);
		}else if(Offer.Tipo==2){
			alertPanel.transform.Find("AlertRect/Regalo").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+Offer.TipoId);
		}else if(Offer.Tipo==3){
			alertPanel.transform.Find("AlertRect/Regalo").renderer.material.mainTexture=(Texture2D)Resources.Load("Tienda/NuevaTienda/Diamante");
		}

		alertPanel.transform.Find("AlertRect/BtnTxt1").GetComponent<TextMesh>().text=IdiomaManager.GetTextMultiConString(Offer.Links[0],10);
		// Logo textures are named by the offer id with the button number appended, so offer 12
		// loads Ofertas/121, Ofertas/122 and Ofertas/123.
		alertPanel.transform.Find("AlertRect/Logo1").renderer.material.mainTexture=(Texture2D)Resources.Load("Ofertas/"+Offer.Id+"1");

		alertPanel.transform.Find("AlertRect/BtnTxt2").GetComponent<TextMesh>().text=IdiomaManager.GetTextMultiConString(Offer.Links[1],10);
		alertPanel.transform.Find("AlertRect/Logo2").renderer.material.mainTexture=(Texture2D)Resources.Load("Ofertas/"+Offer.Id+"2");

		alertPanel.transform.Find("AlertRect/BtnTxt3").GetComponent<TextMesh>().text=IdiomaManager.GetTextMultiConString(Offer.Links[2],10);
		alertPanel.transform.Find("AlertRect/Logo3").renderer.material.mainTexture=(Texture2D)Resources.Load("Ofertas/"+Offer.Id+"3");
		
		// An inactive button has its shadow moved to the button's own height and its collider
		// disabled, so it cannot be clicked.
		if(!Offer.Activas[0]){
			Vector3 posShadow=alertPanel.transform.Find("AlertRect/Boton1Sombra").transform.position;
			posShadow.y=alertPanel.transform.Find("AlertRect/Boton1").transform.position.y;
			alertPanel.transform.Find("AlertRect/Boton1Sombra").transform.position=posShadow;
			alertPanel.transform.Find("AlertRect/Btn1").collider.active=false;
		}else{
			alertPanel.transform.Find("AlertRect/Btn1").collider.active=true;
		}
		
		if(!Offer.Activas[1]){
			Vector3 posShadow=alertPanel.transform.Find("AlertRect/Boton2Sombra").transform.position;
			posShadow.y=alertPanel.transform.Find("AlertRect/Boton2").transform.position.y;
			alertPanel.transform.Find("AlertRect/Boton2Sombra").transform.position=posShadow;
			alertPanel.transform.Find("AlertRect/Btn2").collider.active=false;
		}else{
			alertPanel.transform.Find("AlertRect/Btn2").collider.active=true;
		}
		
		if(!Offer.Activas[2]){
			Vector3 posShadow=alertPanel.transform.Find("AlertRect/Boton3Sombra").transform.position;
			posShadow.y=alertPanel.transform.Find("AlertRect/Boton3").transform.position.y;
			alertPanel.transform.Find("AlertRect/Boton3Sombra").transform.position=posShadow;
			alertPanel.transform.Find("AlertRect/Btn3").collider.active=false;
		}else{
			alertPanel.transform.Find("AlertRect/Btn3").collider.active=true;
		}
		
		
		
		// The panel takes the camera's x, sits 15 units above the camera and is fixed at z 3.4567
		// before its enter animation plays.
		Vector3 posOuter=Camera.transform.position;
		posOuter.y=Camera.transform.position.y+15.0f;
		posOuter.z=3.4567f;
		alertPanel.transform.position=posOuter;
		
		alertPanel.transform.Find("AlertRect").animation.Play("EnterOfertasAlerts");
	}

/// <summary>
/// A tipo of 1 builds the start-with-Facebook panel, and any other value builds the invite panel.
/// </summary>
public static GameObject AlertFbInicio(int tipo,Vector3 Pos,bool ConTexto=false,string Texto="",bool CargoMiPersonaje=true){

		GameObject PanelFb;
		
		if(tipo==1){
			Debug.Log("ConTexto: "+ConTexto+"   Texto: "+Texto);
			PanelFb=(GameObject)GameObject.Instantiate(Resources.Load("FaceBook/ComenzarConFB"),Pos,Quaternion.Euler(0,0,0));

			// With ConTexto set, the same wrapped text fills both text meshes; otherwise both are
			// cleared.
			if(ConTexto){
				PanelFb.transform.Find("AlertaFb/TextoEscrito").GetComponent<TextMesh>().text=IdiomaManager.GetTextMultiConString(Texto,26);	
				PanelFb.transform.Find("AlertaFb/TextoEscritoB").GetComponent<TextMesh>().text=IdiomaManager.GetTextMultiConString(Texto,26);
			}else{
				PanelFb.transform.Find("AlertaFb/TextoEscrito").GetComponent<TextMesh>().text="";	
				PanelFb.transform.Find("AlertaFb/TextoEscritoB").GetComponent<TextMesh>().text="";
			}

			PanelFb.transform.Find("AlertaFb/FbNoTxt").GetComponent<TextMesh>().text=IdiomaManager.GetText("FBNo");
			PanelFb.transform.Find("AlertaFb/FbSiTxt").GetComponent<TextMesh>().text=IdiomaManager.GetText("FBSi");
		}else{
			PanelFb=(GameObject)GameObject.Instantiate(Resources.Load("FaceBook/InvitarConFB"),Pos,Quaternion.Euler(0,0,0));
			if(ConTexto){
				PanelFb.transform.Find("AlertaFb/TextoEscrito").GetComponent<TextMesh>().text=IdiomaManager.GetTextMultiConString(Texto,26);
				PanelFb.transform.Find("AlertaFb/TextoEscritoB").GetComponent<TextMesh>().text=IdiomaManager.GetTextMultiConString(Texto,26);
			}else{
				PanelFb.transform.Find("AlertaFb/TextoEscrito").GetComponent<TextMesh>().text="";	
				PanelFb.transform.Find("AlertaFb/TextoEscritoB").GetComponent<TextMesh>().text="";
			}
			PanelFb.transform.Find("AlertaFb/FbNoTxt").GetComponent<TextMesh>().text=IdiomaManager.GetText("IFBNo");
			PanelFb.transform.Find("AlertaFb/FbSiTxt").GetComponent<TextMesh>().text=IdiomaManager.GetText("IFBSi");
		}

		// When the player's own character is wanted, the graphics quality chooses between the
		// custom character and a low-detail model.
		if(CargoMiPersonaje){
			if(JuegoManager.Calidad >=Configuration.MinimoPersonalizar){
				Vector3 PosPersonaje=PanelFb.transform.Find("AlertaFb/Personaje").position;
				GameObject Personaje=CrearPersonaje.CargarMiPersonajeHistoria(PosPersonaje);
				Personaje.transform.parent=PanelFb.transform.Find("AlertaFb").transform;
				// UsersManager.Player.Pets must hold at least one pet, because its first entry
				// supplies the image.
				PanelFb.transform.Find("AlertaFb/Pet").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+UsersManager.Player.Pets[0].id_pet);
			}else{
			
				Vector3 PosPersonaje=PanelFb.transform.Find("AlertaFb/Personaje").position;
				GameObject Personaje=(GameObject)GameObject.Instantiate(Resources.Load("Tiles/CharacterLow"),PosPersonaje,Quaternion.Euler(90,180,0));
				// The low-detail model always gets the same body texture, whatever the player's
				// character looks like.
				Personaje.transform.Find("Cuerpo").renderer.materials[0].mainTexture =(Resources.Load ("Texturas/Personaje/Unico/"+21) as Texture2D);
				Personaje.transform.parent=PanelFb.transform.Find("AlertaFb").transform;
				PanelFb.transform.Find("AlertaFb/Pet").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+UsersManager.Player.Pets[0].id_pet);
			}
		}else{
			Vector3 PosPersonaje=PanelFb.transform.Find("AlertaFb/Personaje").position;
			// Without the player's character, an enemy model is used instead and scaled three
			// times on x and z.
			GameObject Personaje=CrearPersonaje.CrearMalos(new Vector3(PosPersonaje.x,PosPersonaje.y,PosPersonaje.z),"Normal",0,2);
			Vector3 NuevoTamaño=new Vector3(Personaje.transform.localScale.x*3.0f,Personaje.transform.localScale.y,Personaje.transform.localScale.z*3.0f);
			Personaje.transform.localScale=NuevoTamaño;
			Personaje.transform.parent=PanelFb.transform.Find("AlertaFb").transform;
			// The integer Random.Range excludes its upper bound, so the pet texture is picked from
			// ids 1 to 299.
			PanelFb.transform.Find("AlertaFb/Pet").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+Random.Range(1,300));
		}
		
		return PanelFb;
	}
}
