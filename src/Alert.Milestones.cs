/*
 * Static helpers on the partial Alert class build the milestone popups. Most instantiate a prefab
 * from Resources, find named children by path, and fill their textures and TextMesh texts from
 * shared static state such as UsersManager.Player, BattleManager, ZonesManager and IdiomaManager.
 * They then hand context to the buttons through PasaDatos and return the new object so the caller
 * can manage it. RellenarAlertCombatesPartidoAntiguo is the exception: it refills the existing
 * AlertCobatesPartido object in place instead of creating one. The capture and level-up alerts
 * also call BiblioManager.DeshabilitarBiblioteca, and the capture alert clears
 * Zona.PetZonaRespaldo after reading it.
 */
using UnityEngine;

/// <summary>
/// Esta clase recibe toda la funcionalidad de las ventanas emergentes que nos van indicando ciertos hitos en nuestra apliación
/// tales como NewLevelPet, NewZonaCapturada, ect.
/// </summary>

public partial class Alert : MonoBehaviour
{
	/// <summary>
	/// Fills the six player slots on the left and, depending on BattleManager.tipozona and Enemigo,
	/// either six opponent slots or one wild pet on the right. The same scene object is reused, so
	/// every branch writes each slot explicitly rather than relying on earlier values.
	/// </summary>
	public static void RellenarAlertCombatesPartidoAntiguo(string Enemigo, float Elem_R = 0, float Elem_G = 0, float Elem_B = 0, string Imagen = "", GameObject Objeto2 = null)
	{
		Debug.Log ("RellenarAlertCombatesPartido");
		DefineEnemigo ("Antiguo");
		
		// Index i runs from 0 to 5 but child names are suffixed 1 to 6, so slot i is
		// "PetBatalla"+(i+1). Both UsersManager.Player.Pets and BattleManager.Player2.Pets are
		// indexed up to 5, so both need at least six entries.
		for (int i = 0; i < 6; i++) {
			// An id_pet of 0 marks an empty team slot.
			if(UsersManager.Player.Pets[i].id_pet != 0)
			{
				//Carga Pet
				AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/"+UsersManager.Player.Pets[i].id_pet.ToString());
				// The face loaded on the line above is read back and replaced by pet.CambiarColor
				// tinted with ColorCazado, so the load must come first. The player side passes
				// true as the last argument and the opponent sides pass false.
				AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.mainTexture, UsersManager.Player.Pets[i].ColorCazado, true);
				//-- Desaturacion si no tiene PS
				if(UsersManager.Player.Pets[i].PS < 1)
				{
					// A pet with PS below 1 gets a dark grey material tint that darkens its face.
					// The else branch restores white, which is needed because a tint from an
					// earlier fill would otherwise stay on the reused object.
					AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.color = new Color(0.2235294f, 0.2235294f, 0.2235294f, 1);
				}
				else
				{	//No desaturacion
					AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.color = new Color(1, 1, 1, 1);
				}
				//Nivel Mascota
				AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatallaNivel"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/label_level");
				AlertCobatesPartido.transform.Find("AlertRect_I/Player1/NivelPet"+(i+1)).GetComponent<TextMesh>().text = ""+UsersManager.Player.Pets[i].level;
			}
			else
			{
				//Carga Pet
				AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatallaNivel"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
				// An empty slot swaps the level badge for the "trns" texture, shows the
				// "Batalla/empty" placeholder face and clears the level text.
				AlertCobatesPartido.transform.Find("AlertRect_I/Player1/PetBatalla"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/empty");
				AlertCobatesPartido.transform.Find("AlertRect_I/Player1/NivelPet"+(i+1)).GetComponent<TextMesh>().text = "";
			}


			// In "fight" and "multiplayer" the opponent's team uses the Player2Fight group. In
			// "explore" with Enemigo "Normal" a single wild pet uses Player2Explore. Any other
			// combination leaves the right side as it was.
			if(BattleManager.tipozona == "fight" || BattleManager.tipozona == "multiplayer")
			{
				
				// The opponent slot with the same index is handled in the same pass as the player
				// slot.
				if(BattleManager.Player2.Pets[i].id_pet != 0)
				{
					//Carga Pet
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatalla"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/"+BattleManager.Player2.Pets[i].id_pet.ToString());
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatalla"+(i+1)).renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatalla"+(i+1)).renderer.material.mainTexture, BattleManager.Player2.Pets[i].ColorCazado, false);
					//Nivel Mascota
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatallaNivel"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/label_level");
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/NivelPet"+(i+1)).GetComponent<TextMesh>().text = ""+BattleManager.Player2.Pets[i].level;

					// With a "Normal" enemy, the explore panel is blanked and the fight background
					// is set. This runs inside each non-empty opponent slot, so it is repeated,
					// and it does not run at all when every opponent slot is empty.
					if(Enemigo == "Normal")
					{
						AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatalla1").renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
						AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/NivelPet1").GetComponent<TextMesh>().text = "";
						AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/TienesPetDescrip").GetComponent<TextMesh>().text = "";
						AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatallaNivel1").renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
						AlertCobatesPartido.transform.Find("AlertRect_D/BaseFondo").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/FBatalla_DFight");
					}
				}
				else
				{
					//Nivel Mascota
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatallaNivel"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
					// An empty opponent slot is blanked the same way as an empty player slot.
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatalla"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/empty");
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/NivelPet"+(i+1)).GetComponent<TextMesh>().text = "";
				}
			}
			else
			if(BattleManager.tipozona == "explore" && Enemigo == "Normal")
			{
				// The explore panel always shows Player2.Pets[0], loaded from "Pets/" rather than
				// "Caras/". It sits inside the six-step loop, so the same wild pet is written six
				// times with the same result.
				AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatalla1").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+BattleManager.Player2.Pets[0].id_pet.ToString());
				AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatalla1").renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatalla1").renderer.material.mainTexture, BattleManager.Player2.Pets[0].ColorCazado, false);
				AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/NivelPet1").GetComponent<TextMesh>().text = ""+BattleManager.Player2.Pets[0].level;
				//Nivel Mascota
				AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatallaNivel1").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/label_level");
				
				// BiblioPets is indexed by pet id. An owned species is shown white with the
				// "SiTienePet" text; otherwise it is shown as a black silhouette with
				// "NoTienePet".
				if(UsersManager.Player.BiblioPets[BattleManager.Player2.Pets[0].id_pet] == true )
				{
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatalla1").renderer.material.color = Color.white;
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/TienesPetDescrip").GetComponent<TextMesh>().text = IdiomaManager.GetText("SiTienePet");	
				}
				else
				{
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/PetBatalla1").renderer.material.color = Color.black;	
					AlertCobatesPartido.transform.Find("AlertRect_D/Player2Explore/TienesPetDescrip").GetComponent<TextMesh>().text = IdiomaManager.GetText("NoTienePet");
				}
				// Slot i of the fight group is cleared on each pass, so after the loop all six
				// fight slots are hidden in explore mode.
				AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatallaNivel"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
				AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/PetBatalla"+(i+1)).renderer.material.mainTexture = (Texture2D)Resources.Load("trns");
				AlertCobatesPartido.transform.Find("AlertRect_D/Player2Fight/NivelPet"+(i+1)).GetComponent<TextMesh>().text = "";
				AlertCobatesPartido.transform.Find("AlertRect_D/BaseFondo").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/FBatalla_DExplore");
			}
		}
	}
	
	
	/// <summary>
	/// Texto names the texture file under "Texturas/AlertaTextoBatalla/", so it must match an
	/// existing resource. The instance is returned so the caller can remove it later.
	/// </summary>
	public static GameObject showAlertaTextoBatalla(string Texto, Vector3 Pos)
	{
		Debug.Log("showAlertaTextoBatalla"+Pos);
		GameObject Alerta = (GameObject)Instantiate(Resources.Load("Alertas/AlertaTextoBatalla"), Pos, Quaternion.identity);
		Alerta.transform.name = "AlertaTextoBatalla";
		Alerta.transform.Find("Texto").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/AlertaTextoBatalla/"+Texto);
		// PlayQueued starts "AlertaTextoEnter" after any animation already playing on the object.
		Alerta.animation.PlayQueued("AlertaTextoEnter");
		return Alerta;
	}
	
	/// <summary>
	/// Shows the "new pet captured" popup. IdPet is an index into UsersManager.Player.Pets, not a
	/// species id; the species id is read from that slot.
	/// </summary>
	public static GameObject AlertNewZoneCaptured(int IdPet, Vector3 Pos)
	{
		// The popup is placed one unit left of the requested point, e.g. Pos (5, 2, 0) becomes (4,
		// 2, 0).
		Vector3 pos = new Vector3(Pos.x - 1.0f,Pos.y,Pos.z); 
		Debug.Log("AlertNewZoneCaptured" + IdPet);
		

		
		//Instanciacion
		// -----------------------------------
		GameObject Alerta = (GameObject)Instantiate(Resources.Load("Alertas/AlertNewPetCaptured"), pos, Quaternion.identity);
		Alerta.transform.position = pos;
		Alerta.transform.name = "AlertNewPetCaptured";
		
		//Textos del juego.
		Alerta.transform.Find("Enhorabuena").GetComponent<TextMesh>().text= IdiomaManager.GetText("Enhorabuena"); 
		Alerta.transform.Find("Publicar").GetComponent<TextMesh>().text=IdiomaManager.GetText("Publicar"); 
		Alerta.transform.Find("Customizar").GetComponent<TextMesh>().text=IdiomaManager.GetText("Personalizar"); 
		

		//Carga Pet
		Alerta.transform.Find("FondoSombraPet").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+UsersManager.Player.Pets[IdPet].id_pet);
		// FondoSombraPet and Pet1 get the same sprite, but only Pet1 is recoloured with
		// ColorCazado, so the shadow keeps the untinted texture.
		Alerta.transform.Find("Pet1").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+UsersManager.Player.Pets[IdPet].id_pet);
		Alerta.transform.Find("Pet1").renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)Alerta.transform.Find("Pet1").renderer.material.mainTexture, UsersManager.Player.Pets[IdPet].ColorCazado, false);
		//Carga Tipo 1
		Alerta.transform.Find("Tipo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Tipos/"+UsersManager.Player.Pets[IdPet].type1);
		Alerta.transform.Find("Tipo2").renderer.material.mainTexture = (Texture2D)Resources.Load("Tipos/"+UsersManager.Player.Pets[IdPet].type2);
		//Rareza
		int Rareza = -1;
		// Rarity comes from the zone's backup pet when one is set and otherwise defaults to 2. If
		// DameRareza returns -1, the Rareza child keeps its prefab texture.
		if(Zona.PetZonaRespaldo != null)
		{
			Rareza = Zona.PetZonaRespaldo.DameRareza();
		}
		else
		{
			Rareza = 2;
		}
		
		if(Rareza != -1)
		{
			Alerta.transform.Find("Rareza").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/Rareza/"+Rareza);
		}
		
		//Carga Datos
		Alerta.transform.Find("PetLevel").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].level.ToString();
		Alerta.transform.Find("PetName").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].Name;

		// All three buttons get the "Capturar" context with the same slot index and -1 as the
		// third value.
		Alerta.transform.Find("BotonCustomizar").GetComponent<BtnPublicar>().PasaDatos("Capturar",IdPet,-1);
		Alerta.transform.Find("FBSi").GetComponent<BtnPublicar>().PasaDatos("Capturar",IdPet,-1);
		Alerta.transform.Find("FBNo").GetComponent<BtnPublicar>().PasaDatos("Capturar",IdPet,-1);
		 

		Alerta.animation.PlayQueued("EnterNewPet");
		
		// The library is disabled while the popup is open.
		BiblioManager.DeshabilitarBiblioteca();
		
		
		
		// The backup pet is cleared after its rarity has been read, so a later capture without a
		// new backup falls back to rarity 2.
		Zona.PetZonaRespaldo = null;
		return Alerta;
	}

	/// <summary>
	/// Shows the level-up popup at the camera's x and y with the given z. Type, Value and
	/// LlamoDesdeEquip are forwarded to the FBSi Button, and NumeroPanel goes to MiPanel.APanels.
	/// Unlike the other popups, no enter animation is queued here.
	/// </summary>
	public static GameObject AlertNewPetLevel(int IdPet, float PosZ, string Type, int Value, int NumeroPanel, bool LlamoDesdeEquip = false)
	{
		Vector3 Pos = new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,PosZ); 
		
		//Instanciacion
		// -----------------------------------
		GameObject Alerta = (GameObject)Instantiate(Resources.Load("Alertas/AlertNewLevel"), Pos, Quaternion.identity);
		Alerta.transform.Find("AlertRect/FBSi").GetComponent<Button>().Type = Type;
		Alerta.transform.Find("AlertRect/FBSi").GetComponent<Button>().Value = Value;
		Alerta.GetComponent<MiPanel>().APanels = NumeroPanel;
		Alerta.transform.Find("AlertRect/FBSi").GetComponent<Button>().LlamoDesdeEquip = LlamoDesdeEquip;
		Alerta.transform.name = "AlertNewLevel";
		
		//Textos del juego.
		Alerta.transform.Find("AlertRect/Enhorabuena").GetComponent<TextMesh>().text= IdiomaManager.GetText("Enhorabuena"); 
		Alerta.transform.Find("AlertRect/Publicar").GetComponent<TextMesh>().text=IdiomaManager.GetText("Publicar"); 
		
		
		//Carga Pet
		Alerta.transform.Find("AlertRect/Pet1").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+UsersManager.Player.Pets[IdPet].id_pet);
		Alerta.transform.Find("AlertRect/Pet1").renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)Alerta.transform.Find("AlertRect/Pet1").renderer.material.mainTexture, UsersManager.Player.Pets[IdPet].ColorCazado, false);
		//Carga Tipo 1
		Alerta.transform.Find("AlertRect/Tipo1").renderer.material.mainTexture = (Texture2D)Resources.Load("Tipos/"+UsersManager.Player.Pets[IdPet].type1);
		Alerta.transform.Find("AlertRect/Tipo2").renderer.material.mainTexture = (Texture2D)Resources.Load("Tipos/"+UsersManager.Player.Pets[IdPet].type2);
		//Rareza
		int Rareza = -1;
	    // Here a rarity of -1 falls back to the "Batalla/Rareza/0" texture, unlike the capture
	    // popup, which leaves the default texture.
	    Rareza = ZonesManager.DameRarezaEstePet(IdPet, true);
		Debug.Log("RAREZA-------->"+Rareza);
		if(Rareza != -1)
		{
			Alerta.transform.Find("AlertRect/Rareza").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/Rareza/"+Rareza);
		}
		else
		{
			Alerta.transform.Find("AlertRect/Rareza").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/Rareza/0");
		}
		
		//Carga Datos
		Alerta.transform.Find("AlertRect/PetLevel").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].level.ToString();
		Alerta.transform.Find("AlertRect/PetName").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].Name;
		Alerta.transform.Find("AlertRect/ATTXT").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].AT.ToString();
		Alerta.transform.Find("AlertRect/ATESPTXT").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].AT_EXP.ToString();
		Alerta.transform.Find("AlertRect/DFTXT").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].DF.ToString();
		Alerta.transform.Find("AlertRect/DFESPTXT").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].DF_EXP.ToString();
		Alerta.transform.Find("AlertRect/VETXT").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].VE.ToString();
		Alerta.transform.Find("AlertRect/PSTXT").GetComponent<TextMesh>().text = UsersManager.Player.Pets[IdPet].PS.ToString();
		
		Alerta.transform.Find("AlertRect/NewLevelText").GetComponent<TextMesh>().text = IdiomaManager.GetText("NuevoNivel");
		//Carga si hay evolucion
		string[,] Siguiente = new string[4,2];
		// DameSiguientes returns a 4x2 table that replaces the freshly allocated one. Row 0 holds
		// the next evolution as (level, species id), rows 1 to 3 hold upcoming attacks as (level,
		// name), and "0" in column 0 means none. For example, row 0 of ("16", "5") shows Pets/5,
		// the text "16" and the name of species 5.
		Siguiente = UsersManager.Player.Pets[IdPet].DameSiguientes();
		if(Siguiente[0 , 0] != "0")
		{	
			Alerta.transform.Find("AlertRect/PetEvolucion").renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+Siguiente[0 , 1]);
			Alerta.transform.Find("AlertRect/LevelNext1").GetComponent<TextMesh>().text = Siguiente[0 , 0];
			// int.Parse expects column 1 of row 0 to be a numeric species id whenever column 0 is
			// not "0".
			Alerta.transform.Find("AlertRect/LevelQue1").GetComponent<TextMesh>().text = IdiomaManager.GetText("NewEvolutionTitulo")+": "+PetsManager.DameMascota(int.Parse(Siguiente[0 , 1])).Name;
		}
		else
		{
			Alerta.transform.Find("AlertRect/PetEvolucion").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/empty");
			Alerta.transform.Find("AlertRect/LevelNext1").GetComponent<TextMesh>().text = "-";
			Alerta.transform.Find("AlertRect/LevelQue1").GetComponent<TextMesh>().text = IdiomaManager.GetText("NoMasEvoluciones");
		}
		// Rows 1 to 3 fill LevelNext2 to LevelNext4 and LevelQue2 to LevelQue4, with "-" and
		// "NoHayMasAtaques" for rows marked "0".
		for(int i = 1; i < 4; i++)
		{
			if(Siguiente[i , 0] != "0")
			{
				Alerta.transform.Find("AlertRect/LevelNext"+(i+1)).GetComponent<TextMesh>().text = Siguiente[i , 0];
				Alerta.transform.Find("AlertRect/LevelQue"+(i+1)).GetComponent<TextMesh>().text = IdiomaManager.GetText("NewAttackTitulo")+": "+Siguiente[i , 1];
			}
			else
			{

				Alerta.transform.Find("AlertRect/LevelNext"+(i+1)).GetComponent<TextMesh>().text = "-";
				Alerta.transform.Find("AlertRect/LevelQue"+(i+1)).GetComponent<TextMesh>().text = IdiomaManager.GetText("NoHayMasAtaques");
			}
		}
		
		// Both buttons get the "Level" context with the pet's slot index.
		Alerta.transform.Find("AlertRect/FBSi").GetComponent<BtnPublicar>().PasaDatos("Level",IdPet,-1);
		Alerta.transform.Find("AlertRect/FBNo").GetComponent<BtnPublicar>().PasaDatos("Level",IdPet,-1);
		
		BiblioManager.DeshabilitarBiblioteca();
		
		return Alerta;
	}
	
	/// <summary>
	/// Shows the "new zone unlocked" popup at a fixed world position. The main camera is moved to
	/// that point's x and y, keeping its own z, so the popup is framed regardless of where the
	/// camera was.
	/// </summary>
	public static GameObject AlertNewZoneNew(int IdZona, Vector3 Pos)
	{
		Debug.Log("AlertNewZoneNew"+IdZona);
		
		//Instanciacion
		// -----------------------------------
		GameObject Alerta = (GameObject)Instantiate(Resources.Load("Alertas/AlertNewZoneNew"), new Vector3(407.6504f,0.3936345f,0.5f), Quaternion.identity);
		Camera.main.transform.position = new Vector3(Alerta.transform.position.x,Alerta.transform.position.y,Camera.main.transform.position.z);
		Alerta.transform.name = "AlertNewZoneNew";
		//Textos del juego.
		Alerta.transform.Find("FondoZona").renderer.material.mainTexture= (Texture2D)Resources.Load("Zonas/"+IdZona); 
		Alerta.transform.Find("ZoneTitle").GetComponent<TextMesh>().text= IdiomaManager.GetText("ZONA"+IdZona);
		Alerta.transform.Find("Enhorabuena").GetComponent<TextMesh>().text= IdiomaManager.GetText("Enhorabuena"); 
		Alerta.transform.Find("Publicar").GetComponent<TextMesh>().text=IdiomaManager.GetText("Publicar"); 
		
		Alerta.transform.Find("FBSi").GetComponent<BtnPublicar>().PasaDatos("Zona",IdZona,-1);
		Alerta.transform.Find("FBNo").GetComponent<BtnPublicar>().PasaDatos("Zona",IdZona,-1);
		
		// The counter shows how many of the zone's pets are not among the four previews, floored
		// at zero. For example, a zone with 7 pets shows 3 and a zone with 2 shows 0.
		int cuantos = ZonesManager.getZonaWithID(IdZona).contar_pets()-4;
		if(cuantos <0)
		{
			cuantos = 0;
		}
		Alerta.transform.Find("Cuantos").GetComponent<TextMesh>().text= cuantos.ToString(); 
		
		int [] ListaPets = new int[4];
		// DrawSpriteZoneAlert(4) must return at least four species ids, since indices 0 to 3 are
		// read below.
		ListaPets = ZonesManager.getZonaWithID(IdZona).DrawSpriteZoneAlert(4);
		
		Alerta.transform.Find("Pet1").renderer.material.mainTexture= (Texture2D)Resources.Load("Pets/"+ListaPets[0].ToString()); 
		Alerta.transform.Find("Pet2").renderer.material.mainTexture= (Texture2D)Resources.Load("Pets/"+ListaPets[1].ToString()); 
		Alerta.transform.Find("Pet3").renderer.material.mainTexture= (Texture2D)Resources.Load("Pets/"+ListaPets[2].ToString()); 
		Alerta.transform.Find("Pet4").renderer.material.mainTexture= (Texture2D)Resources.Load("Pets/"+ListaPets[3].ToString()); 

		// The enter animation is queued after every texture and text has been set.
		Alerta.animation.PlayQueued("NewZoneNewEnter");
		return Alerta;
	}
	
	/// <summary>
	/// Instantiates "BaseSkills" at the given integer coordinates and lets its SkillMod child build
	/// its look from Values and NameImg through Texturize. Nothing is returned, so the caller keeps
	/// no reference to the new object.
	/// </summary>
	public static void AlertSkills(int Values, string NameImg,int x, int y, int z)
	{
			//Instanciacion
			// -----------------------------------
			GameObject Alerta = (GameObject)Instantiate(Resources.Load("BaseSkills"), new Vector3(x,y,z), Quaternion.identity );
			((SkillMod)Alerta.transform.Find("SkillMod").GetComponent("SkillMod")).Texturize(Values, NameImg);
	}

}
