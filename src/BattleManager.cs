using System;
using UnityEngine;
using System.Text;


public class BattleManager
{
    private static BattleManager battlemanager=null;
    private static string foo;
    public static int temporizador;
    public static int zonnumero;
    public static string tipozona;
    public static int score;
    public static int rand;
    public static int a;
    public static int frame;
    public static int second;
    public static float secondsToNextStep =5f;
    public static float contadorwaiting;
    public static int currentpet;
    public static int nextattack2;
	public static int nextattack1;
    public static int in_array;
	public static GameObject AnimacionZona;
	public static GameObject last_alert;
	public static GameObject last_alert2;
	public static GameObject BlockButtons;
	public static bool Escapo = false;
	public static float PosZ;
	public static float PosZ2;


	public static GameObject PulsarTutorial = GameObject.Find ("DTutorial");
	public static Transform TransformBatalla = GameObject.Find("Batalla").transform;
	#region Static Objects

	public static GameObject viewbattlescene_currentpetimagen=TransformBatalla.Find("PetPlayer1/viewbattlescene.currentpetimagen").gameObject;
	public static GameObject viewbattlescene_enemyimagen=TransformBatalla.Find("PetPlayer2/viewbattlescene.enemyimagen").gameObject;

	public static GameObject viewbattlescene_currentpetimagen2= GameObject.Find("viewbattlescene.currentpetimagen2");
	public static GameObject viewbattlescene_enemyimagen2= GameObject.Find("viewbattlescene.enemyimagen2");

	public static GameObject viewbattlescene_boton1=TransformBatalla.Find("viewbattlescene.boton1").gameObject;
	public static GameObject viewbattlescene_boton2=TransformBatalla.Find("viewbattlescene.boton2").gameObject;
	public static GameObject viewbattlescene_boton3=TransformBatalla.Find("viewbattlescene.boton3").gameObject;
	public static GameObject viewbattlescene_boton4=TransformBatalla.Find("viewbattlescene.boton4").gameObject;
	public static GameObject viewbattlescene_boton5=TransformBatalla.Find("viewbattlescene.boton5").gameObject;

	public static GameObject viewbattlescene_boton6=TransformBatalla.Find("viewbattlescene.boton6").gameObject;
	public static GameObject viewbattlescene_boton7=TransformBatalla.Find("viewbattlescene.boton7").gameObject;

	public static GameObject viewbattlescene_miniBoton1_PP=TransformBatalla.Find("viewbattlescene.boton1/PP").gameObject;
	public static GameObject viewbattlescene_miniBoton2_PP=TransformBatalla.Find("viewbattlescene.boton2/PP").gameObject;
	public static GameObject viewbattlescene_miniBoton3_PP=TransformBatalla.Find("viewbattlescene.boton3/PP").gameObject;
	public static GameObject viewbattlescene_miniBoton4_PP=TransformBatalla.Find("viewbattlescene.boton4/PP").gameObject;
	public static GameObject viewbattlescene_miniBoton5_PP=TransformBatalla.Find("viewbattlescene.boton5/PP").gameObject;

	public static GameObject viewbattlescene_historia=TransformBatalla.Find("viewbattlescene.history").gameObject;

	public static GameObject viewbattlescene_PhotoPet1=TransformBatalla.Find("viewbattlescene.PhotoPet1").gameObject;
	public static GameObject viewbattlescene_PhotoPet2=TransformBatalla.Find("viewbattlescene.PhotoPet2").gameObject;

	public static GameObject viewbattlescene_type11=TransformBatalla.Find("viewbattlescene.type11").gameObject;
	public static GameObject viewbattlescene_type12=TransformBatalla.Find("viewbattlescene.type12").gameObject;

	public static GameObject viewbattlescene_type21=TransformBatalla.Find("viewbattlescene.type21").gameObject;
	public static GameObject viewbattlescene_type22=TransformBatalla.Find("viewbattlescene.type22").gameObject;

	public static GameObject viewbattlescene_OBJ1=TransformBatalla.Find("viewbattlescene.OBJ1").gameObject;
	public static GameObject viewbattlescene_OBJ2=TransformBatalla.Find("viewbattlescene.OBJ2").gameObject;

	public static GameObject viewbattlescene_Nombre1=TransformBatalla.Find("viewbattlescene.Nombre1").gameObject;
	public static GameObject viewbattlescene_Nombre2=TransformBatalla.Find("viewbattlescene.Nombre2").gameObject;

	public static GameObject viewbattlescene_StateTxt1=TransformBatalla.Find("viewbattlescene.estado1").gameObject;
	public static GameObject viewbattlescene_StateTxt2=TransformBatalla.Find("viewbattlescene.estado2").gameObject;

	public static GameObject viewbattlescene_VidaLlena1=TransformBatalla.Find("viewbattlescene.VidaLlena1").gameObject;
	public static GameObject viewbattlescene_VidaLlena2=TransformBatalla.Find("viewbattlescene.VidaLlena2").gameObject;

	public static GameObject viewbattlescene_AfinidadLlena1=TransformBatalla.Find("viewbattlescene.AfinidadLlena1").gameObject;
	public static GameObject viewbattlescene_AfinidadLlena2=TransformBatalla.Find("viewbattlescene.AfinidadLlena2").gameObject;

	public static GameObject viewbattlescene_textlevel1=TransformBatalla.Find("viewbattlescene.textlevel1").gameObject;
	public static GameObject viewbattlescene_textlevel2=TransformBatalla.Find("viewbattlescene.textlevel2").gameObject;

    public static GameObject VerifIcon = GameObject.Find("BagBattle/BaseObjectsBattle/VerifBag");

	public static GameObject PetPlayer1=TransformBatalla.Find("PetPlayer1").gameObject;
	public static GameObject PetPlayer2=TransformBatalla.Find("PetPlayer2").gameObject;

    public static GameObject NuFondo=TransformBatalla.Find("Nuevo_Fondo").gameObject;

	#endregion 
	public static float last_selected_pet_in_show_pets=1;
	public static float last_selected_object_in_show_pets=0;

	public static bool aumento_victorias=false;
    public static int cambio_de_zona=-1;

	public static int NumeracionZona=1;
	public static int pet_image_size_width=200;
	public static int pet_image_size_height=200;

	public static bool AutoPrint=false;

	public static bool HaEvolucionado=false;

	public static bool MaloUltimaZonaActivado=false;
    public static int Rndlevel=4;

    public static string[] HistoriaCola = new string[130];
	private static int contadoriant = 0;
    public static float DuracionTexto=2f;

    private BattleManager()
    {
    }

    void getBattleManager()
    {
        if (battlemanager == null)
        {
            battlemanager = new BattleManager();
        }
    }
  
    static void estar() {
		
	}

    private static void CargaFotosFacebook(FacebookPlayer friend)
    {
    }
    
    static void PonerSHOWPSBien() {
        for (int q = 0; q < Player2.Pets.Length; q++) {
			if(Player2.Pets[q].id_pet!=0){
			Player2.Pets[q].stat=0;
			Player2.Pets[q].Show_PS=Player2.Pets[q].PS;
            Player2.Pets[q].TOTAL_AT=Player2.Pets[q].AT;
            Player2.Pets[q].TOTAL_DF=Player2.Pets[q].DF;
            Player2.Pets[q].TOTAL_VE=Player2.Pets[q].VE;
            Player2.Pets[q].TOTAL_AT_EXP=Player2.Pets[q].AT_EXP;
            Player2.Pets[q].TOTAL_DF_EXP=Player2.Pets[q].DF_EXP;				
			Player2.Pets[q].position_in_stage=2;

				}
		}
		
		
		for (int z = 0; z < usuario.Pets.Length; z++) {
			if(usuario.Pets[z].id_pet!=0){
				usuario.Pets[z].stat=0;
				usuario.Pets[z].Show_PS=usuario.Pets[z].PS;
				usuario.Pets[z].TOTAL_AT=usuario.Pets[z].AT;
                usuario.Pets[z].TOTAL_DF=usuario.Pets[z].DF;
                usuario.Pets[z].TOTAL_VE=usuario.Pets[z].VE;
                usuario.Pets[z].TOTAL_AT_EXP=usuario.Pets[z].AT_EXP;
                usuario.Pets[z].TOTAL_DF_EXP=usuario.Pets[z].DF_EXP;			
				usuario.Pets[z].position_in_stage=1;
				
			}
		}
	}
	
	
	public static void iniciabatalla(int zona, string tipozon, pet PetExplore, int Malo = -1, int NumPetsPorLucha2=1,int celx = 0, int cely=0,int celid = 1)
	{		
		
		Escapo = false;

        Estadisticas.Request("IniciaBatalla", string.Empty);

		Vector3 NewPortalCombate = new Vector3 (0.02766419f, 1.50494f, -3.340263f);
		Vector3 NewPortalCombate2 = new Vector3 (0.02766419f, 1.50494f, 14);

		if (tipozon == "multiplayer") {
			GameObject.Find ("Batalla/IrAlTienda2").transform.localPosition = NewPortalCombate2;
			GameObject.Find ("Batalla/EscaparMultiPlayer").transform.localPosition = NewPortalCombate;
		} else {
			GameObject.Find ("Batalla/IrAlTienda2").transform.localPosition = NewPortalCombate;
			GameObject.Find ("Batalla/EscaparMultiPlayer").transform.localPosition = NewPortalCombate2;
		}

        Celx = celx;
        Cely = cely;
        Celid = celid;
        NumPetsPorLucha=NumPetsPorLucha2;
 		SoundsManager.PlaySound("petedit");

        JuegoManager.Pantalla=Configuration.IntBatalla;
		usuario=UsersManager.Player;
		usuario.currentpet=usuario.getNextVivo();
		AutoPrint=true;
        zonnumero=zona;
		tipozona=tipozon;
		Button.FinalBattle=0;
		
		int MaloGanaguante =Malo;

		if (MaloGanaguante != -1) {
			MaloUltimaZonaActivado=true;
		} else {
			MaloUltimaZonaActivado=false;
		}
        ((TextMesh)viewbattlescene_historia.transform.Find("texto").gameObject.GetComponent(typeof(TextMesh))).text = string.Empty;

		if (MaloGanaguante == -1 || tipozona == "explore") {
			Player2 = new User ();
			Player2.isEnemy = true;
		}

		if (tipozona == "explore") {
			Player2.addPet(PetExplore);		
		} else if (tipozona == "fight" && MaloGanaguante == -1) {
			int cur_num=ZonesManager.getZonaWithID(zona).getNumPetsFight();		
			
			for(int z=0;z<cur_num;z++) {
				Player2.addPet(ZonesManager.SetPetFight(zona));
			}
		} else if (tipozona == "fight" && MaloGanaguante != -1) {
			Player2 = new User ();
			Player2=UsersManager.CreatePlayer2(MaloGanaguante);

			if(Player2.getnumberTotalPets()==0){
				int cur_num=ZonesManager.getZonaWithID(zona).getNumPetsFight();		
			
				for(int z=0;z<cur_num;z++) {
					Player2.addPet(ZonesManager.SetPetFight(zona));
				}
			}

			Player2.isEnemy = true;			
		}

        Player2.currentpet = 0;
        Player2.currentpet2 = -1;
		for (int i = 0; i < Player2.Pets.Length; i++) {
			if(Player2.Pets[i].id_pet!=0){
				Player2.Pets[i].stat=0;
				Player2.Pets[i].PS=Player2.Pets[i].TOTAL_PS;
				Player2.Pets[i].Show_PS=Player2.Pets[i].PS;
				Player2.Pets[i].Show_AFINIDAD=Player2.Pets[i].Afinidad;

				if(i==0)
				{
					if(Player2.Pets[i].Afinidad<Configuration.MinimoAfinidad-Configuration.CantidadAfinidadBatallaPrimero)
					{
						Player2.Pets[i].Afinidad=Configuration.MinimoAfinidad;
					}
					else
					{
						Player2.Pets[i].AddAfinidad(Configuration.CantidadAfinidadBatallaPrimero);
					}
				}
				else
				{
					Player2.Pets[i].AddAfinidad(Configuration.CantidadAfinidadBatallaNormal);
				}

				if(tipozona=="explore")
				{
					if(UsersManager.Player.TieneObjeto(1)){Player2.Pets[i].Show_AFINIDAD=0;Player2.Pets[i].Afinidad=0;}
					else{Player2.Pets[i].Show_AFINIDAD=0;Player2.Pets[i].Afinidad=0;}
				}
				
				Player2.Pets[i].TOTAL_AT=Player2.Pets[i].AT;
                Player2.Pets[i].TOTAL_DF=Player2.Pets[i].DF;
                Player2.Pets[i].TOTAL_VE=Player2.Pets[i].VE;
                Player2.Pets[i].TOTAL_AT_EXP=Player2.Pets[i].AT_EXP;
                Player2.Pets[i].TOTAL_DF_EXP=Player2.Pets[i].DF_EXP;
				
				Player2.Pets[i].position_in_stage=2;

				
				
			}
		}

		for (int z = 0; z < usuario.Pets.Length; z++) {
			if(usuario.Pets[z].id_pet!=0 && z<6){
				usuario.Pets[z].stat=0;
				usuario.Pets[z].Show_PS=usuario.Pets[z].PS;
				usuario.Pets[z].Show_AFINIDAD=usuario.Pets[z].Afinidad;
				if(z==usuario.currentpet)
				{
					if(usuario.Pets[z].Afinidad<Configuration.MinimoAfinidad-Configuration.CantidadAfinidadBatallaPrimero)
					{
						usuario.Pets[z].Afinidad=Configuration.MinimoAfinidad;
					}
					else{
						usuario.Pets[z].AddAfinidad(Configuration.CantidadAfinidadBatallaPrimero);
					}
				}
				else
				{
					usuario.Pets[z].AddAfinidad(Configuration.CantidadAfinidadBatallaNormal);
				}
				usuario.Pets[z].TOTAL_AT=usuario.Pets[z].AT;
				usuario.Pets[z].TOTAL_DF=usuario.Pets[z].DF;
				usuario.Pets[z].TOTAL_VE=usuario.Pets[z].VE;
				usuario.Pets[z].TOTAL_AT_EXP=usuario.Pets[z].AT_EXP;
                usuario.Pets[z].TOTAL_DF_EXP = usuario.Pets[z].DF_EXP;
					usuario.Pets[z].position_in_stage = 1;
				}
		}  
        if (tipozona == "fight" && NumPetsPorLucha>1)
        {
            usuario.currentpet2 = 1;
            usuario.Pets[usuario.currentpet2].position_in_stage = 3;

            Player2.currentpet2 = 1;            
            Player2.Pets[Player2.currentpet2].position_in_stage = 4;
        }
        if (Malo != -1)
        {
			string[] FilsaHistoria = UsersManager.CargarCadenaEnemigoFinal(Malo);
			
			HistoriaInicio=int.Parse(FilsaHistoria[3].ToString());
			HistoriaFinal=int.Parse(FilsaHistoria[4].ToString());
			
			HistoriaDespuesInicio=int.Parse(FilsaHistoria[5].ToString());
			HistoriaDespuesFinal=int.Parse(FilsaHistoria[6].ToString());           
        }
		
		if (MaloGanaguante != -1 && tipozona == "fight") {
			string[] FilsaHistoria = UsersManager.CargarCadenaEnemigoFinal (Malo);
			
			string CombateFinal = "Normal";

			if(FilsaHistoria.Length<9)
			{
				CombateFinal = "Final";
			}else{
				CombateFinal = FilsaHistoria[8].ToString ();
			}
			
			GameObject ObjetoMapa = AventuraManager.MiMapa.ObjetosTiles[celx+cely*AventuraManager.MiMapa.VisibleAncho];

			if(ObjetoMapa.transform.Find("ObjetoPintado")!=null)
			{
				Alert.RellenarAlertCombatesPartido(CombateFinal,0f,0f,0f,"Normal",ObjetoMapa.transform.Find("ObjetoPintado").gameObject);
			}
			else
			{
				Alert.RellenarAlertCombatesPartido(CombateFinal,0f,0f,0f,"Normal",null);
			}

			
		} else {

			GameObject ObjetoMapa = AventuraManager.MiMapa.ObjetosTiles[celx+cely*AventuraManager.MiMapa.VisibleAncho];
			if(ObjetoMapa.transform.Find("ObjetoPintado")!=null)
			{
				Alert.RellenarAlertCombatesPartido("Normal",0,0f,0f,"Normal",ObjetoMapa.transform.Find("ObjetoPintado").gameObject);
			}
			else
			{
				Alert.RellenarAlertCombatesPartido("Normal",0,0f,0f,"Normal",null);
			}
		}
		drawscene ();
		drawFondoScene ();
		NuFondo.renderer.material.mainTexture = (Texture)Resources.Load("Zonas/" + zona, typeof(Texture2D));

		AnimacionZona=Particulas.ShowAnimationZone(zonnumero,Configuration.PosiciionParticulasBatalla,Quaternion.Euler(90, -90, 90));
		usuario.getCurrentPet().GanaExperiencia=true;
	}

	public static void drawFondoScene(){
	}
	
	
	public static void wait(float seconds, string estadding){
        nextestado=estadding;
		estado="waiting";
		contadorwaiting=seconds;
	}

	public static void attacker(int i){
        UnityEngine.Debug.Log("attacker"+i);

			PetQueLucha1 = usuario.currentpet;
			PetQueLucha2 = Player2.currentpet;

			if (PetQueLucha1 < 0) {
				PetQueLucha1 = 0;
			}
			if (PetQueLucha2 < 0) {
				PetQueLucha2 = 0;
			}
        if (usuario.Pets[PetQueLucha1].attacks[i].pp > 0)
        {
            	if (usuario.Pets[PetQueLucha1].attacks[i].id != 0) {
					if(tipozona=="multiplayer"){

                if(estado=="WaitingChangePet"){

						
                }else{
					randomAttackPos = UnityEngine.Random.Range(0,100);
					randomstat = UnityEngine.Random.Range(0,100);
					Rnd=UnityEngine.Random.Range(85,100);
					randomposdamage= UnityEngine.Random.Range(0,100);
					randomposcure= UnityEngine.Random.Range(0,100);
					UnityEngine.Debug.Log("ATTACKER"+i);
				
					if(estado=="escogiendoDespuesDeataque"){
						setblankbuttons();
						nextattack1=i;
						UnityEngine.Debug.Log("ENVIO EL ATAQUE "+nextattack1+ " CON escogiendoDespuesDeataque");
						theStr="AtaqueDespuesDeCambiaPet|"+usuario.identificador_mutiplayer+"|"+nextattack1+"|"+randomAttackPos+"|"+randomstat+"|"+Rnd+"|"+randomposdamage+"|"+randomposcure;
						SendMessageMultiplayer(theStr);
						estado="attacknow12";
					}
					else
					{
					UnityEngine.Debug.Log("NO");
						setblankbuttons();
						if(usuario.servidor){
							UnityEngine.Debug.Log("SOY SERVIDOR");
							nextattack1 = i;
							UnityEngine.Debug.Log("ENVIO EL ATAQUE "+nextattack1+ " CON SOY SERVIDOR");
							setFastMultiplayer();
						}else{
							UnityEngine.Debug.Log("NO SOY SERVIDOR");
							nextattack1 = i;
							UnityEngine.Debug.Log("ENVIO EL ATAQUE "+nextattack1+ " CON NO SOY SERVIDOR");
							theStr="SetFast|"+usuario.identificador_mutiplayer+"|"+i+"|"+randomAttackPos+"|"+randomstat+"|"+Rnd+"|"+randomposdamage+"|"+randomposcure;
							SendMessageMultiplayer(theStr);
						}
					}
                }

					}else{
						if (estado == "luchando") {
							if (NumPetsPorLucha == 1) {
								setblankbuttons ();
								nextattack1 = i;
								int rand_attack = Player2.getCurrentPet ().getRandAttack ();
								nextattack2 = rand_attack;
								pet.setFast (usuario.getCurrentPet (), Player2.getCurrentPet (), i);
							} else {
								setblankbuttons ();
								nextattack1 = i;
								PetQueLucha2 = Player2.getRandPet ();
								PetQueLucha4 = Player2.getRandEnemyPet ();
								UnityEngine.Debug.Log ("PetQueLucha4" + PetQueLucha4);
								int rand_attack = Player2.Pets [PetQueLucha2].getRandAttack ();
								nextattack2 = rand_attack;
								pet.setFast (usuario.Pets [PetQueLucha1], Player2.Pets [PetQueLucha2], i, NumPetsPorLucha);
							}
						}
					}
			}
        } else
        {
            String NotPP = IdiomaManager.GetTextMulti("NoTienesPP",25);
            Alert.showAlert(NotPP);
        }
       
	}
	
	public static void SelectPet2vs2(int i)
	{
		UnityEngine.Debug.Log("SelectPet2vs2"+i);
		if(usuario.Pets[i].id_pet !=0){
            if (tipozona == "multiplayer")
			{
				
			}
			else
			{
				UnityEngine.Debug.Log("estado"+estado);
				if (estado == "escogiendo") {
					luchar (i);
				}
			}
		}
	}

	
	public static void SelectEnemy2vs2(int i, string NextEstado)
	{
		UnityEngine.Debug.Log("SelectEnemy2vs2"+i);
		if(Player2.Pets[i].id_pet !=0){
			if (tipozona == "multiplayer")
			{
				
			}
			else
			{
				UnityEngine.Debug.Log("estado"+estado);
				PetQueLucha3 = i;
				estado = NextEstado;
				luchar (PetQueLucha1);
				setblankbuttons ();
			}
		}
	}

	private static void load_texto(GameObject mc, string _text){
		mc.GetComponent<TextMesh>().text=_text;	
	}
	
	public static void refreshImagesStats(){

		usuario.getCurrentPet().refreshImageStat();
		Player2.getCurrentPet().refreshImageStat();
	}

	public static void load_image(GameObject mc, string _text, bool reverse){
		if (mc != null) {

						mc.renderer.material.mainTexture = (Texture)Resources.Load (_text, typeof(Texture2D));
			
						if (reverse) {
								if (mc.renderer.material.mainTextureScale.x > 0) {
										Vector2 scale = mc.renderer.material.mainTextureScale;
										scale.x = -1;
										mc.renderer.material.mainTextureScale = scale;
								}
			
						}
				}
	}

	public static void LoadEstados(GameObject PlayerObj, int Estado)
	{

		if (Estado == 0) {
						PlayerObj.GetComponent<TextMesh> ().text = " ";
				} else {
						string EstadoTTT = IdiomaManager.GetText ("STAT" + Estado);
						PlayerObj.GetComponent<TextMesh> ().text = EstadoTTT.Substring (0, 3);
            //1 blue
            //2 white
            //3 lila
            //4 grey
            //5 red
						if (Estado == 1) {
								PlayerObj.renderer.material.color = Color.cyan;
						} else if (Estado == 2) {
								PlayerObj.renderer.material.color = Color.white;
						} else if (Estado == 3) {
								PlayerObj.renderer.material.color = new Color (0.9f, 0, 0.9f);
						} else if (Estado == 4) {
								PlayerObj.renderer.material.color = Color.grey;
						} else if (Estado == 5) {
								PlayerObj.renderer.material.color = Color.red;
						}
				}
	}

    public static void prevdrawscene(int who)
    {
        if (who == 1)
        {
        }
        else if (who == 2)
        {
        }
    }

	public static void EmpezarRespirar(GameObject ThisGameObject)
	{
		int i=0;
		if (ThisGameObject.name == "viewbattlescene.currentpetimagen") {
			i=0;		
		}else{
			i=180;
		}
		Particulas.ShowLoopAttak (ThisGameObject, "IdlePet2",i);
	}

	public static float GetColorOscurecidos(pet MiPet){
		UnityEngine.Debug.Log ("MiPet" + MiPet.id_pet);
		int Poison = 13;
		int Psychic = 12;
		int Rock = 11;
		int Bicho = 10;
		int Aire = 9;
		int Lucha = 8;
		int Suelo = 7;
		int Hielo = 6;
		int Planta = 5;
		int Electrico = 4;
		int Agua = 3;
		int Fuego = 2;
		int Normal = 1;
		int Fantasma = 0;

		float suma_color = 0;
		
		if (MiPet.type1 == Fantasma || MiPet.type2 == Fantasma) {
			UnityEngine.Debug.Log("POR AKI 1");
						suma_color += 0.25f;
				}

		UnityEngine.Debug.Log("MiPet.type1"+MiPet.type1);
		UnityEngine.Debug.Log("MiPet.type2"+MiPet.type2);
		UnityEngine.Debug.Log("usuario.victorias"+usuario.victorias);
		UnityEngine.Debug.Log("JuegoManager.VictoriasDesoscurecerNormal"+JuegoManager.VictoriasDesoscurecerNormal);
		if (MiPet.type1 == Normal || MiPet.type2 == Normal) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerNormal)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Fuego || MiPet.type2 == Fuego) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerFire)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Agua || MiPet.type2 == Agua) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerWater)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Electrico || MiPet.type2 == Electrico) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerElectric)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Planta || MiPet.type2 == Planta) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerGrass)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Hielo || MiPet.type2 == Hielo) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerIce)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Suelo || MiPet.type2 == Suelo) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerGround)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Lucha || MiPet.type2 == Lucha) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerFighting)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Aire || MiPet.type2 == Aire) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerAir)
			{
				suma_color+=0.25f;
			}
				}
		if (MiPet.type1 == Bicho || MiPet.type2 == Bicho) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerBug)
			{
				suma_color+=0.25f;
			}
				}
				if (MiPet.type1 == Rock || MiPet.type2 == Rock) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerRock)
			{
				suma_color+=0.25f;
			}
		}
		if (MiPet.type1 == Psychic || MiPet.type2 == Psychic) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerPsychic)
			{
				suma_color+=0.25f;
			}
				}
		if (MiPet.type1 == Poison || MiPet.type2 == Poison) {
			if(usuario.victorias>=JuegoManager.VictoriasDesoscurecerPoison)
			{
				suma_color+=0.25f;
			}
		}
		if (usuario.victorias >= ZonesManager.getZonaWithIDSiguiente (25).Needed &&  usuario.victorias <= JuegoManager.VictoriasUltimaPantalla) {

			suma_color=0;
				}
		UnityEngine.Debug.Log("suma_color"+suma_color);
		return suma_color;
	}

    public static void drawscenewho(int who)
    {
        if (who == 1)
        {
			load_image(viewbattlescene_currentpetimagen, "Pets/" + usuario.getCurrentPet().id_pet, true);
			viewbattlescene_currentpetimagen.transform.localScale=new Vector3(viewbattlescene_currentpetimagen.transform.localScale.x,viewbattlescene_currentpetimagen.transform.localScale.y,viewbattlescene_currentpetimagen.transform.localScale.z);

            viewbattlescene_currentpetimagen.renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)viewbattlescene_currentpetimagen.renderer.material.mainTexture,usuario.getCurrentPet().ColorCazado,false);

            load_image(viewbattlescene_type11, "Tipos/" + usuario.getCurrentPet().type1, false);
            load_image(viewbattlescene_type12, "Tipos/" + usuario.getCurrentPet().type2, false);
            if (usuario.getCurrentPet().ObjetoPet.Id != 0)
            {
                load_image(viewbattlescene_OBJ1, "Objetos/" + usuario.getCurrentPet().ObjetoPet.Id, false);
            }
            else
            {
                load_image(viewbattlescene_OBJ1, "Biblioteca/Texturas/41", false);
            }
            if (NumPetsPorLucha > 1)
            {

                load_image(viewbattlescene_currentpetimagen2, "Pets/" + usuario.Pets[usuario.currentpet2].id_pet, true);
            }
            else
            { }
            LoadEstados(viewbattlescene_StateTxt1, usuario.getCurrentPet().stat);
            LoadEstados(viewbattlescene_StateTxt2, usuario.getCurrentPet().stat);

			if(AutoPrint)
			{
	            load_texto(viewbattlescene_textlevel1, usuario.getCurrentPet().level.ToString());
				AutoPrint=false;
			}

            load_texto(viewbattlescene_Nombre1, usuario.getCurrentPet().Name);

            Vector3 TempNewScale = viewbattlescene_VidaLlena1.transform.localScale;
            TempNewScale.x = 1 * (usuario.getCurrentPet().Show_PS / usuario.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena1.transform.localScale = TempNewScale;

            Vector3 ExpTempNewScale = GameObject.Find("NewExpNueva/AlertExp/RectExpLlena").transform.localScale;
            ExpTempNewScale.x = usuario.getCurrentPet().CalcularPorcentajeExp();
            GameObject.Find("NewExpNueva/AlertExp/RectExpLlena").transform.localScale = ExpTempNewScale;	


            viewbattlescene_PhotoPet1.renderer.material.mainTexture = Resources.Load("Caras/" + usuario.getCurrentPet().id_pet, typeof(Texture2D)) as Texture2D;

			viewbattlescene_PhotoPet1.renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)viewbattlescene_PhotoPet1.renderer.material.mainTexture,usuario.getCurrentPet().ColorCazado,true);

			Vector3 ThisTransform=viewbattlescene_PhotoPet1.transform.localScale;
			if(ThisTransform.x>0){
				ThisTransform.x=viewbattlescene_PhotoPet1.transform.localScale.x*-1;

			}
			viewbattlescene_PhotoPet1.transform.localScale=ThisTransform;


        }
        else if (who == 2)
        {
            load_image(viewbattlescene_enemyimagen, "Pets/" + Player2.getCurrentPet().id_pet, false);
			viewbattlescene_enemyimagen.renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)viewbattlescene_enemyimagen.renderer.material.mainTexture,Player2.getCurrentPet().ColorCazado,false);

            load_image(viewbattlescene_type21, "Tipos/" + Player2.getCurrentPet().type1, false);
            load_image(viewbattlescene_type22, "Tipos/" + Player2.getCurrentPet().type2, false);
            if (Player2.getCurrentPet().ObjetoPet.Id != 0)
            {
                load_image(viewbattlescene_OBJ2, "Objetos/" + Player2.getCurrentPet().ObjetoPet.Id, false);
            }
            else
            {
                load_image(viewbattlescene_OBJ2, "Biblioteca/Texturas/41", false);
            }

            if (NumPetsPorLucha > 1)
            {
                load_image(viewbattlescene_enemyimagen2, "Pets/" + Player2.Pets[Player2.currentpet2].id_pet, false);
            }
            else
            { }
            load_texto(viewbattlescene_textlevel2, Player2.getCurrentPet().level.ToString());

            load_texto(viewbattlescene_Nombre2, Player2.getCurrentPet().Name);

            Vector3 TempNewScale = viewbattlescene_VidaLlena2.transform.localScale;
            TempNewScale.x = 1 * (Player2.getCurrentPet().Show_PS / Player2.getCurrentPet().TOTAL_PS);
            viewbattlescene_VidaLlena2.transform.localScale = TempNewScale;


            Vector3 ExpTempNewScale = GameObject.Find("NewExpEnemy/AlertExp/RectExpLlena").transform.localScale;
            ExpTempNewScale.x = Player2.getCurrentPet().CalcularPorcentajeExp();
            GameObject.Find("NewExpEnemy/AlertExp/RectExpLlena").transform.localScale = ExpTempNewScale;	


            viewbattlescene_PhotoPet2.renderer.material.mainTexture = Resources.Load("Caras/" + Player2.getCurrentPet().id_pet, typeof(Texture2D)) as Texture2D;

			viewbattlescene_PhotoPet2.renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)viewbattlescene_PhotoPet2.renderer.material.mainTexture,Player2.getCurrentPet().ColorCazado,true);

        }
    }

    public static void pets_team(bool IsClk)
    {
        show_pets_team(IsClk);
    }
    public static void click_objects()
    {
        UnityEngine.Debug.Log("click_objects" + estado);
        UnityEngine.Debug.Log("clixk objects2");
		if (tipozona != "multiplayer")
        {

                if (estado == "luchando")
                {
                    show_Objects_Battle();
                }
                else
                {
                    Alert.showAlert(IdiomaManager.GetTextMulti("EsperaTuTurno", 30));
                }
        }
        else
        {
            Alert.showAlert(IdiomaManager.GetTextMulti("NoMochilaMultiplayer", 30));
        }
    }
    public static void capturar()
    {
        if (estado == "luchando")
        {
			if(zonnumero==18 || zonnumero==26){
				Alert.showAlert(IdiomaManager.GetText("NoCazarEstaZona"));
			}else{
				if (tipozona == "explore")
				{
				  
					if(UsersManager.Player.TieneObjeto(341))
					{
						if (Player2.getCurrentPet().PS < 1)
						{
							string Noentiendes = IdiomaManager.GetText("NoCazarMuerto");
							Noentiendes = Noentiendes.Replace("#PetName1#", Player2.getCurrentPet().Name);
							Alert.showAlert(IdiomaManager.GetText(Noentiendes));
							
						}
						else
						{
							CaptureManager.LoadParametersCapture();
							JuegoManager.MoveCamera(Configuration.CapturarPet_Position,0);
							Vector3 ees = JuegoManager.camara1.transform.position;
							ees.x =Configuration.CapturarPet_Position.x;
							ees.y =Configuration.CapturarPet_Position.y;
							JuegoManager.camara1.transform.position = ees;
						}
					}else{
						Alert.showAlertPulsar(IdiomaManager.GetTextMulti("NoPuedesEntrarSinNingunaOcarina",28));
					}
				}
				else
				{
					Alert.showAlert(IdiomaManager.GetTextMulti("NoCazarModoLucha",20));
				}
			}
        }
    }
	
	public static void reset_scene()
	{
		Particulas.DestroyGameObject(AnimacionZona);


        GameObject BagBattle = GameObject.Find("BagBattle");

        for (int i = 0; i < 6; i++)
        {
			BagBattle.transform.Find("BaseObjectsBattle/MisPets/Pet" + (i+1)).renderer.material.mainTexture = (Texture)Resources.Load("trns", typeof(Texture2D));
        }
        for (int c = 1; c <= 12; c++)
        {
			BagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (c)).renderer.material.mainTexture = (Texture)Resources.Load("trns", typeof(Texture2D));
			BagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (c)+"/Cantidad").GetComponent<TextMesh>().text="";
			BagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (c)+"/Nombre").GetComponent<TextMesh>().text="";
			BagBattle.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (c)).GetComponent<Button>().NumObjt=0; 
        }
	}

    static void drawscene()
    {

		reset_scene ();

        drawscenewho(1);
        drawscenewho(2);
        setbuttons();
		if (!PlayerPrefs.HasKey ("ABTestingTerapetsCombatesPartido") || PlayerPrefs.GetString("ABTestingTerapetsCombatesPartido") != "Nuevo")
		{
		wait(Configuration.TiempoMostrarPrecargaBatalla, "ShowPrebatalla");
		}
    }

    public static void setbuttons() {

        setboton3(viewbattlescene_boton6, IdiomaManager.GetText("Captura"), "capturar");
		setboton3(viewbattlescene_boton7, IdiomaManager.GetText("Bolsa"), "click_objects");
		estado="escogiendo";
		if (NumPetsPorLucha > 1)
		{
			PreLuchar();
		}else{
			luchar ();
		}
	}
	
	public static void nada(){}
	
	public static void setblankbuttons() {
		setboton(viewbattlescene_boton1, "", "nada");
		setboton(viewbattlescene_boton2, "", "nada");
		setboton(viewbattlescene_boton3, "", "nada");
		setboton(viewbattlescene_boton4, "", "nada");
		setboton(viewbattlescene_boton5, "", "nada");
		
		setminiboton(viewbattlescene_miniBoton1_PP, "");
		setminiboton(viewbattlescene_miniBoton2_PP, "");
		setminiboton(viewbattlescene_miniBoton3_PP, "");
		setminiboton(viewbattlescene_miniBoton4_PP, "");
		setminiboton(viewbattlescene_miniBoton5_PP, "");
	}



    [HideInInspector]
    public static float LastTime = 0;
    public static string PetRobado;
	public static int gameType=0;

	public static int currentColor=0;
	public static int nextColor=0;

    public static string estado;
	public static string nextestado;

    public static pet enemypet;
    public static User usuario;
    public static User Player2;
    public static string type;
    public static string otheruserid;

    public static int NumPanels=0;
    public static int NumPanels2=0;
	public static float Sumaaaa=0;


	private static int Contador=0;
	private static int Contador2=0;

	public static int NumAlertPanels=0;
	public static int NumAlertPanels2=0;

	public static int atposi=0;

	public static string theStr;

    

    public static int NumPetsEnemy = 0;

    private static int experience;
    private static int lastexperience;
    private static int currentExperience;
	private static int DiferenciaExperiencia;

	private static int ExpLevel;
	private static int ExpSiguienteLevel;

    public static int randomAttackPos = 0;
    public static int randomstat =0;
    public static int Rnd;

    public static int randomAttackPos2 = 0;
    public static int randomstat2 = 0;
    public static int Rnd2;

    public static int randomposdamage;
    public static int randomposcure;

    public static int randomposdamage2;
    public static int randomposcure2;

    public static int NumPetsPorLucha=0;

    public static int PetQueLucha1=0;
    public static int PetQueLucha2=0;
    
    public static int PetQueLucha3=0;
    public static int PetQueLucha4=0;

	public static int ContadorCola=0;
	public static int ContadorColaActual=0;

	public static float ContadorTexto=0;

	public static GameObject PadreTile;
	
	public static int Celx;
	public static int Cely;
    public static int Celid;
    public static int HistoriaInicio;
    public static int HistoriaFinal;

    public static int HistoriaDespuesInicio;
    public static int HistoriaDespuesFinal;

	
    public static void LoadData(byte[] bytes) {
		
	}

    public static void sethistory(string texto)
    {
		ContadorCola++;
		HistoriaCola [ContadorCola] = texto;

        if (ContadorCola <= 1)
        {
			ContadorColaActual=1;
			ContadorTexto=DuracionTexto;
			sethistoryPant(HistoriaCola [ContadorColaActual]);
        }
    }

	public static void Subhistory()
	{
		if (ContadorCola >= 1)
		{
			HistoriaCola[ContadorColaActual]="";
			ContadorCola--;
			ContadorColaActual++;
			sethistoryPant(HistoriaCola[ContadorColaActual]);
			ContadorTexto=DuracionTexto;
		}
	}
	
	public static void sethistoryPant(string texto){				
        if (ContadorCola >= 1 && texto != null)
        {


			JuegoManager.FindIndCHildrens(viewbattlescene_historia, "texto").GetComponent<TextMesh>().text = IdiomaManager.GetTextMultiConString(texto, 37);
        }
	}

    private static void VolverMenuDespuesMultiplayer(bool Heganado)
    {

		if (Heganado) {
			UnityEngine.Debug.Log("YOU WIN");
				} else {
			UnityEngine.Debug.Log("YOU LOSE");
				}

		// The win counts for the cups (MinimoCopasMultijugador) and, in the event's cup, for its
		// streak of wins in a row (EventosManager), which a loss restarts.
		if (Heganado) {
			UsersManager.Player.VictoriasMultiJugador++;
		}
		if (MultiPlayerManager.UltimoIdLevel != null && MultiPlayerManager.UltimoIdLevel.SoloEvento) {
			EventosManager.VictoriasActuales = Heganado ? EventosManager.VictoriasActuales + 1 : 0;
			EventosManager.SavePrefs();
			if (Heganado) {
				EventosManager.CompruebaRegalo();
			}
		}

		UsersManager.guardaPlayerGamePref();

		if (Heganado) {
						Alert.RellenarAlertAfterBatalla(true);
			UsersManager.Player.RestaurarStatsPets();
				} else {
			Alert.RellenarAlertAfterBatallaLose(false);
			UsersManager.Player.RestaurarStatsPets();
				}
    }

    public static void LoadDataNormal(string AllString)
    {
        string[] cortar = AllString.Split("|"[0]);
        if (cortar.Length < 2)
        {
            return;
        }
        string tipoRecibido = cortar[0];
        string donderecibido = cortar[1];
        string DondeEstoy=usuario.identificador_mutiplayer;

        if (donderecibido != DondeEstoy)
        {
            if (tipoRecibido == "SoyTuEnemigo" && cortar.Length >= 4)
            {

                Player2 = new User();
                Player2.isEnemy = true;
				Player2.currentpet = Player2.getNextVivo();
                Player2.identificador_mutiplayer = donderecibido;

                if (int.Parse(Player2.identificador_mutiplayer.Replace("G:", string.Empty)) > int.Parse(DondeEstoy.Replace("G:", string.Empty)))
                {
                        Player2.servidor = true;
                        usuario.servidor = false;
						UnityEngine.Debug.Log("EL SERVIDOR ES EL PLAYER 2");
                }
                else
                {
                        usuario.servidor = true;
                        Player2.servidor = false;
						UnityEngine.Debug.Log("EL SERVIDOR ES EL USUARIO");
                }

                string[] cortar1 = cortar[2].Split("#"[0]);
                for (int i = 0; i < cortar1.Length; i++)
                {
                    UnityEngine.Debug.Log("cortar2[i]" + cortar1[i]);

                    string[] cortar2 = cortar1[i].Split(","[0]);
                    if (cortar2.Length < 17 || cortar2[16].Split("@"[0]).Length < 5)
                    {
                        continue;
                    }
                    pet mispetenportentados = new pet();
                    mispetenportentados = PetsManager.DameMascota(int.Parse(cortar2[0]));

                    mispetenportentados.SetLevelAndExp(int.Parse(cortar2[1]));

                    mispetenportentados.setAttacksPetLevel(int.Parse(cortar2[1]));
                    mispetenportentados.TOTAL_PS = int.Parse(cortar2[3]);
                    mispetenportentados.PS = int.Parse(cortar2[4]);
                    mispetenportentados.AT = int.Parse(cortar2[5]);
                    mispetenportentados.DF = int.Parse(cortar2[6]);
                    mispetenportentados.VE = int.Parse(cortar2[7]);
                    mispetenportentados.AT_EXP = int.Parse(cortar2[8]);
                    mispetenportentados.DF_EXP = int.Parse(cortar2[9]);
                    mispetenportentados.Afinidad = int.Parse(cortar2[10]);

                    int ObjID = int.Parse(cortar2[14]);
                    Objeto NewObjeto = new Objeto();

                    if (ObjID > 0)
                    {
                        NewObjeto= ObjectsManager.GetObject(ObjID);
                    }

                    mispetenportentados.ObjetoPet = NewObjeto;

                    mispetenportentados.ColorCazado=int.Parse(cortar2[15]);

	               string[] cortar3 = cortar2[16].Split("@"[0]);
                    for (int i2 = 0; i2 < 5; i2++)
                    {

                    	if (int.Parse(cortar3[i2]) == 0)
                    	{
                     	   mispetenportentados.attacks[i2] = new Attack();
                    	}
                    	else
                    	{
                     	   mispetenportentados.attacks[i2] = AttacksManager.Dameataque(int.Parse(cortar3[i2]));
                    	}
						UnityEngine.Debug.Log("RECIBIMOS ATAQUE "+int.Parse(cortar3[i2]));
                    }
                    Player2.addPet(mispetenportentados);			
                }
               
                string DatosPlayer = cortar[3];
                string[] cortarDats = DatosPlayer.Split(","[0]);
                if (cortarDats.Length < 7)
                {
                    return;
                }
                Player2.victorias = int.Parse(cortarDats[0]);
                Player2.combates = int.Parse(cortarDats[1]);
                Player2.dinero = int.Parse(cortarDats[2]);
                Player2.Fichas = int.Parse(cortarDats[3]);
                Player2.NumeroPetsMultiPlayer = int.Parse(cortarDats[4]);
                Player2.CadenaPersonaje = cortarDats[5];
                Player2.Nombre = cortarDats[6];

                if (usuario.servidor)
                {
					int rand_zona=0;
					if(AventuraManager.ZonaActual>0)
					{
						rand_zona = AventuraManager.ZonaActual;
						theStr="SetFondo|"+DondeEstoy+"|"+AventuraManager.ZonaActual;
					}else{
						rand_zona = UnityEngine.Random.Range(1,5);
						theStr="SetFondo|"+DondeEstoy+"|"+rand_zona;
					}

                    SendMessageMultiplayer(theStr);

					UnityEngine.Debug.Log("ENVIO SET FONDO");
                    
                    PostIniciaBatallaMultijugador(rand_zona);
                }
            }
            else if (tipoRecibido == "SetFondo" && cortar.Length >= 3)
            {
                	UnityEngine.Debug.Log("RECIBO SetFondo");

                PostIniciaBatallaMultijugador(int.Parse(cortar[2]));
            }
            else if (tipoRecibido == "SetFast" && cortar.Length >= 8)
            {
                UnityEngine.Debug.Log("SetFast");
                if (usuario.servidor)
                {
                	UnityEngine.Debug.Log("SOY SERVIDOR");

                    int AtaqueDEnemigoRecibido = int.Parse(cortar[2]);
                    if (!EsIndiceAtaque(AtaqueDEnemigoRecibido))
                    {
                        return;
                    }
                    nextattack2 = AtaqueDEnemigoRecibido;

					randomAttackPos2 = int.Parse(cortar[3]);
					randomstat2 = int.Parse(cortar[4]);
                    Rnd2 = int.Parse(cortar[5]);

                    randomposdamage2 = int.Parse(cortar[6]);
                    randomposcure2 = int.Parse(cortar[7]);
                    	UnityEngine.Debug.Log("NEXT ATTACK2"+AtaqueDEnemigoRecibido);
                    setFastMultiplayer();
                }
            }else if (tipoRecibido == "QuienMasRapido" && cortar.Length >= 9)
            {
                UnityEngine.Debug.Log("QuienMasRapido");
                int AtaqueDEnemigoRecibido = int.Parse(cortar[3]);
                if (!EsIndiceAtaque(AtaqueDEnemigoRecibido))
                {
                    return;
                }
                nextattack2 = AtaqueDEnemigoRecibido;

                randomAttackPos2 = int.Parse(cortar[4]);
                randomstat2 = int.Parse(cortar[5]);
                Rnd2 = int.Parse(cortar[6]);

                randomposdamage2 = int.Parse(cortar[7]);
                randomposcure2 = int.Parse(cortar[8]);
                  	UnityEngine.Debug.Log("NEXT ATTACK2 "+nextattack2);
                	UnityEngine.Debug.Log("QUIEN"+cortar[2]);
                if (cortar[2] == "YO")
                {
                    estado="attacknow21";
                }
                else
                {
                    estado="attacknow11";
                }
            }
            else if (tipoRecibido == "HasGanado" && cortar.Length >= 3)
            {
            	UnityEngine.Debug.Log("RECIBIDO HasGanado");

                int AtaqueDEnemigoRecibido = int.Parse(cortar[2]);
                VolverMenuDespuesMultiplayer(true);
#if UNITY_ANDROID
                MultiPlayerManager.Desconectar();
#else
                GameCenterMultiplayerBinding.disconnectFromMatch();
#endif
				UnityEngine.Debug.Log("HE GANADO "+AtaqueDEnemigoRecibido+ " dinero.");
            }else if (tipoRecibido == "ChangePet" && cortar.Length >= 4)
            {
                UnityEngine.Debug.Log("ChangePet");

                int ChangeRecibido = int.Parse(cortar[2]);
                if (ChangeRecibido < 0 || ChangeRecibido >= Player2.Pets.Length)
                {
                    return;
                }
                string clicado = cortar[3];
                UnityEngine.Debug.Log("clickado" + clicado);

                if (clicado == "false")
                {
                    prevdrawscene(2);
                    Player2.changePet(ChangeRecibido);
                    PetQueLucha2 = ChangeRecibido;			


                    Player2.currentpet = ChangeRecibido;

                    setbuttons();
                    estado = "escogiendo";
                    Player2.getCurrentPet().ShowEntradaEffect();
                }else if (nextattack1 == -1)
                {
                    UnityEngine.Debug.Log("NO HABIAMOS ELEGITO ATAQUE");

                    prevdrawscene(2);
                    Player2.changePet(ChangeRecibido);
                    PetQueLucha2 = ChangeRecibido;									

                    Player2.currentpet = ChangeRecibido;
                    Player2.getCurrentPet().ShowEntradaEffect();
                    estado="escogiendoDespuesDeataque";
                }
                else
                {
                    UnityEngine.Debug.Log("SI HABIAMOS ELEGITO ATAQUE");

                    prevdrawscene(2);
                    Player2.changePet(ChangeRecibido);
                    PetQueLucha2 = ChangeRecibido;			

                    Player2.currentpet = ChangeRecibido;
                    estado="attacknow12";
                    setblankbuttons();
                }
            }else if (tipoRecibido == "AtaqueDespuesDeCambiaPet" && cortar.Length >= 8)
            {
                int AtaqueDEnemigoRecibido = int.Parse(cortar[2]);
                
                randomAttackPos2 = int.Parse(cortar[3]);
                randomstat2 = int.Parse(cortar[4]);
                Rnd2 = int.Parse(cortar[5]);

                randomposdamage2 = int.Parse(cortar[6]);
                randomposcure2 = int.Parse(cortar[7]);

                if (!EsIndiceAtaque(AtaqueDEnemigoRecibido))
                {
                    return;
                }
                nextattack2 = AtaqueDEnemigoRecibido;
                estado = "attacknow22";

            }

        }

    }
    
    private static bool EsIndiceAtaque(int indice)
    {
        return indice >= 0 && indice < Player2.getCurrentPet().attacks.Length;
    }

    public static void PintarNivel(int Value, int Nivel)
    {
        if (Value == 1)
        {
            load_texto(viewbattlescene_textlevel1, Nivel.ToString());
        }
        else if (Value == 2)
        {
            load_texto(viewbattlescene_textlevel2, Nivel.ToString());
        }
    }

    public static void SendMessageMultiplayer(string theStr)
    {
		UnityEngine.Debug.Log("SendMessageMultiplayer"+theStr);
#if UNITY_ANDROID
        MultiPlayerManager.EnviarMensaje(theStr);
#else
        byte[] b = System.Text.Encoding.UTF8.GetBytes(theStr);
        GameCenterMultiplayerBinding.sendRawMessageToAllPeers("GCTestObject", "receivedRawBytes", b, true);
#endif
    }

    public static void EnvioInformacionMultiPlayer()
    {
        UsersManager.Player.identificador_mutiplayer = MultiPlayerManager.DameIdentificadorMultijugador();
        theStr = "SoyTuEnemigo|" + UsersManager.Player.identificador_mutiplayer + "|" + UsersManager.Player.GenerateMascotasStringMultiplayer() + "|" + UsersManager.Player.GenerateUsuarioStringMultiplayer();
        UnityEngine.Debug.Log("ENVIO SoyTuEnemigo " + theStr);
        SendMessageMultiplayer(theStr);
    }
    private static void PostIniciaBatallaMultijugador(int zonnumero)
    {



		JuegoManager.Pantalla=Configuration.IntBatalla;
		UnityEngine.Debug.Log("PostIniciaBatallaMultijugador");		
		// The match goes ahead: the entry chosen in PrePagarMulTiPlayer is charged now.
		MultiPlayerManager.PagarMulTiPlayer(MultiPlayerManager.UltimoIdLevel, MultiPlayerManager.UltimoPagoConQue);
		for (int i = 0; i < Player2.Pets.Length; i++) {
			if (Player2.Pets [i].id_pet != 0) {
							Player2.Pets [i].stat = 0;
							Player2.Pets [i].Show_PS = Player2.Pets [i].PS;
							Player2.Pets [i].Show_AFINIDAD=Player2.Pets[i].Afinidad;

				if(i==0)
				{
					if(Player2.Pets[i].Afinidad<Configuration.MinimoAfinidad-Configuration.CantidadAfinidadBatallaPrimero)
					{
						Player2.Pets[i].Afinidad=Configuration.MinimoAfinidad;
					}
					else
					{
						Player2.Pets[i].AddAfinidad(Configuration.CantidadAfinidadBatallaPrimero);
					}
				}
				else
				{
					Player2.Pets[i].AddAfinidad(Configuration.CantidadAfinidadBatallaNormal);
				}
				UnityEngine.Debug.Log("Player2.Pets[q].TOTAL_P"+Player2.Pets[i].PS+"/"+Player2.Pets[i].TOTAL_PS);
							Player2.Pets [i].TOTAL_AT = Player2.Pets [i].AT;
                            Player2.Pets[i].TOTAL_DF = Player2.Pets[i].DF;
                            Player2.Pets[i].TOTAL_VE = Player2.Pets[i].VE;
                            Player2.Pets[i].TOTAL_AT_EXP = Player2.Pets[i].AT_EXP;
                            Player2.Pets[i].TOTAL_DF_EXP = Player2.Pets[i].DF_EXP;
							
							Player2.Pets [i].position_in_stage = 2;
				}
		}	
		
		for (int z = 0; z < usuario.Pets.Length; z++) {
			if (usuario.Pets [z].id_pet != 0 && z<6) {
							usuario.Pets [z].stat = 0;
							usuario.Pets [z].Show_PS = usuario.Pets [z].PS;
							usuario.Pets [z].Show_AFINIDAD=usuario.Pets[z].Afinidad;
				if(z==usuario.currentpet)
				{
					if(usuario.Pets[z].Afinidad<Configuration.MinimoAfinidad-Configuration.CantidadAfinidadBatallaPrimero)
					{
						usuario.Pets[z].Afinidad=Configuration.MinimoAfinidad;
					}
					else
					{
						usuario.Pets[z].AddAfinidad(Configuration.CantidadAfinidadBatallaPrimero);
					}
				}
				else
				{
					usuario.Pets[z].AddAfinidad(Configuration.CantidadAfinidadBatallaNormal);
				}
							usuario.Pets [z].TOTAL_AT = usuario.Pets [z].AT;
                            usuario.Pets[z].TOTAL_DF = usuario.Pets[z].DF;
                            usuario.Pets[z].TOTAL_VE = usuario.Pets[z].VE;
                            usuario.Pets[z].TOTAL_AT_EXP = usuario.Pets[z].AT_EXP;
                            usuario.Pets[z].TOTAL_DF_EXP = usuario.Pets[z].DF_EXP;
					usuario.Pets [z].position_in_stage = 1;
				}
		}
		
		usuario.currentpet = usuario.getNextVivo();
		Player2.currentpet = Player2.getNextVivo();

		drawscene();

		NuFondo.renderer.material.mainTexture = (Texture)Resources.Load("Zonas/" + zonnumero, typeof(Texture2D));

		AnimacionZona=Particulas.ShowAnimationZone(zonnumero,Configuration.PosiciionParticulasBatalla,Quaternion.Euler(90, -90, 90));
		Alert.RellenarAlertCombatesPartido("multiplayer",0,0f,0f,"Normal",null);
		Alert.showAlertCombatesPartido();
		Alert.HideAlertLoad();	
    }

	
	public static void setFastMultiplayer()
	{
			UnityEngine.Debug.Log("setFastMultiplayer");
			UnityEngine.Debug.Log("nextattack2 " +nextattack2);
			
			UnityEngine.Debug.Log("nextattack1 " +nextattack1);

			
				if(nextattack2!=-1 && nextattack1!=-1)
				{
					randomAttackPos = UnityEngine.Random.Range(0,100);
					randomstat = UnityEngine.Random.Range(0,100);
					Rnd=UnityEngine.Random.Range(85,100);
					
					randomposdamage= UnityEngine.Random.Range(0,100);
					randomposcure= UnityEngine.Random.Range(0,100);
					
					if ((usuario.getCurrentPet().VE > Player2.getCurrentPet().VE) || usuario.getCurrentPet().VE == Player2.getCurrentPet().VE && usuario.servidor)
					{
						UnityEngine.Debug.Log("YO SOY EL MAS VELOZ");
						theStr = "QuienMasRapido|" + usuario.identificador_mutiplayer + "|YO|" + nextattack1 + "|" + randomAttackPos + "|" + randomstat + "|" + Rnd + "|" + randomposdamage + "|" + randomposcure;
						SendMessageMultiplayer(theStr);
						estado="attacknow11";
					}
					else 
					{
						UnityEngine.Debug.Log("TU ERES EL MAS VELOZ");
						theStr = "QuienMasRapido|" + usuario.identificador_mutiplayer + "|TU|" + nextattack1 + "|" + randomAttackPos + "|" + randomstat + "|" + Rnd + "|" + randomposdamage + "|" + randomposcure;
						SendMessageMultiplayer(theStr);
						estado="attacknow21";
					}
                }
	}

	public static void IniciaBatallaMultijugador(int zona, string tipozon, string id_multiplayer, int NumPetsPorLucha2 = -1)
	{
		Vector3 NewPortalCombate = new Vector3 (0.02766419f, 1.50494f, -3.340263f);
		Vector3 NewPortalCombate2 = new Vector3 (0.02766419f, 1.50494f, 14);

		Escapo = false;
		UnityEngine.Debug.Log("IniciaBatallaMultijugador tipozon"+tipozon);

		if (tipozon == "multiplayer") {
			GameObject.Find ("Batalla/IrAlTienda2").transform.localPosition = NewPortalCombate2;
			GameObject.Find ("Batalla/EscaparMultiPlayer").transform.localPosition = NewPortalCombate;
		} else {
			GameObject.Find ("Batalla/IrAlTienda2").transform.localPosition = NewPortalCombate;
			GameObject.Find ("Batalla/EscaparMultiPlayer").transform.localPosition = NewPortalCombate2;
		}

		NumPetsPorLucha=NumPetsPorLucha2;
		UnityEngine.Debug.Log("IniciaBatallaMultijugador"+id_multiplayer);

		nextattack1 = -1;
		nextattack2 = -1;
		PetQueLucha1 = 0;
		PetQueLucha2 = 0;
		AutoPrint=true;
		tipozona="multiplayer";
		estado="precarga";
 		SoundsManager.PlaySound("petedit");

		JuegoManager.Pantalla=Configuration.IntEsperandoBatalla;

		usuario = new UserEnemy();
		usuario=UsersManager.Player;
		usuario.currentpet = 0;
		usuario.currentpet2 = -1;
		usuario.isEnemy = false;

		Player2 = new User();
		Player2.currentpet = 0;
		Player2.currentpet2 = -1;
		Player2.isEnemy = true;
		Player2.identificador_mutiplayer = id_multiplayer;

		usuario.currentpet = usuario.getNextVivo();
		Player2.currentpet = Player2.getNextVivo();

		theStr="SoyTuEnemigo|"+usuario.identificador_mutiplayer+"|"+usuario.GenerateMascotasStringMultiplayer()+"|"+usuario.GenerateUsuarioStringMultiplayer();
		UnityEngine.Debug.Log("ENVIO SoyTuEnemigo "+theStr);
		SendMessageMultiplayer(theStr);
	}

    public static void Update()
    {
		if (tipozona == "multiplayer") {
			UpdateMultiplayer ();
				}
				else
				{
						UpdateNormal();
				}
		
	}
	
	
    private static void UpdateNormal()
    {
		if (ContadorTexto > 0) 
		{
			ContadorTexto -= 1 * Time.deltaTime;
		} else {
			Subhistory();
		}

			if (estado == "cargando"){
				
			}else if (estado == "ShowPrebatalla"){
				usuario.getCurrentPet().ShowEntradaEffect();
				Player2.getCurrentPet().ShowEntradaEffect();

				if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==10 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==16){
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando=true;
				}
				
			setbuttons();
				
        }else if (estado == "waiting")
        {
            setblankbuttons();
            contadorwaiting -= 1 * Time.deltaTime;
            if (contadorwaiting <= 0)
            {
                contadorwaiting = 0;
                estado = nextestado;
                nextestado = "";
            }
        }else if (estado == "luchando") {
			nextattack1 = -1;
			nextattack2 = -1;
		}else if (estado == "aplicandoEstados") {
			usuario.getCurrentPet().procesaEstado(1);
		}else if (estado == "aplicandoEstados2") {
			Player2.getCurrentPet().procesaEstado(2);
		}else if (estado == "aplicandoEstados3") {
			        
			setbuttons();
			comprobarSiHayMuertos();

			if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==18 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==21 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==13){

				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando=true;

			}else if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==15){
				
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum=14;
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
				
			}


			
		}else if (estado == "preattacknow11") {

						PostLuchar ("attacknow11");

				} else if (estado == "preattacknow21") {
						PostLuchar ("attacknow21");
		}else if (estado == "attacknow11") {

            if (NumPetsPorLucha > 1)
            {
                pet.sendAttack(usuario.Pets[PetQueLucha1], Player2.Pets[PetQueLucha3], nextattack1);
            }
            else
            {
			 pet.sendAttack(usuario.getCurrentPet(), Player2.getCurrentPet(), nextattack1);
            }
		}else if (estado == "attacknow21") {
            if (NumPetsPorLucha > 1)
            {
                pet.sendAttack(Player2.Pets[PetQueLucha2], usuario.Pets[PetQueLucha4], nextattack2);
            }
            else
            {
			 pet.sendAttack(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2);
            }
		}else if (estado == "attacknow12") {
            if (NumPetsPorLucha > 1)
            {
                pet.sendAttack(usuario.Pets[PetQueLucha1], Player2.Pets[PetQueLucha3], nextattack1);
            }
            else
            {
			 pet.sendAttack(usuario.getCurrentPet(), Player2.getCurrentPet() , nextattack1);
            }
		}else if (estado == "attacknow22") {
            if (NumPetsPorLucha > 1)
            {
                pet.sendAttack(Player2.Pets[PetQueLucha2], usuario.Pets[PetQueLucha4], nextattack2);
            }
            else
            {
			 pet.sendAttack(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2);
            }
		}else if (estado == "attacknow21Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow21Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;
				
				usuario.getCurrentPet().ShowInjuredEffect();
				
				usuario.getCurrentPet().restarLastPS();
			}
		}else if (estado == "attacknow21Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen,"IdlePet2",0);
				if (NumPetsPorLucha > 1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2,"IdlePet2",0);
				}

				estado="attacknow12";
				
				comprobarSiHayMuertos();
				
			}
		}else if (estado == "attacknow11Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow11Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;
				
				Player2.getCurrentPet().ShowInjuredEffect();
				
				Player2.getCurrentPet().restarLastPS();
			}
		}else if (estado == "attacknow11Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen,"IdlePet2",0);
				if (NumPetsPorLucha > 1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2,"IdlePet2",0);
				}
				estado="attacknow22";
				
				comprobarSiHayMuertos();
				
			}
		}else if (estado == "attacknow12Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow12Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;
				
				Player2.getCurrentPet().ShowInjuredEffect();
				
				Player2.getCurrentPet().restarLastPS();
			}
		}else if (estado == "attacknow12Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_enemyimagen,"IdlePet2",180);
				if(NumPetsPorLucha >1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2,"IdlePet2",180);
				}

				estado="aplicandoEstados";
				
				comprobarSiHayMuertos();

				
			}
		}else if (estado == "attacknow22Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow22Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;
				
				usuario.getCurrentPet().ShowInjuredEffect();
				
				usuario.getCurrentPet().restarLastPS();

			}
		}else if (estado == "attacknow22Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_enemyimagen,"IdlePet2",180);
				if(NumPetsPorLucha >1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2,"IdlePet2",180);
				}
				estado="aplicandoEstados";
				
				comprobarSiHayMuertos();
				

			}
		}else if (estado == "muerto1") {
			string MuertoHistoria=IdiomaManager.GetText("Muerto");
			MuertoHistoria=MuertoHistoria.Replace("#PetName#",usuario.getCurrentPet().Name);
			sethistory(MuertoHistoria);
			usuario.getCurrentPet().combates++;
			usuario.getCurrentPet().playSonidoMuerto();
            if(usuario.getPetNumberVivos() > 0){
                prevdrawscene(1);
				estado="seleccionando";
				viewbattlescene_currentpetimagen.animation.Play("PetMuerto");
			estado="getexperienceenemy";
			} else {
				Estadisticas.Request("Muerto", string.Empty);
				int ZonaPantallaBatallaMuerto=ZonesManager.CalcularUltimaPantallaBatalla();

				estado="finalizado";
				if(tipozona=="fight"){
					
					if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==14){
						
						PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando=true;
						
						
					}
					
				}


				usuario.combates++;
				UsersManager.guardaPlayerGamePref();
				Alert.RellenarAlertAfterBatallaLose(true);
				UsersManager.Player.RestaurarStatsPets();

				AventuraManager.EstoyMuerto();


				AventuraManager.PersonajePlayer.MoverPersonajeCeldaAnterior();
				for(int i=0;i<6;i++)
				{
					if(usuario.Pets[i]!=null)
					{
						if(usuario.Pets[i].id_pet != 0)
						{
							if(usuario.Pets[i].GanaExperiencia == true)
							{

								usuario.Pets[i].GanaExperiencia=false;
							}
						}
					}
				}
				UsersManager.Player.RestaurarStatsPets();
			}
        } else if (estado == "muerto2") {
			usuario.getCurrentPet().combates++;
			usuario.getCurrentPet().victorias++;
			Player2.getCurrentPet().playSonidoMuerto();
			Debug.Log("ESTAOD MUERTO 2");
			string MuertoHistoria=IdiomaManager.GetText("Muerto");
			MuertoHistoria=MuertoHistoria.Replace("#PetName#",Player2.getCurrentPet().Name);
			sethistory(MuertoHistoria);
			estado="getexperience";
			viewbattlescene_enemyimagen.animation.Play("PetMuerto_Invert");
			wait(2,estado);

        }else if (estado == "getexperienceenemy" && JuegoManager.AnimacionMuerto){
				Debug.Log("getexperienceenemy");

		NumPanels=0;
		Debug.Log("ENEMIGO NUMPANELS a 0 "+NumPanels);
		NumAlertPanels=0;
		Button.ActPanels=0;
		Button.LlamadorAlertas="enemigo";

		experience=usuario.getCurrentPet().getExperience(tipozona);
		lastexperience=Player2.getCurrentPet().exp;
		currentExperience=Player2.getCurrentPet().addExperience(experience);
		
		DiferenciaExperiencia=currentExperience-lastexperience;
		
		ExpLevel=Player2.getCurrentPet().getExpLevel(Player2.getCurrentPet().level);
		ExpSiguienteLevel=Player2.getCurrentPet().getExpLevel(Player2.getCurrentPet().level+1);
		
		bool HeEvolucionado=false;
		
		
		Contador=0;
		Debug.Log(Player2.getCurrentPet().isNewLevel());
		while(Player2.getCurrentPet().isNewLevel()){


			Contador++;
			if(Player2.getCurrentPet().level<100)
			{
			NumAlertPanels++;
			last_alert = Alert.AlertNewExpFalsa(Player2.getCurrentPet(), PosZ,ExpLevel,ExpSiguienteLevel,currentExperience,experience, NumAlertPanels, lastexperience, Player2.getCurrentPet().level,GameObject.Find("Batalla/NewExpEnemy"));
			NumPanels++;
			Debug.Log("ENEMIGO NEW EXP"+NumPanels);
			PosZ+= 0.1f;
			
			Player2.getCurrentPet().increaseLevel();
			
			NumAlertPanels++;
			Button.MiPet = viewbattlescene_enemyimagen;
			last_alert = Alert.AlertNewLevelNueva (Player2.getCurrentPet(), PosZ, NumAlertPanels, Player2.getCurrentPet().level, GameObject.Find("Batalla/PetPlayer2/viewbattlescene.enemyimagen"), 2);
			NumPanels++;
			Debug.Log("ENEMIGO NEW LEVEL"+NumPanels);
			PosZ+= 0.1f;
			
			}
			
			
			if(Player2.getCurrentPet().isNewEvolution() && HeEvolucionado==false)
			{
				HeEvolucionado=true;
				NumAlertPanels++;
				last_alert = Alert.AlertNewEvolutionNuevaPlayer2(Player2.getCurrentPet(), PosZ,NumAlertPanels);
				NumPanels++;
				Debug.Log("ENEMIGO NEW EVO"+NumPanels);
				PosZ+= 0.1f;
			}
			else
			{
			}
			
			
		
		}
		if(Contador==0)
		{
			NumAlertPanels++;
			last_alert = Alert.AlertNewExpFalsa(Player2.getCurrentPet(), PosZ,ExpLevel,ExpSiguienteLevel,currentExperience,experience, NumAlertPanels, lastexperience, Player2.getCurrentPet().level,GameObject.Find("Batalla/NewExpEnemy"));
			Debug.Log("last_alert"+last_alert);
			NumPanels++;
			Debug.Log("CONTADOR 0"+NumPanels);
			PosZ+= 0.1f;
		}
		
		Alert.Npanels=NumPanels;
		Button.Npanels=NumPanels;
		
		JuegoManager.AnimacionMuerto=false;
		estado="escogiendo";
		
     }else if (estado == "getexperience" && JuegoManager.AnimacionMuerto) {

				aumento_victorias = false;

				if(Player2.getPetNumberVivos() > 0){
				} else {

					int ZonaPantallaBatalla=ZonesManager.CalcularUltimaPantallaBatalla();

					if(tipozona=="fight"){

						usuario.victorias++;
						
						usuario.combates++;

						DesafiosManager.CheckVictorias(usuario.victorias);

						aumento_victorias=true;
						
						GameObject HubVictoriasObject=GameObject.Find("HubVicDats");
						HubVictoriasObject.GetComponent<TextMesh>().text=""+UsersManager.Player.victorias;
						
						GameObject HubCombatesObject=GameObject.Find("HubComDats");
						HubCombatesObject.GetComponent<TextMesh>().text=""+UsersManager.Player.combates;
						
					}
				}
			
			NumPanels=0;
			NumAlertPanels=0;
			Button.ActPanels=0;
			Button.LlamadorAlertas="usuario";
			
			PosZ=6.5f;
			if(tipozona=="fight"){


				if(aumento_victorias)
				{
				float NewDinero=(JuegoManager.MinimoDinero+(ZonesManager.getZonaWithID(zonnumero).Needed*JuegoManager.DineroMultiplicator)+(ZonesManager.getZonaWithID(zonnumero).Needed*JuegoManager.DineroMultiplicator2));

				int DineroGanado=(int)NewDinero;

				if(MaloUltimaZonaActivado){
					ZonesManager.AddZone();
					AventuraManager.EliminarObjeto(Celx,Cely,Celid,0);
					AventuraManager.MiMapa.Tiles[Celx,Cely].Activo=false;
					AventuraManager.MiMapa.Tiles[Celx,Cely].Caminable=true;
				}else{
					AventuraManager.MiMapa.Tiles[Celx,Cely].Activo=false;
				}
				

				UsersManager.Player.dinero+=DineroGanado;
				

				NumAlertPanels++;
				last_alert=Alert.AlertNewDineroNuevo(PosZ, DineroGanado, NumAlertPanels);

				string history=IdiomaManager.GetText("AlertDinero");
				history=history.Replace("#Dinero#",DineroGanado.ToString());

				sethistory(history);
				
				NumPanels++;
				PosZ+= 0.1f;
				}
				
				

				GameObject HubTerObject=GameObject.Find("HubTerDats");
				HubTerObject.GetComponent<TextMesh>().text=""+UsersManager.Player.dinero;

					if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==15 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==13){

					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum=36;
					PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();

				}

			}
			

				
				
				experience=Player2.getCurrentPet().getExperience(tipozona);

			lastexperience=usuario.getCurrentPet().exp;
			


			string history2=IdiomaManager.GetText("MasExp");
			history2=history2.Replace("#PetName#",usuario.getCurrentPet().Name);
			history2=history2.Replace("#exp#",experience+"");
				
				
			sethistory(history2);
	
			
			Button.EntrarPanel();

			HaEvolucionado=false;
			
			Contador=0;

			int numevosvivos=0;
			for(int z=0;z<6;z++){
				if(usuario.Pets[z]!=null)
				{
					if(usuario.Pets[z].id_pet != 0)
					{
						if(usuario.Pets[z].GanaExperiencia == true)
						{
							
							numevosvivos++;
						}
					}
				}
			}

			if(numevosvivos > 0){
				experience=experience/numevosvivos;
			}	


			for(int i=0;i<6;i++)
			{
				if(usuario.Pets[i]!=null)
				{
					if(usuario.Pets[i].id_pet != 0)
					{
						if(usuario.Pets[i].GanaExperiencia == true && i!= usuario.currentpet)
						{

							usuario.Pets[i].addExperience(experience);

							usuario.Pets[i].GanaExperiencia=false;
					
							while(usuario.Pets[i].isNewLevel())
							{
								
								
								usuario.Pets[i].increaseLevel();
								NumAlertPanels++;
								PosZ+= 0.1f;
								last_alert=Alert.AlertNewPetLevel(i, PosZ,"AlertNewLevel",NumPanels, NumAlertPanels, false);

								NumPanels++;
								
								Attack[] allnewattacks=usuario.Pets[i].getNewAttacksLevel();
								
								for(int z=0;z<allnewattacks.Length;z++){
									if (allnewattacks[z] != null &&  allnewattacks[z].id!=0) 
									{
										NumAlertPanels++;
										PosZ+= 0.1f;
										last_alert=Alert.AlertNewAttack(usuario.Pets[i],allnewattacks[z], PosZ, "AlertAttack", NumPanels, NumAlertPanels,i, false);
										
										NumPanels++;
									}
									
								}
								
							}
							
							
							HaEvolucionado=false;
							
							
							if(usuario.Pets[i].isNewEvolution() && HaEvolucionado==false)
							{
								HaEvolucionado=true;
								NumAlertPanels++;
								PosZ+= 0.1f;
								
								last_alert=Alert.AlertNewEvolutionNueva(usuario.Pets[i], PosZ, NumPanels, NumAlertPanels, i);
								
								NumPanels++;
							}
						}
					}
				}
			}
			currentExperience=usuario.getCurrentPet().addExperience(experience);
			
			usuario.getCurrentPet().GanaExperiencia=false;
			
			DiferenciaExperiencia=currentExperience-lastexperience;
			
			ExpLevel=usuario.getCurrentPet().getExpLevel(usuario.getCurrentPet().level);
			ExpSiguienteLevel=usuario.getCurrentPet().getExpLevel(usuario.getCurrentPet().level+1);
			
			while(usuario.getCurrentPet().isNewLevel()){
				
				
				Contador++;
				
				if(usuario.getCurrentPet().level<100){
					
					NumAlertPanels++;
					last_alert = Alert.AlertNewExpFalsa(usuario.getCurrentPet(), PosZ,ExpLevel,ExpSiguienteLevel,currentExperience,experience, NumAlertPanels, lastexperience, usuario.getCurrentPet().level,GameObject.Find("Batalla/NewExpNueva"));
					
					NumPanels++;
					PosZ+= 0.1f;
					
					usuario.getCurrentPet().increaseLevel();
					
					NumAlertPanels++;
					Button.MiPet = viewbattlescene_currentpetimagen;
					last_alert=Alert.AlertNewPetLevel(usuario.currentpet, PosZ,"AlertNewLevel",NumPanels, NumAlertPanels, false);
					
					NumPanels++;
					PosZ+= 0.1f;
					
				}
				if(usuario.getCurrentPet().isNewEvolution() && HaEvolucionado==false)
				{
					HaEvolucionado=true;
					NumAlertPanels++;
					last_alert=Alert.AlertNewEvolutionNueva(usuario.getCurrentPet(), PosZ,NumPanels,NumAlertPanels,-1);
					
					NumPanels++;
					
					Debug.Log("NUMPANELS EVO"+NumPanels);
					
					PosZ+= 0.1f;
				}
				else
				{
					Attack[] allnewattacks=usuario.getCurrentPet().getNewAttacksLevel();
					
					for(int z=0;z<allnewattacks.Length;z++){
						if (allnewattacks[z] != null &&  allnewattacks[z].id!=0) 
						{
							NumAlertPanels++;
							last_alert=Alert.AlertNewAttack(usuario.getCurrentPet(),allnewattacks[z], PosZ, "AlertAttack", NumPanels, NumAlertPanels,-1,false);
							
							NumPanels++;
							
							PosZ+= 0.1f;
						}
						
					}
				}
			
			
		
			}
			if(Contador==0 && usuario.getCurrentPet().level<100)
			{
				NumAlertPanels++;
				last_alert = Alert.AlertNewExpFalsa(usuario.getCurrentPet(), PosZ,ExpLevel,ExpSiguienteLevel,currentExperience,experience, NumAlertPanels, lastexperience, usuario.getCurrentPet().level,GameObject.Find("Batalla/NewExpNueva"));
				
				NumPanels++;
				Debug.Log("NUMPANELS COTNADOR 0"+NumPanels);
				PosZ+= 0.1f;
			}
			
			cambio_de_zona=-1;
			
			if(aumento_victorias){	
				
				
				for(int i=0;i<ObjectsManager.Objects.Length;i++){
					
					if(ObjectsManager.Objects[i].Caracter1 !="0" && ObjectsManager.Objects[i].Caracter1==UsersManager.Player.victorias.ToString() && ObjectsManager.Objects[i].Categoria == "Key Objects")
					{
						UsersManager.Player.AddObject(ObjectsManager.Objects[i].Id);
						NumAlertPanels++;
						last_alert=Alert.AlertNewObject(ObjectsManager.Objects[i].Id, PosZ, NumAlertPanels);

						NumPanels++;
						
						Debug.Log("ENEMIGO NEW ZONE"+NumPanels);
						PosZ+= 0.1f;
					}
					if(ObjectsManager.Objects[i].Caracter2 !="0" && ObjectsManager.Objects[i].Caracter2==cambio_de_zona.ToString() && ObjectsManager.Objects[i].Categoria == "Key Objects"){
						
						UsersManager.Player.AddObject(ObjectsManager.Objects[i].Id);
						NumAlertPanels++;
						last_alert=Alert.AlertNewObject(ObjectsManager.Objects[i].Id, PosZ, NumAlertPanels);

						NumPanels++;
						
						Debug.Log("ENEMIGO NEW ZONE"+NumPanels);
						PosZ+= 0.1f;
					}

					if(ObjectsManager.Objects[i].Caracter3 !="0" && ObjectsManager.Objects[i].Caracter3==UsersManager.Player.victorias.ToString() && ObjectsManager.Objects[i].Categoria == "Key Objects")
					{
						NumAlertPanels++;
						last_alert=Alert.AlertNewObjectShop(ObjectsManager.Objects[i].Id, PosZ, NumAlertPanels);
						
						
						NumPanels++;
						
						Debug.Log("ENEMIGO NEW ZONE"+NumPanels);
						PosZ+= 0.1f;
					}
					if(ObjectsManager.Objects[i].Caracter4 !="0" && ObjectsManager.Objects[i].Caracter4==cambio_de_zona.ToString() && ObjectsManager.Objects[i].Categoria == "Key Objects"){
						

						NumAlertPanels++;
						last_alert=Alert.AlertNewObjectShop(ObjectsManager.Objects[i].Id, PosZ, NumAlertPanels);
						
						NumPanels++;
						
						Debug.Log("ENEMIGO NEW ZONE"+NumPanels);
						PosZ+= 0.1f;
					}

				}	
			}
			
			NumAlertPanels++;
			last_alert=Alert.AlertNewLastAlert(PosZ, NumAlertPanels);
			
			NumPanels++;
			PosZ+= 0.1f;
			
			Alert.Npanels=NumPanels;
			Button.Npanels=NumPanels;
			JuegoManager.AnimacionMuerto=false;
			estado="luchando";
		}
		//---------PUT THE SIZE
		float SpeedLife1=usuario.getCurrentPet().lastdifference/Configuration.TiempoMostarInjuredEffectConChoque;
		
		if(Mathf.Round(usuario.getCurrentPet().Show_PS)<usuario.getCurrentPet().PS)
		{
			if(SpeedLife1<0)
			{
				SpeedLife1=-SpeedLife1;
			}
			
			usuario.getCurrentPet().Show_PS+=SpeedLife1* Time.deltaTime;
			
			
			Vector3 ThisNewScale =viewbattlescene_VidaLlena1.transform.localScale;
			ThisNewScale.x=1*(usuario.getCurrentPet().Show_PS/usuario.getCurrentPet().TOTAL_PS);
			viewbattlescene_VidaLlena1.transform.localScale=ThisNewScale;
			
		}else if(Mathf.Round(usuario.getCurrentPet().Show_PS)>usuario.getCurrentPet().PS)
		{
			if(SpeedLife1<0)
			{
				SpeedLife1=-SpeedLife1;
			}
			usuario.getCurrentPet().Show_PS-=SpeedLife1* Time.deltaTime;
			
			
			Vector3 ThisNewScale =viewbattlescene_VidaLlena1.transform.localScale;
			ThisNewScale.x=1*(usuario.getCurrentPet().Show_PS/usuario.getCurrentPet().TOTAL_PS);
			viewbattlescene_VidaLlena1.transform.localScale=ThisNewScale;
			
		}
//---------PUT THE SIZE
		float SpeedLife2=Player2.getCurrentPet().lastdifference/Configuration.TiempoMostarInjuredEffectConChoque;
		
		
		if(Mathf.Round(Player2.getCurrentPet().Show_PS)<Player2.getCurrentPet().PS)
		{
			
			
			Player2.getCurrentPet().Show_PS+=SpeedLife2* Time.deltaTime;
			
			
			Vector3 ThisNewScale =viewbattlescene_VidaLlena2.transform.localScale;
			ThisNewScale.x=1*(Player2.getCurrentPet().Show_PS/Player2.getCurrentPet().TOTAL_PS);
			viewbattlescene_VidaLlena2.transform.localScale=ThisNewScale;
			
		}else if(Mathf.Round(Player2.getCurrentPet().Show_PS)>Player2.getCurrentPet().PS)
		{
			
			
			Player2.getCurrentPet().Show_PS-=SpeedLife2* Time.deltaTime;
			
			
			Vector3 ThisNewScale =viewbattlescene_VidaLlena2.transform.localScale;
			ThisNewScale.x=1*(Player2.getCurrentPet().Show_PS/Player2.getCurrentPet().TOTAL_PS);
			viewbattlescene_VidaLlena2.transform.localScale=ThisNewScale;
			
		}

		if(usuario.getCurrentPet().Show_AFINIDAD<usuario.getCurrentPet().Afinidad)
		{
			usuario.getCurrentPet().Show_AFINIDAD+=Time.deltaTime*Configuration.VelocidadAfinidadBatalla;
			Vector3 ThisNewScale =viewbattlescene_AfinidadLlena1.transform.localScale;
			ThisNewScale.x=1*(usuario.getCurrentPet().Show_AFINIDAD/100f);
			viewbattlescene_AfinidadLlena1.transform.localScale=ThisNewScale;
		}

		if(Player2.getCurrentPet().Show_AFINIDAD<Player2.getCurrentPet().Afinidad)
		{
			Player2.getCurrentPet().Show_AFINIDAD+=Time.deltaTime*Configuration.VelocidadAfinidadBatalla;
			Vector3 ThisNewScale =viewbattlescene_AfinidadLlena2.transform.localScale;
			ThisNewScale.x=1*(Player2.getCurrentPet().Show_AFINIDAD/100f);
			viewbattlescene_AfinidadLlena2.transform.localScale=ThisNewScale;
		}
	}


    private static void UpdateMultiplayer()
    {
		if (ContadorTexto > 0)
		{
			ContadorTexto -= 1 * Time.deltaTime;
		} else {
			Subhistory();
		}

		if (estado == "cargando"){

		}else if (estado == "ShowPrebatalla"){
			Alert.HideAlertLoad();
			usuario.getCurrentPet().ShowEntradaEffect();
			Player2.getCurrentPet().ShowEntradaEffect();
			if (NumPetsPorLucha > 1)
			{
				usuario.Pets[usuario.currentpet].ShowEntradaEffect();
				Player2.Pets[Player2.currentpet].ShowEntradaEffect();
			}
			setbuttons();
		}else if (estado == "waiting")
		{
			contadorwaiting -= 1 * Time.deltaTime;
			if (contadorwaiting <= 0)
			{
				contadorwaiting = 0;
				estado = nextestado;
				nextestado = "";
			}
		}else if (estado == "luchando") {

		}else if (estado == "aplicandoEstados") {
			usuario.getCurrentPet().procesaEstadoMultijugador(1, randomposdamage, randomposcure);
		}else if (estado == "aplicandoEstados2") {
			Player2.getCurrentPet().procesaEstadoMultijugador(2, randomposdamage2, randomposcure2);
		}else if (estado == "aplicandoEstados3") {
			UnityEngine.Debug.Log("comprobarSiHayMuertos APLICANDO ESTADOS 3 ");
			setbuttons();
			comprobarSiHayMuertos();
			nextattack1 = -1;
			nextattack2 = -1;
		}else if (estado == "attacknow11") {
			pet.sendAttackMultiplayer(usuario.getCurrentPet(), Player2.getCurrentPet(), nextattack1, randomAttackPos, randomstat, Rnd);
		}else if (estado == "attacknow21") {
			UnityEngine.Debug.Log("estado"+estado);
			pet.sendAttackMultiplayer(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2, randomAttackPos2, randomstat2, Rnd2);
		}else if (estado == "attacknow12") {
			UnityEngine.Debug.Log("estado"+estado);
			pet.sendAttackMultiplayer(usuario.getCurrentPet(), Player2.getCurrentPet(), nextattack1, randomAttackPos, randomstat, Rnd);
		}else if (estado == "attacknow22") {
			UnityEngine.Debug.Log("estado"+estado);
			pet.sendAttackMultiplayer(Player2.getCurrentPet(), usuario.getCurrentPet(), nextattack2, randomAttackPos2, randomstat2, Rnd2);
		}else if (estado == "attacknow21Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow21Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;

				usuario.getCurrentPet().ShowInjuredEffect();

				usuario.getCurrentPet().restarLastPS();
				UnityEngine.Debug.Log("herido_1");
			}
		}else if (estado == "attacknow21Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen,"IdlePet2",0);
				if (NumPetsPorLucha > 1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2,"IdlePet2",0);
				}

				estado="attacknow12";
				UnityEngine.Debug.Log("attacknow21Espera2 APLICANDO ESTADOS 3 ");
				comprobarSiHayMuertos();
			}
		}else if (estado == "attacknow11Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow11Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;

				Player2.getCurrentPet().ShowInjuredEffect();

				Player2.getCurrentPet().restarLastPS();
			}
		}else if (estado == "attacknow11Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen,"IdlePet2",0);
				if (NumPetsPorLucha > 1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_currentpetimagen2,"IdlePet2",0);
				}
				estado="attacknow22";
				UnityEngine.Debug.Log("comprobarSiHayMuertos attacknow11Espera2 ");
				comprobarSiHayMuertos();
			}
		}else if (estado == "attacknow12Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow12Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;

				Player2.getCurrentPet().ShowInjuredEffect();

				Player2.getCurrentPet().restarLastPS();
			}
		}else if (estado == "attacknow12Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_enemyimagen,"IdlePet2",180);
				if(NumPetsPorLucha >1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2,"IdlePet2",180);
				}

				estado="aplicandoEstados";
				UnityEngine.Debug.Log("comprobarSiHayMuertos attacknow12Espera2 ");
				comprobarSiHayMuertos();
			}
		}else if (estado == "attacknow22Espera") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				estado="attacknow22Espera2";
				LastTime=Configuration.TiempoMostarInjuredEffect;

				usuario.getCurrentPet().ShowInjuredEffect();

				usuario.getCurrentPet().restarLastPS();
				UnityEngine.Debug.Log("herido_2");
			}
		}else if (estado == "attacknow22Espera2") {
			LastTime -= Time.deltaTime;
			if(LastTime<=0)
			{
				Particulas.ShowLoopAttak(viewbattlescene_enemyimagen,"IdlePet2",180);
				if(NumPetsPorLucha >1)
				{
					Particulas.ShowLoopAttak(viewbattlescene_enemyimagen2,"IdlePet2",180);
				}
				estado="aplicandoEstados";
				UnityEngine.Debug.Log("comprobarSiHayMuertos attacknow22Espera2 ");
				comprobarSiHayMuertos();
			}
		}else if (estado == "muerto1") {
			string MuertoHistoria=IdiomaManager.GetText("Muerto");
			MuertoHistoria=MuertoHistoria.Replace("#PetName#",usuario.getCurrentPet().Name);
			sethistory(MuertoHistoria);
			if(usuario.getPetNumberVivos() > 0 && !Escapo){
				UnityEngine.Debug.Log("PASA POR AQUII");
				prevdrawscene(1);
				show_pets_team(false);
				setblankbuttons();
				estado="seleccionando";
				nextattack1 = -1;
				nextattack2 = -1;
			} else {
				estado="finalizado";
				UnityEngine.Debug.Log("HAS GANADO");
				theStr="HasGanado|"+usuario.identificador_mutiplayer+"|"+Configuration.DineroMultiplayer;
				SendMessageMultiplayer(theStr);
				VolverMenuDespuesMultiplayer(false);
#if UNITY_ANDROID
				MultiPlayerManager.Desconectar();
#else
				GameCenterMultiplayerBinding.disconnectFromMatch();
#endif
			}
		}else if (estado == "muerto2") {
			Player2.getCurrentPet().playSonidoMuerto();
			string MuertoHistoria=IdiomaManager.GetText("Muerto");
			MuertoHistoria=MuertoHistoria.Replace("#PetName#",Player2.getCurrentPet().Name);
			sethistory(MuertoHistoria);
			estado="WaitingChangePet";
			setblankbuttons();
			nextattack1 = -1;
			nextattack2 = -1;
		}

		if (estado != "getexperienceenemy" || estado != "getexperience")
		{
			//---------PUT THE SIZE
			float SpeedLife1=usuario.getCurrentPet().lastdifference/Configuration.TiempoMostarInjuredEffectConChoque;

			if(Mathf.Round(usuario.getCurrentPet().Show_PS)<usuario.getCurrentPet().PS)
			{
				if(SpeedLife1<0)
				{
					SpeedLife1=-SpeedLife1;
				}

				usuario.getCurrentPet().Show_PS+=SpeedLife1* Time.deltaTime;

				Vector3 ThisNewScale =viewbattlescene_VidaLlena1.transform.localScale;
				ThisNewScale.x=1*(usuario.getCurrentPet().Show_PS/usuario.getCurrentPet().TOTAL_PS);
				viewbattlescene_VidaLlena1.transform.localScale=ThisNewScale;

			}else if(Mathf.Round(usuario.getCurrentPet().Show_PS)>usuario.getCurrentPet().PS)
			{
				if(SpeedLife1<0)
				{
					SpeedLife1=-SpeedLife1;
				}
				usuario.getCurrentPet().Show_PS-=SpeedLife1* Time.deltaTime;

				Vector3 ThisNewScale =viewbattlescene_VidaLlena1.transform.localScale;
				ThisNewScale.x=1*(usuario.getCurrentPet().Show_PS/usuario.getCurrentPet().TOTAL_PS);
				viewbattlescene_VidaLlena1.transform.localScale=ThisNewScale;

			}
			//---------PUT THE SIZE
			float SpeedLife2=Player2.getCurrentPet().lastdifference/Configuration.TiempoMostarInjuredEffectConChoque;

			if(Mathf.Round(Player2.getCurrentPet().Show_PS)<Player2.getCurrentPet().PS)
			{
				Player2.getCurrentPet().Show_PS+=SpeedLife2* Time.deltaTime;

				Vector3 ThisNewScale =viewbattlescene_VidaLlena2.transform.localScale;
				ThisNewScale.x=1*(Player2.getCurrentPet().Show_PS/Player2.getCurrentPet().TOTAL_PS);
				viewbattlescene_VidaLlena2.transform.localScale=ThisNewScale;

			}else if(Mathf.Round(Player2.getCurrentPet().Show_PS)>Player2.getCurrentPet().PS)
			{
				Player2.getCurrentPet().Show_PS-=SpeedLife2* Time.deltaTime;

				Vector3 ThisNewScale =viewbattlescene_VidaLlena2.transform.localScale;
				ThisNewScale.x=1*(Player2.getCurrentPet().Show_PS/Player2.getCurrentPet().TOTAL_PS);
				viewbattlescene_VidaLlena2.transform.localScale=ThisNewScale;

			}
		}
    }


	public static void SelectionPetInBag(int IdObject, int NumPet, int NumObjt, GameObject Pet)
	{
		usuario.usar_objeto(NumPet-1,NumObjt-1);

        int rand_attack = Player2.getCurrentPet().getRandAttack();
        nextattack2 = rand_attack;	

        estado = "attacknow22";
        GameObject ThisPlayerBag = (GameObject)Pet.transform.parent.gameObject;
        GameObject ThisBasePlayerBag = (GameObject)ThisPlayerBag.transform.parent.gameObject;
		
        if (NumPet >= 1 && NumObjt == 0)
        {
			Vector3 Tempvec = VerifIcon.transform.position;
			Tempvec.x = Pet.transform.position.x;
			VerifIcon.transform.position = Tempvec;
        }
        else
        {
			
			BlockButtons=GameObject.Find ("BlockBtn");

			Vector3 BlockBtnTemp = BlockButtons.transform.position;
			BlockBtnTemp.y = -200;
			BlockButtons.transform.position = BlockBtnTemp;


			
            ThisBasePlayerBag.animation.Play("ExitPanelesCombate");
        }
	}
	
	public static void AddAtaque(int id_attack, int Position)
	{
	}
	
	public static void show_Objects_Battle()
    {
		BlockButtons = GameObject.Find ("BlockBtn");


		Vector3 BlockBtnTemp = BlockButtons.transform.position;
		BlockBtnTemp.y = -200;
		BlockButtons.transform.position = BlockBtnTemp;

		if (PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 19) {
			
			PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
			
		}
        Debug.Log("show_Objects_Battle");
        
        GameObject ThisBagBattleObjectt = GameObject.Find("BagBattle");
        last_selected_pet_in_show_pets = (usuario.currentpet + 1);
		
		Vector3 Tempvec = ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/VerifBag").transform.position;
		Tempvec.x = ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisPets/Pet" + (last_selected_pet_in_show_pets)).transform.position.x;
		ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/VerifBag").transform.position = Tempvec;
		
		ThisBagBattleObjectt.transform.position=new Vector3(JuegoManager.camara1.transform.position.x,JuegoManager.camara1.transform.position.y,6);
		
        for (int q = 0; q < usuario.Pets.Length; q++)
        {
			if (usuario.Pets[q].id_pet !=0 && q<6) {
						ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisPets/Pet" + (q + 1)).renderer.material.mainTexture = (Texture)Resources.Load("Pets/" + usuario.Pets[q].id_pet, typeof(Texture2D));
			
						ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisPets/Pet" + (q + 1)).renderer.material.mainTexture = (Texture)pet.CambiarColor((Texture2D)Resources.Load("Pets/"+usuario.Pets[q].id_pet, typeof(Texture2D)),usuario.Pets[q].ColorCazado,false);
        	}
		}
        int ContadorObjetos = 1;
        for (int q = 0; q < usuario.Objetos.Length; q++)
        {
            if (usuario.Objetos[q].Id != 0 && usuario.Objetos[q].Categoria == "InGame")
            {
				ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (ContadorObjetos)).renderer.material.mainTexture = (Texture)Resources.Load("Objetos/" + usuario.Objetos[q].Id, typeof(Texture2D));
				ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (ContadorObjetos)+"/Cantidad").GetComponent<TextMesh>().text=usuario.Objetos[q].Quantity.ToString();
				ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (ContadorObjetos)+"/Nombre").GetComponent<TextMesh>().text=usuario.Objetos[q].Nombre;
				ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (ContadorObjetos)).GetComponent<Button>().objeto = usuario.Objetos[q];
				ThisBagBattleObjectt.transform.Find("BaseObjectsBattle/MisObjetos/Objeto" + (ContadorObjetos)).GetComponent<Button>().NumObjt = q + 1;
				ContadorObjetos++;
            }
        }
		
        ThisBagBattleObjectt.transform.Find("BaseObjectsBattle").animation.Play("EnterNewAlerts");
    }

	public static void BotonesIluminados(){


		for (int i = 0; i < 6; i++) {
			if(GameObject.Find("NumPetsPlayer/Pets"+(i+1)) != null)
			{
			if(usuario.Pets[i].id_pet != 0 && usuario.Pets[i].PS > 0)
			{
				GameObject.Find("NumPetsPlayer/Pets"+(i+1)).renderer.material.mainTexture = (Texture)Resources.Load("Batalla/PetsUser/Pet"+(i+1), typeof(Texture2D));
			}else
			{
				GameObject.Find("NumPetsPlayer/Pets"+(i+1)).renderer.material.mainTexture = (Texture)Resources.Load("trns", typeof(Texture2D));
			}
			}
		}

		for (int i = 0; i < 6; i++) {
			if(GameObject.Find("NumPetsEnemy/Pets"+(i+1)) != null)
			{
			if(Player2.Pets[i].id_pet != 0 && Player2.Pets[i].PS > 0)
			{
				GameObject.Find("NumPetsEnemy/Pets"+(i+1)).renderer.material.mainTexture = (Texture)Resources.Load("Batalla/PetsEnemy/EPet"+(i+1), typeof(Texture2D));
			}else
			{
				GameObject.Find("NumPetsEnemy/Pets"+(i+1)).renderer.material.mainTexture = (Texture)Resources.Load("trns", typeof(Texture2D));
			}
			}
		}



	}

	public static void Hide_Objects_Battle(GameObject HideAlert)
	{	
		HideAlert.transform.parent.animation.Play("ExitNewExp");
	}

    public static void show_pets_team(bool IsClk)
    {
		if (usuario.getnumberTotalPets() > 1) {
			Debug.Log("show_pets_team");


			BlockButtons = GameObject.Find ("BlockBtn");

			Vector3 BlockBtnTemp = BlockButtons.transform.position;
			BlockBtnTemp.y = -200;
			BlockButtons.transform.position = BlockBtnTemp;



            Alert.ShowAlertChangePet(IsClk);
		}

    }
    
    private static void drawSprites() {
        usuario.Pets[0].DrawSprite(100f, 1.56f, 2f, -0.5f, 0.5f);
        Player2.Pets[0].DrawSprite(111.3303f, 1.56f, 2f, 0.5f, 0.5f);
	}

	private static void reloadSprites() {
		
	}

    public static void siguienteEstado()
    {
        Debug.Log("SIGUIENTE ESTADO" + estado);
		if(estado=="attacknow21Espera")
		{
			estado="attacknow21Espera2";
			LastTime=Configuration.TiempoMostarInjuredEffectConChoque; 
			usuario.getCurrentPet().ShowInjuredEffect();			
			usuario.getCurrentPet().restarLastPS ();

			Debug.Log("herido_6");
			if(usuario.getCurrentPet().PS<=0 && usuario.getCurrentPet().Show_PS>0)
			{
				Debug.Log("COMBO 2");
			}
		}
        else if (estado == "attacknow11Espera")
        {
            estado = "attacknow11Espera2";
            LastTime = Configuration.TiempoMostarInjuredEffectConChoque;

            Player2.getCurrentPet().ShowInjuredEffect();

            Player2.getCurrentPet().restarLastPS();
            
			if(Player2.getCurrentPet().PS<=0 && Player2.getCurrentPet().Show_PS>0)
			{
				Debug.Log("COMBO 1");
			}
        }
        else if (estado == "attacknow12Espera")
        {
            estado = "attacknow12Espera2";
            LastTime = Configuration.TiempoMostarInjuredEffectConChoque;

            Player2.getCurrentPet().ShowInjuredEffect();

            Player2.getCurrentPet().restarLastPS();
            
			if(Player2.getCurrentPet().PS<=0 && Player2.getCurrentPet().Show_PS>0)
			{
				Debug.Log("COMBO 1");
			}
		}else if (estado == "attacknow22Espera")
		{
			estado="attacknow22Espera2";
			LastTime=Configuration.TiempoMostarInjuredEffectConChoque; 
			usuario.getCurrentPet().ShowInjuredEffect();			
			usuario.getCurrentPet().restarLastPS ();
			
			if(usuario.getCurrentPet().PS<=0 && usuario.getCurrentPet().Show_PS>0)
			{
				Debug.Log("COMBO 2");
			}
		}
    }

    private static void comprobarSiHayMuertos(){

		if(!usuario.getCurrentPet().estaVivo()){
				Debug.Log("comprobarSiHayMuertos ESTAOD MUERTO11");
				setbuttons();
				estado="muerto1";
			}else if(!Player2.getCurrentPet().estaVivo()){
			if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==18){
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum=16;
				PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().CuadroTutorial();
			}
				setbuttons();
				estado="muerto2";
				
			}
    }
	
    public static void PreLuchar() {

		if (estado == "escogiendo" || estado=="escogiendoDespuesDeataque") {


						if (usuario.getCurrentPet().estaVivo()) {

										int cont=0;

										for(int c =0; c<2; c++)
										{
											 int PetQueLucha=0;
											if(c==0)
											{
												PetQueLucha=usuario.currentpet;
											}
											else if(c==1)
											{
												PetQueLucha=usuario.currentpet2;
											}

											if(usuario.Pets[PetQueLucha].id_pet!=0 && usuario.Pets[PetQueLucha].PS > 0)
											{
												cont++;

												GameObject SelectedButton=GameObject.Find("viewbattlescene.boton"+(cont));
												setboton2(SelectedButton, usuario.Pets[PetQueLucha].Name+" LVL: "+usuario.Pets[PetQueLucha].level, "SelectPet2vs2",PetQueLucha+"");
												JuegoManager.FindIndCHildrens(SelectedButton,"Boton").renderer.material.mainTexture=(Texture)Resources.Load ("BatallaBotones/Boton1Batalla1", typeof(Texture2D));
												
												setminiboton(JuegoManager.FindIndCHildrens(SelectedButton,"PP"),"");
											}
										
											}


										for(int c =cont+1; c<=5; c++)
										{
											GameObject SelectedButton=GameObject.Find("viewbattlescene.boton"+(c));
											setboton(SelectedButton, "", "");
										
											JuegoManager.FindIndCHildrens(SelectedButton,"Boton").renderer.material.mainTexture=(Texture)Resources.Load ("BatallaBotones/Boton1Batalla1", typeof(Texture2D));
											
											setminiboton(JuegoManager.FindIndCHildrens(SelectedButton,"PP"),"");
										}
				}
		}
		
	}
	
	public static void PostLuchar(string NextEstado) {

		int cont=0;
		for(int c =0; c<2; c++)
		{

			int PetQueLucha=0;
			if(c==0)
			{
				PetQueLucha=Player2.currentpet;
			}
			else if(c==1)
			{
				PetQueLucha=Player2.currentpet2;
			}

			if(Player2.Pets[PetQueLucha].id_pet!=0 && Player2.Pets[PetQueLucha].PS > 0)
			{
				cont++;
							
				GameObject SelectedButton=GameObject.Find("viewbattlescene.boton"+(cont));
							setboton4(SelectedButton, Player2.Pets[PetQueLucha].Name+" LVL: "+Player2.Pets[PetQueLucha].level, "SelectEnemy2vs2",PetQueLucha+"",NextEstado);
							JuegoManager.FindIndCHildrens(SelectedButton,"Boton").renderer.material.mainTexture=(Texture)Resources.Load ("BatallaBotones/Boton1Batalla1", typeof(Texture2D));

							setminiboton(JuegoManager.FindIndCHildrens(SelectedButton,"PP"),"");
				}
		
		}
		
		
		for(int c =cont+1; c<=5; c++)
		{
			GameObject SelectedButton=GameObject.Find("viewbattlescene.boton"+(c));
			setboton(SelectedButton, "", "");
				JuegoManager.FindIndCHildrens(SelectedButton,"Boton").renderer.material.mainTexture=(Texture)Resources.Load ("BatallaBotones/Boton1Batalla1", typeof(Texture2D));
				
				setminiboton(JuegoManager.FindIndCHildrens(SelectedButton,"PP"),"");
		}
	}


    public static void luchar(int PetQueLucha = -1)
    {
		PetQueLucha1=PetQueLucha;

		if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==14 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==11 || PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum==17){
			
			PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando=true;
			
		}

				if (estado == "escogiendo" || estado=="escogiendoDespuesDeataque") {


						if (usuario.getCurrentPet().estaVivo()) {
                            Attack[] ataques;

							if(PetQueLucha == -1)
							{
							 ataques=usuario.getCurrentPet().attacks;
							}
							else
							{
								ataques=usuario.Pets[PetQueLucha].attacks;
							}

								estado="luchando";
                            int cont = 0;
                            for (int i = 0; i < ataques.Length; i++)
                            {
                                if (ataques[i] != null && ataques[i].id != 0)
                                {
                                    Attack attack = ataques[i];
                                    cont = cont + attack.pp;
                                }
                            }

								int button=0;
								if(cont>0)
								{
									
									for (int i=0;i<ataques.Length;i++) {
										if (ataques[i] != null && ataques[i].id!=0) {
											button=i+1;
												Attack attack=ataques[i];
												GameObject SelectedButton=GameObject.Find("viewbattlescene.boton"+(i+1));
												setboton2(SelectedButton, IdiomaManager.GetTextMulti("ATTACK"+attack.id,11), "attacker",i+"");
												JuegoManager.FindIndCHildrens(SelectedButton,"Boton").renderer.material.mainTexture=(Texture)Resources.Load ("BatallaBotones/Boton1Batalla"+attack.type, typeof(Texture2D));
												
												setminiboton(JuegoManager.FindIndCHildrens(SelectedButton,"PP"),attack.pp+"/"+attack.maxpp);


										}
									}	
								}
								else
								{
									if(button==0){
										button=1;
									}
									Debug.Log("GameObject.Find-->viewbattlescene.boton"+button);
									GameObject SelectedButton=GameObject.Find("viewbattlescene.boton"+(button));
								Attack attack=AttacksManager.Dameataque(228);
								setboton2(SelectedButton, IdiomaManager.GetText("ATTACK"+attack.id), "attacker",button+"");
								JuegoManager.FindIndCHildrens(SelectedButton,"Boton").renderer.material.mainTexture=(Texture)Resources.Load ("BatallaBotones/Boton1Batalla"+attack.type, typeof(Texture2D));
									
								setminiboton(JuegoManager.FindIndCHildrens(SelectedButton,"PP"),attack.pp+"/"+attack.maxpp);

									button=2;
								}

										for (int i=(button+1);i<=5;i++) {
											GameObject SelectedButton=GameObject.Find("viewbattlescene.boton"+(i));
											
											setboton(SelectedButton, "", "");
											
											JuegoManager.FindIndCHildrens(SelectedButton,"Boton").renderer.material.mainTexture=(Texture)Resources.Load ("BatallaBotones/Boton1Batalla1", typeof(Texture2D));
											
											setminiboton(JuegoManager.FindIndCHildrens(SelectedButton,"PP"),"");

											} 

						}
				}

    }

    private static void setboton(GameObject mc, string texto, string function_name)
    {
        JuegoManager.FindIndCHildrens(mc, "texto").GetComponent<TextMesh>().text = texto;
		JuegoManager.FindIndCHildrens(mc, "texto_Black").GetComponent<TextMesh>().text = texto;
        mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = "SINNADA";
		mc.GetComponent<BotonesBatalla>().nextparameter2 = "SINNADA";
    }
	
	
	private static void setminiboton(GameObject mc, string texto)
    {
        mc.GetComponent<TextMesh>().text = texto;
    }
	
	

    private static void setboton2(GameObject mc, string texto, string function_name, string parametro)
    {
        JuegoManager.FindIndCHildrens(mc, "texto").GetComponent<TextMesh>().text = texto;
		JuegoManager.FindIndCHildrens(mc, "texto_Black").GetComponent<TextMesh>().text = texto;
        mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = parametro;
		mc.GetComponent<BotonesBatalla>().nextparameter2 = "SIN NADA";
    }

	
	private static void setboton4(GameObject mc, string texto, string function_name, string parametro, string parametro2)
	{
		JuegoManager.FindIndCHildrens(mc, "texto").GetComponent<TextMesh>().text = texto;
		JuegoManager.FindIndCHildrens(mc, "texto_Black").GetComponent<TextMesh>().text = texto;
		mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = parametro;
		mc.GetComponent<BotonesBatalla>().nextparameter2 = parametro2;
	}
	
    private static void setboton3(GameObject mc, string texto, string function_name)
    {
        mc.GetComponent<BotonesBatalla>().nextfunc = function_name;
		mc.GetComponent<BotonesBatalla>().nextparameter = "SINNADA";
		mc.GetComponent<BotonesBatalla>().nextparameter2 = "SINNADA";
    }
	
    public static void huir()
    {
		UsersManager.guardaPlayerGamePref();
        JuegoManager.Pantalla = Configuration.IntZonaAventura;
        VolverMenu.CanPush = true;
        SoundsManager.PlaySound("Fxmp3/Aventura");
        JuegoManager.MoveCamera(Configuration.Aventura_Position, 5);
    }




}
