/*
 * Models one collectible battle creature: its catalog base stats, random genes, level, experience,
 * moves, held item, status condition and colour variant, plus the scene objects that draw it.
 * Current stats come from the catalog entry returned by PetsManager.DameMascota through SetLevel.
 * Evolution rebuilds the creature from the next catalog entry and keeps its genes, effort values,
 * held item and move list. In battle, setFast picks who acts first by writing
 * BattleManager.estado, sendAttack or sendAttackMultiplayer works out damage into last_rest_ps and
 * moves estado to a waiting state, and restarLastPS later subtracts that pending damage. Status
 * conditions are set by setEstado and ticked each turn by procesaEstado; out of battle,
 * UsarObjetoOutGame applies bag items and saves the player.
 */
using System;
using UnityEngine;
using System.Collections;


public class pet
{
	/// <summary>
	/// Filled only by setAttacksPetLevelCapture, which assigns a 100-slot array, so it stays null
	/// until that call.
	/// </summary>
	public Attack[] attacksCapture;
	/// <summary>
	/// Used as the resource key by dibujaMascota ("Pets/"+Key), while the other draw methods build
	/// their key from id_pet.
	/// </summary>
	public string Key;
	/// <summary>
	/// Besides identifying the creature, this is the catalog key for PetsManager.DameMascota in
	/// SetLevel, and the texture name under "Pets/" and "Caras/".
	/// </summary>
	public int id_pet; //ID numerico unico
	public string Name; //Nombre
	public int type1; // Tipo 1
	public int type2; // Tipo 2
	public int level; //Nivel
	/// <summary>
	/// Current health; restarPS clamps it at 0 and sumarPS at TOTAL_PS.
	/// </summary>
	public int PS;//Ps puntos de salud
	/// <summary>
	/// Maximum health, recomputed by SetLevel and SetLevelAndExp from the catalog base, genes,
	/// effort values and level.
	/// </summary>
	public int TOTAL_PS;
	public int AT;//ataque
	public int DF;//defensa
	public int VE;//Velocidad
	public int AT_EXP;//Ataque especial
	public int DF_EXP;//Defensa especial	
	public float Altura; //Altura de la imagen sumada al Terreno
	
	/// <summary>
	/// These totals are the base for stat raises in changeStat; when one is 0, a raise still adds
	/// the minimum of 1.
	/// </summary>
	public int TOTAL_AT;
	public int TOTAL_DF;
	public int TOTAL_VE;
	public int TOTAL_AT_EXP;
	public int TOTAL_DF_EXP;
	/// <summary>
	/// Catalog base values set by the full constructor; SetLevel reads the catalog entry again
	/// rather than these fields.
	/// </summary>
	public int PS_def;
	public int AT_def;
	public int DF_def;
	public int VE_def;
	public int AT_EXP_def;
	public int DF_EXP_def;
	
	/// <summary>
	/// The five slots are blank Attack objects at construction, but setAttacksPetLevel replaces the
	/// array with a 100-slot one whose unused slots are null, so loops over attacks check for null.
	/// </summary>
	public Attack[] attacks = new Attack[5]; //Los 4 ataques activos actuales + el nuevo;
	public Attack nuevoatake = new Attack();
	/// <summary>
	/// Each entry carries the level at which the move is learned; blank entries have id 0 and are
	/// skipped by most readers.
	/// </summary>
	public Attack[] attackstotales = new Attack[25]; //Los 25 ataques totales que le corresponden segun el nivel
	public int exp_base; //Experiencia base
	public int exp; //Experiencia total
	/// <summary>
	/// getExpLevel also handles a value of 3 with its own curve; any other value gives 0 experience
	/// for every level.
	/// </summary>
	public int evo_vel; //Modificador evolutivo / Evo Vel 0 igual, 1 rapido, 2 lento
	public int evolution_to; //A que mascota evoluciona
	public int evolution_level; //A que nivel evoluciona
	/// <summary>
	/// 0 means no item is needed; otherwise isNewEvolution requires ObjetoPet.Id to equal this
	/// value.
	/// </summary>
	public int evolution_object; //necesita algun objeto para evolucionar
	
	public System.Collections.Hashtable preyOptions = new System.Collections.Hashtable();
	
	/// <summary>
	/// The full constructor rolls each gene in 0..30; the LevelUp items in UsarObjetoOutGame can
	/// push a gene above 30.
	/// </summary>
	public int genPS;//Genes de Ps puntos de salud
	public int genAT;//Genes de ataque
	public int genDF;//Genees de  defensa
	public int genVE;//Genes de Velocidad
	public int genAT_EXP;//Genes de Ataque especial
	public int genDF_EXP;//Genes de Defensa especial
	
	/// <summary>
	/// Effort values are added into the stat formulas exactly like genes; they start at 0 and are
	/// carried over on evolution.
	/// </summary>
	public int esfPS;//Genes de Ps puntos de salud
	public int esfAT;//Genes de ataque
	public int esfDF;//Genees de  defensa
	public int esfVE;//Genes de Velocidad
	public int esfAT_EXP;//Genes de Ataque especial
	public int esfDF_EXP;//Genes de Defensa especial

	/// <summary>
	/// Battle and win counters, copied to the evolved form in getNextEvo.
	/// </summary>
	public int combates; //Si combate
	public int victorias;//Si gana
	
	public Array mascotas;
	
	//UI
	public GameObject petobject;
	public GameObject plano;
	public GameObject planot;
	public GameObject equipplanepet;
	public GameObject equipplanetype1;
	public GameObject equipplanetype2;
	public GameObject texto_nivel;
	public GameObject texto_Info;
	//Mas pets
	public GameObject texto_nivelmasc;
	
	public GameObject texto_Fondo;
	/// <summary>
	/// Static and shared by every pet, so two items used in quick succession overwrite the same
	/// text.
	/// </summary>
	private static string TextoOutGame;
	private static GameObject Cant;
	private static GameObject PulsarTutorial;
	
	/// <summary>
	/// 1 maps to BattleManager.viewbattlescene_currentpetimagen and 2 to
	/// viewbattlescene_enemyimagen; ShowEntradaEffect also maps 3 and 4 to the second pair of
	/// images. With any other value most effect methods end up with a null object.
	/// </summary>
	public int position_in_stage; //Posicion que ocupa en la escena 1,2
	public Array circle;
	/// <summary>
	/// stat 0 means no condition (setCurado sets it); the stat_pos_* fields are percent chances
	/// rolled against Random.Range(0, 100).
	/// </summary>
	public int stat;
	public string stat_name;
	/// <summary>
	/// stat_damage is a percent of TOTAL_PS lost per turn in procesaEstado; stat_pos_attack is the
	/// chance to act while under the condition.
	/// </summary>
	public int stat_damage;
	public int stat_pos_damage;
	public int stat_pos_cure;
	public int stat_pos_attack;
	/// <summary>
	/// Held item; Id 0 means none. Equip items carry their effect in Categoria and
	/// Caracter1..Caracter4, which the battle methods parse as strings.
	/// </summary>
	public Objeto ObjetoPet = new Objeto();
	
	/// <summary>
	/// Health as currently shown, which trails PS; restarPS and sumarPS store the gap in
	/// lastdifference, and estaVivoBattle waits for this value to drop before calling the pet dead.
	/// </summary>
	public float Show_PS;
	public float Show_AFINIDAD;
	
 	public int Version;
	/// <summary>
	/// Capped at 100 by AddAfinidad; in damage it gives a multiplier of 1 + Afinidad/400, so at
	/// most 1.25.
	/// </summary>
	public int Afinidad; //Cuan cerca estas de él, aprendiendo los gustos. Se consigue creciendo tamagochis.	
	
	/// <summary>
	/// -1 means no recolouring in CambiarColor; any other value selects a channel mix there.
	/// </summary>
	public int ColorCazado;
	/// <summary>
	/// Colour indexes separated by "@", from which DameUnColor picks ColorCazado.
	/// </summary>
	public string Colores;
	/// <summary>
	/// Damage worked out by sendAttack but not yet subtracted; restarLastPS applies and clears it,
	/// and ShowInjuredEffect only plays while it is nonzero.
	/// </summary>
	public float last_rest_ps;
	/// <summary>
	/// Gap between shown and real health after the last change, for the health bar to animate.
	/// </summary>
	public float lastdifference;
	public int Sexo;
	
	//Para logros cazar sin morir perder ni huir jugando
	public bool GanaExperiencia;
	//Tipos
	public static int type_Nothing = 0;
	/// <summary>
	/// Type ids 1..18, with 0 for no type; they index the rows and columns of effecttype and the
	/// icons under "Tipos/".
	/// </summary>
	public static int type_Bestia = 1;
	public static int type_Fire = 2;
	public static int type_Water = 3;
	public static int type_Electric = 4;
	public static int type_Grass = 5;
	public static int type_Ice = 6;
	public static int type_Ground = 7;
	public static int type_Atomico = 8;
	public static int type_Air = 9;
	public static int type_Astral = 10;
	public static int type_Rock = 11;
	public static int type_Cosmico = 12;
	public static int type_Luz = 13;
	
	public static int type_Bionic = 14;
	public static int type_Robot = 15;
	public static int type_Metal = 16;
	public static int type_Sombra = 17;
	public static int type_Sonar = 18;

	
	/// <summary>
	/// Builds an empty pet: every slot in attacks and attackstotales gets a blank Attack so later
	/// loops can read .id and .level without null checks, and ColorCazado -1 keeps the sprite in
	/// its original colours.
	/// </summary>
	public pet() {
		this.id_pet = 0;
		Sexo=0;
		for (int loop = 0; loop < this.attacks.Length; loop++) {
			this.attacks[loop] = new Attack();
		}
		
		for (int loopatk = 0; loopatk < this.attackstotales.Length; loopatk++) {
			this.attackstotales[loopatk] = new Attack();
		}
		ObjetoPet=new Objeto();
		evolution_object=0;
		Version=0;
		Altura=1;
		ColorCazado=-1;
		GanaExperiencia=false;
		
	}
	
	//Con Ataques
	public pet(int id_pet2, string Name2, int type12, int type22, int PS_def2, int AT_def2, int DF_def2, int VE_def2, int AT_EXP_def2, int DF_EXP_def2, int exp_base2, int evo_vel2, int evolution_to2, int evolution_level2, int evolution_object2=0, int Version2=0, float Altura2=1,string Colores2="0@1@2@3@4@5@6",string Ataques="") {
		// Catalog constructor: stores the base values, rolls the six genes, zeroes effort values
		// and counters, and parses the learnable move list. Level-based stats are not computed
		// here; SetLevel or SetLevelAndExp must be called before battle.
		this.id_pet = id_pet2;
		this.Name = Name2;
		this.type1 = type12;
		this.type2 = type22;
		this.PS_def = PS_def2;
		this.AT_def = AT_def2;
		this.DF_def = DF_def2;
		this.VE_def = VE_def2;
		this.AT_EXP_def = AT_EXP_def2;
		this.DF_EXP_def = DF_EXP_def2;
		this.exp_base = exp_base2;
		this.evo_vel = evo_vel2;
		this.evolution_to = evolution_to2;
		this.evolution_level = evolution_level2;
		this.evolution_object = evolution_object2;
		this.Version = Version2;
		this.Altura = Altura2;
		
		// UnityEngine.Random.Range with int arguments excludes the upper bound, so each gene is
		// 0..30.
		this.genPS = UnityEngine.Random.Range(0, 31);//Genes de Ps puntos de salud
	    this.genAT =UnityEngine.Random.Range(0, 31);//Genes de ataque
		this.genDF = UnityEngine.Random.Range(0, 31);//Genees de  defensa
		this.genVE = UnityEngine.Random.Range(0, 31);//Genes de Velocidad
		this.genAT_EXP = UnityEngine.Random.Range(0, 31);//Genes de Ataque especial
		this.genDF_EXP = UnityEngine.Random.Range(0, 31);//Genes de Defensa especial
		
		this.esfPS = 0;//Genes de Ps puntos de salud
		this.esfAT = 0;//Genes de ataque
		this.esfDF = 0;//Genees de  defensa
		this.esfVE = 0;//Genes de Velocidad
		this.esfAT_EXP =0;//Genes de Ataque especial
		this.esfDF_EXP = 0;//Genes de Defensa especial

		this.combates = 0; //Si combate
		this.victorias = 0;//Si gana
		this.Sexo=0;
		this.ColorCazado=-1;
		this.Colores=Colores2;
		this.GanaExperiencia=false;
		ObjetoPet=new Objeto();
		
		for (int loop = 0; loop < this.attacks.Length; loop++) {
			this.attacks[loop] = new Attack();
		}
		
		// Ataques holds "level,id" pairs separated by "@", as read by DameAtaqueLevel. Empty
		// items are skipped, so an empty string gives no attacks. More than 25 pairs
		// overflow attackstotales.
		string[] AtakesPets = Ataques.Split(new char[] {'@'}, StringSplitOptions.RemoveEmptyEntries);
		
		// o ends as the number of parsed pairs, so the loop below only blanks the slots after
		// them.
		int o=0;
		for (int loopatk = 0; loopatk < AtakesPets.Length; loopatk++) {
			// Each pair is split on ","; a pair with no comma or a non-numeric part makes the
			// indexing or int.Parse throw.
			string[] AtakesPets2 = AtakesPets[loopatk].Split(","[0]);
			this.attackstotales[loopatk] = AttacksManager.DameAtaqueLevel(int.Parse(AtakesPets2[0]), int.Parse(AtakesPets2[1]));
			o++;
		}
		
		// Blank entries keep attackstotales free of nulls, so readers such as OrdenarAtakesTotates
		// can read .id on every slot.
		for (int t = o; t < 25; t++) {
			this.attackstotales[t] = new Attack();
		}
		
	}
	
	// constructor vacion para no cargar los ataques
	public pet(bool CargarAtaques) {
		// Light constructor: attacks always gets blank entries, but attackstotales is only filled
		// when CargarAtaques is true. With false its 25 entries stay null, and any method that
		// reads attackstotales[i].id or .level throws until they are assigned.
		this.id_pet = 0;
		Sexo=0;
		ObjetoPet=new Objeto();
		for (int loop = 0; loop < this.attacks.Length; loop++) {
			this.attacks[loop] = new Attack();
		}
		
		if (CargarAtaques) {
			for (int loopatk = 0; loopatk < this.attackstotales.Length; loopatk++) {
				this.attackstotales[loopatk] = new Attack();
			}
		}
		
		evolution_object=0;
		Version=0;
		Altura=1;
		GanaExperiencia=false;
	}
	
	/// <summary>
	/// Adds to Afinidad and caps the result at 100; there is no lower bound, so a negative amount
	/// can take it below 0.
	/// </summary>
	public int AddAfinidad(int cantidad){
		Afinidad+=cantidad;
		if(Afinidad>100)
			Afinidad=100;
		
		return Afinidad;
	}
	
	
	/// <summary>
	/// Reloads the base sprite for id_pet onto plano and reapplies the colour variant, for example
	/// after id_pet changes on evolution.
	/// </summary>
	public void ReloadSprite() {
		plano.renderer.material.mainTexture=(Texture)(Texture2D)Resources.Load("Pets/"+id_pet.ToString());
		plano.renderer.material.mainTexture=CambiarColor((Texture2D)plano.renderer.material.mainTexture,ColorCazado);
	}
	
	/// <summary>
	/// Creates a plane at the given position, scales it by Ancho and Alto, loads the texture at
	/// key, recolours it with ColorCazado and stores it in plano, so a later call replaces the
	/// reference kept in the field.
	/// </summary>
	public GameObject DrawPlane(float x, float y, float z, float Ancho, float Alto, string key) {
		plano = GameObject.CreatePrimitive(PrimitiveType.Plane);
		plano.transform.position = new Vector3(x, y, z);
		plano.transform.localScale = new Vector3(Ancho, 1, Alto);
		// The same fixed rotation is used by DrawPlane, DrawBox, DrawBoxFondo and
		// DrawPlaneWithoutSaving to turn the plane toward the camera.
		plano.transform.rotation = new Quaternion(0, .7f, -.7f, 0);
		plano.renderer.material.shader=Shader.Find("Particles/Alpha Blended");
		plano.renderer.material.mainTexture=(Texture)(Texture2D)Resources.Load(key);
		plano.renderer.material.mainTexture=CambiarColor((Texture2D)plano.renderer.material.mainTexture,ColorCazado);
		plano.name = key;
		return plano;
	}
	
	/// <summary>
	/// Builds an invisible clickable plane: the "trns" texture with a ShowMore_MinusPets component,
	/// named "FirstPet_"+key so that DestroySprite can find it by that name.
	/// </summary>
	public GameObject DrawPlaneFirstPet(float x, float y, float z, float Rx, float Ry, float Rz, float Ancho, float Alto, string key) {
		plano = GameObject.CreatePrimitive(PrimitiveType.Plane);
		plano.transform.position = new Vector3(x, y, z);
		plano.transform.localScale = new Vector3(Ancho, 1, Alto);
		plano.transform.rotation = Quaternion.Euler(Rx,Ry,Rz);
		plano.renderer.material.shader=Shader.Find("Transparent/Diffuse");
		plano.renderer.material.mainTexture=(Texture)(Texture2D)Resources.Load("trns");
		ShowMore_MinusPets otro=plano.AddComponent<ShowMore_MinusPets>();
		plano.name = "FirstPet_"+key;
		return plano;
	}
	
	/// <summary>
	/// Like DrawPlane but uses a cube, brightens the tint to 1.2 and names the object after Arpos,
	/// so callers can find it by slot number.
	/// </summary>
	public GameObject DrawBox(float x, float y, float z, float Ancho, float Alto, string key,int Arpos) {
		plano = GameObject.CreatePrimitive(PrimitiveType.Cube);
		plano.transform.position = new Vector3(x, y, z);
		plano.transform.localScale = new Vector3(Ancho, 1, Alto);
		plano.transform.rotation = new Quaternion(0, .7f, -.7f, 0);
		plano.renderer.material.shader=Shader.Find("Transparent/Diffuse");
		plano.renderer.material.mainTexture=(Texture)(Texture2D)Resources.Load(key);
		plano.renderer.material.mainTexture=CambiarColor((Texture2D)plano.renderer.material.mainTexture,ColorCazado);
		plano.renderer.material.color=new Color(1.2f,1.2f,1.2f,1);
		plano.name = Arpos+"";
		return plano;
	}
	
	
	/// <summary>
	/// Same cube as DrawBox, but key is prefixed with "Pets/" here and the object takes the given
	/// Name.
	/// </summary>
	public GameObject DrawBoxFondo(float x, float y, float z, float Ancho, float Alto, string key,string Name) {
		plano = GameObject.CreatePrimitive(PrimitiveType.Cube);
		plano.transform.position = new Vector3(x, y, z);
		plano.transform.localScale = new Vector3(Ancho, 1, Alto);
		plano.transform.rotation=new Quaternion(0, .7f, -.7f, 0);
		plano.renderer.material.shader=Shader.Find("Transparent/Diffuse");
		plano.renderer.material.mainTexture=(Texture)(Texture2D)Resources.Load("Pets/"+key);
		plano.renderer.material.mainTexture=CambiarColor((Texture2D)plano.renderer.material.mainTexture,ColorCazado);
		plano.renderer.material.color=new Color(1.2f,1.2f,1.2f,1);
		plano.name = Name;
		return plano;
	}
	
	/// <summary>
	/// Creates a plane without storing it in plano, so the main sprite reference survives;
	/// DrawSpriteTipo uses it for the type icons.
	/// </summary>
	public GameObject DrawPlaneWithoutSaving(float x, float y, float z, float Ancho, float Alto, string key) {
		GameObject nueva = GameObject.CreatePrimitive(PrimitiveType.Plane);
		nueva.transform.position = new Vector3(x, y, z);
		nueva.transform.localScale = new Vector3(Ancho, 1, Alto);
		nueva.transform.rotation = new Quaternion(0, .7f, -.7f, 0);
		nueva.renderer.material.shader=Shader.Find("Particles/Alpha Blended");
		nueva.renderer.material.mainTexture=(Texture)(Texture2D)Resources.Load(key);
		plano.renderer.material.mainTexture=CambiarColor((Texture2D)plano.renderer.material.mainTexture,ColorCazado);
		nueva.name = key;
		return nueva;
	}
	
	/// <summary>
	/// Uses the real PS, not the shown value; use estaVivoBattle during battle, when the bar may
	/// still be draining.
	/// </summary>
	public bool estaVivo()  {
		if(Mathf.Round(PS)>0)
			return true;
		
		return false;
	}
	
	// Devuelve el porcentaje para los exp de level
	public float CalcularPorcentajeExp() {
		// Progress within the current level, from the thresholds of getExpLevel. Example with
		// evo_vel 0, level 10 and exp 1200: thresholds 1000 and 1331, giving 200/331 ≈ 0.60. The
		// result is capped at 1 but not floored, so exp below the level threshold gives a negative
		// value.
		int exp_actual=this.exp;
		int exp_anterior=getExpLevel(level);
		int exp_siguiente= getExpLevel(level+1);
		float porcentaje=(1f*(exp_actual-exp_anterior))/((float)(exp_siguiente-exp_anterior));
		if(porcentaje>1){
			porcentaje=1;
		}
		return porcentaje;
	}
	
	/// <summary>
	/// Same ratio for an experience value passed in, used while the bar fills; it is not capped, so
	/// a value past the next threshold gives more than 1.
	/// </summary>
	public float CalcularPorcentajeExpSubiendo(int experiencia2) {
		int exp_actual=experiencia2;
		int exp_anterior=getExpLevel(level);
		int exp_siguiente= getExpLevel(level+1);
		float porcentaje=((float)(exp_actual-exp_anterior))/((float)(exp_siguiente-exp_anterior));
		
		return porcentaje;
	}
	
	
	/// <summary>
	/// Dead only when PS rounds below 1 and the shown health has also fallen under 10% of TOTAL_PS,
	/// so the pet counts as alive until its bar has visibly drained.
	/// </summary>
	public bool estaVivoBattle()  {
		if(Mathf.Round(PS)<1 && this.Show_PS<(0.1f*TOTAL_PS))
			return false;
		
		return true;
	}
	
	/// <summary>
	/// Restores both real and shown health and clears any condition; setCurado also writes its own
	/// "Curado" line, so the history gets two lines.
	/// </summary>
	public void Revive() {
		Show_PS=TOTAL_PS;
		PS=TOTAL_PS;
		setCurado();
		string txtlog = IdiomaManager.GetText("Revivir");
		txtlog=txtlog.Replace("#PetName#",Name+"");
		BattleManager.sethistory(txtlog);
	}
	
	/// <summary>
	/// Heals only a living pet; at 0 PS nothing happens and Revive must be used instead.
	/// </summary>
	public void CureAll() {
		if(PS>0){
			PS=TOTAL_PS;
			setCurado();
			string txtlog = IdiomaManager.GetText("Curado");
			txtlog=txtlog.Replace("#PetName#",Name+"");
			BattleManager.sethistory(txtlog);
		}
		
	}
	
	/// <summary>
	/// Draws the base sprite for id_pet through DrawPlane, so plano now points at this new plane.
	/// </summary>
	public GameObject DrawSprite(float x, float y, float z, float Ancho, float Alto) {
		GameObject obj=DrawPlane(x,y,z,Ancho,Alto,"Pets/"+id_pet.ToString());
		return obj;
	}
	
	public GameObject DrawSpriteFirstPet(float x, float y, float z,float Rx,float Ry,float Rz, float Ancho, float Alto) {
		GameObject obj=DrawPlaneFirstPet(x,y,z,Rx,Ry,Rz,Ancho,Alto,id_pet.ToString()+"");
		
		return obj;
	}
	
	
	public GameObject DrawSpriteBox(float x, float y, float z, float Ancho, float Alto, int Arpos) {
		
		GameObject obj=DrawBox(x,y,z,Ancho,Alto,"Pets/"+id_pet.ToString(),Arpos);
		
		return obj;
	}
	
	/// <summary>
	/// Black _TintColor on the alpha-blended particle shader used by DrawPlane turns the sprite
	/// into a dark silhouette.
	/// </summary>
	public GameObject DrawSpriteBlack(int x, int y, int z, float Ancho, float Alto) {
		GameObject objet=DrawSprite(x,y,z,Ancho,Alto);
		objet.renderer.material.SetColor("_TintColor",Color.black);
		return objet;
	}
	
	/// <summary>
	/// DrawPetZone draws nothing and returns the current plano, so this and the two variants below
	/// return the last sprite drawn, or null if none was drawn.
	/// </summary>
	public GameObject DrawSpritePetZone(float x, float y, float z) {
		GameObject obj=DrawPetZone(x,y,z,id_pet.ToString());
		return obj;
	}
	
	public GameObject DrawSpritePetZoneColor(float x, float y, float z) {
		GameObject obj=DrawPetZone(x,y,z,id_pet.ToString());
		return obj;
	}
	
	public GameObject DrawSpritePetZoneBlack(int x, int y, int z) {
		GameObject obj=DrawSpritePetZone(x,y,z);
		obj.renderer.material.SetColor("_TintColor",Color.black);
		return obj;
	}
	
	public GameObject DrawPetZone(float x, float y, float z, string key) {
		return plano;
	}
	
	/// <summary>
	/// tipo picks the first or second type icon; returns null when tipo is neither 1 nor 2 or the
	/// chosen type is 0.
	/// </summary>
	public GameObject DrawSpriteTipo(float x, float y, float z, float Ancho, float Alto,int tipo) {
		GameObject plan=null;
		string ruta;
		
		if (tipo == 1 && type1 > 0) {
			ruta="Tipos/" + type1;
			plan = DrawPlaneWithoutSaving(x, y, z, Ancho, Alto,ruta);
		} else if (tipo == 2 && type2 > 0) {
			ruta="Tipos/" + type2;
			plan = DrawPlaneWithoutSaving(x, y, z, Ancho, Alto,ruta);
		}
		return plan;
	}
	
	/// <summary>
	/// Removes the clickable plane made by DrawPlaneFirstPet, whose name is "FirstPet_"+id; does
	/// nothing if none is found.
	/// </summary>
	public void DestroySprite(int NumPlano) {
		GameObject EscenaDestruir=GameObject.Find("FirstPet_"+NumPlano);
		if(EscenaDestruir!=null){
			JuegoManager.DestriurSpritesPet( EscenaDestruir);
		}
	}
	
	
	/// <summary>
	/// Builds a standalone 3D text object in the game font, coloured by r,g,b,a and centred on the
	/// given position; the object name is the text plus "z".
	/// </summary>
	public GameObject Ponertextopet(string ntexto,float x, float y, float z, float xs, float ys, float zs, float r, float g, float b, float a)  {
		GameObject obj = new GameObject(ntexto + "z");
		obj.AddComponent<TextMesh>();
		
		//Text
		obj.AddComponent<MeshRenderer>();
		///Fuente nueva
		Font myFont = (Font)Resources.Load("Fonts/BD_Cartoon_Shout");
		obj.GetComponent<TextMesh>().text= ntexto;
		obj.GetComponent<TextMesh>().font=myFont;
		obj.renderer.material=myFont.material;
		obj.renderer.material.color=new Color(r,g,b,a);
		obj.GetComponent<TextMesh>().anchor=TextAnchor.MiddleCenter;
		
		obj.transform.localScale = new Vector3(xs, ys, zs);
		obj.transform.position = new Vector3(x, y, z);
		return obj;
	}
	
	/// <summary>
	/// Fills a team-menu panel from JuegoManager with the face, name, level and type icons of
	/// EquipManager.misPets[idm], not of this pet. The local plano hides the field, so the field is
	/// left unchanged.
	/// </summary>
	public GameObject Ponertextopetmenu(string ntexto,float x, float y, float z, float xs, float ys, float zs, float r, float g, float b, float a,int idm,int ID_PET){
		GameObject plano=JuegoManager.InstanciarMasPetsEquip(new Vector3(x, y, z),idm,ntexto);
		plano.name=idm+"";
		int idpet=EquipManager.misPets[idm].id_pet;
		
		plano.transform.Find("PetFace").renderer.material.mainTexture=(Texture) (Texture2D)Resources.Load("Caras/"+idpet.ToString());
		// The face is recoloured with the owner pet's ColorCazado and the Cara flag, so the source
		// texture is read from "Caras/".
		plano.transform.Find("PetFace").renderer.material.mainTexture=CambiarColor((Texture2D)plano.transform.Find("PetFace").renderer.material.mainTexture,EquipManager.misPets[idm].ColorCazado,true);
		plano.transform.Find("PetFace").GetComponent<InfoVerFicha>().PosPet=idm;
		plano.transform.Find("Nombre").GetComponent<TextMesh>().text=ntexto;
		plano.transform.Find("Level").GetComponent<TextMesh>().text=EquipManager.misPets[idm].level+"";
		plano.transform.Find("Tipo1").renderer.material.mainTexture=(Texture) (Texture2D)Resources.Load("Tipos/"+EquipManager.misPets[idm].type1);
		plano.transform.Find("Tipo2").renderer.material.mainTexture=(Texture) (Texture2D)Resources.Load("Tipos/"+EquipManager.misPets[idm].type2);
		
		return plano;
	}
	
	
	/// <summary>
	/// Experience given for beating this pet. Example: exp_base 64, level 10, type "fight":
	/// ceil(10/4)=3, so 64*3*1.5/7 = 41.1, floored to 41. Any type other than "fight" uses modifier
	/// 1.
	/// </summary>
	public int getExperience(string type) {
		float modifier = 1;
		if (type == "explore") {
			modifier = 1;
		} else if (type == "fight") {
			modifier = 1.5f;	
		}		
		
		float modifierLevel=Mathf.CeilToInt(this.level/4f);
		
		int experiencia=(int) Mathf.Floor (this.exp_base*modifierLevel*modifier/1/7);
		
		return experiencia;
	}
	
	/// <summary>
	/// Returns a 4x2 table of strings: row 0 holds the evolution level and target id; rows 1-3 hold
	/// the level and localised name of the next moves from getNextAttacks, or "0" and "" when fewer
	/// than three remain.
	/// </summary>
	public String[,] DameSiguientes() {
		String[,] cadenas = new String[4, 2];
		cadenas[0, 0] = "" + this.evolution_level;
		cadenas[0, 1] = "" + this.evolution_to;
		Attack[] ataques = new Attack[3];
		ataques = this.getNextAttacks(3);
		
		for (int i = 0; i < 3; i++) {
			if (ataques[i] != null && ataques[i].id != 0) {
				cadenas[(i + 1), 0] = ataques[i].level.ToString();
				cadenas[(i + 1), 1] = IdiomaManager.GetText("ATTACK" + ataques[i].id);
			} else {
				cadenas[(i + 1), 0] = "0";
				cadenas[(i + 1), 1] = "";
			}

		}

		return cadenas;
	}
	
	////////Esto es para facebook.... para evitar que se evolucione doble
	public  void setNextEvoFacebook() {
		// Evolves only once the level has reached evolution_level, so a repeated call after
		// evolving, when the new form's evolution_level is higher, only logs.
		if (this.level >= this.evolution_level) {
			int oldpetid=this.id_pet;
			int oldpetlevel=this.level;
			this.setNextEvo();
			int newpetid= this.id_pet;
		} else {
			Debug.Log("AHORA IBA A EVOLUCIONAR DOS VECES");
		}
	}
	
	/// <summary>
	/// Turns this object into its next form in place, using the values built by getNextEvo, and
	/// marks the new id in the player's library. Nothing happens when evolution_to is 0.
	/// </summary>
	public void setNextEvo() {
		if (this.evolution_to != 0) {
			pet nuevo = this.getNextEvo();
			nuevo.SetLevel(this.level);
			this.id_pet = nuevo.id_pet;
			this.Name = nuevo.Name;
			this.PS = nuevo.PS;
			this.TOTAL_PS = nuevo.TOTAL_PS;
			this.AT = nuevo.AT;
			this.DF = nuevo.DF;
			this.VE = nuevo.VE;
			this.AT_EXP = nuevo.AT_EXP;
			this.DF_EXP = nuevo.DF_EXP;
			this.type1 = nuevo.type1;
			this.type2 = nuevo.type2;
			// The _def fields take the new form's levelled stats from nuevo, not its catalog base
			// values.
			this.PS_def = nuevo.PS;
			this.AT_def = nuevo.AT;//ataque
			this.DF_def = nuevo.DF;//defensa
			this.VE_def = nuevo.VE;//Velocidad
			this.Altura = nuevo.Altura;
			this.Version = nuevo.Version;
			this.AT_EXP_def = nuevo.AT_EXP;//Ataque especial
			this.DF_EXP_def = nuevo.DF_EXP;//Defensa especial
			this.exp_base = nuevo.exp_base;
			this.evo_vel = nuevo.evo_vel;
			this.evolution_to = nuevo.evolution_to;
			this.evolution_level = nuevo.evolution_level;
			this.ColorCazado=nuevo.ColorCazado;
			this.Colores=nuevo.Colores;
			// The move list array is the same one getNextEvo copied from this pet, so the
			// learnable moves stay those of the previous form.
			this.attackstotales=nuevo.attackstotales;
			//Cuando evoluciono lo marco en el biblio
			UsersManager.Player.ActivarPetBiblio(this.id_pet);
		}
	}
	
	/// <summary>
	/// Builds, without changing this pet, the form given by evolution_to: catalog stats and types
	/// from PetsManager.DameMascota, plus this pet's genes, effort values, level, item, colours,
	/// counters and move list. Returns this itself when there is no evolution.
	/// </summary>
	public pet getNextEvo() {
		if (this.evolution_to != 0) {
			pet nuevo = new pet();
			pet ePet = PetsManager.DameMascota(this.evolution_to);
			nuevo.id_pet = this.evolution_to;
			nuevo.Name = ePet.Name;
			nuevo.PS = ePet.PS_def;
			nuevo.TOTAL_PS = ePet.PS_def;
			nuevo.AT = ePet.AT_def;//ataque
			nuevo.DF = ePet.DF_def;//defensa
			nuevo.VE = ePet.VE_def;//Velocidad
			nuevo.AT_EXP = ePet.AT_EXP_def;//Ataque especial
			nuevo.DF_EXP = ePet.DF_EXP_def;//Defensa especial
			nuevo.Altura = ePet.Altura;
			nuevo.Version = ePet.Version;
			// The chained assignments just copy the counters into nuevo; this pet's own values are
			// assigned back unchanged.
			this.combates = nuevo.combates = this.combates;
			this.victorias = nuevo.victorias = this.victorias;
			nuevo.type1 = ePet.type1;
			nuevo.type2 = ePet.type2;
			nuevo.PS_def = ePet.PS_def;
			nuevo.AT_def = ePet.AT_def;//ataque
			nuevo.DF_def = ePet.DF_def;//defensa
			nuevo.VE_def = ePet.VE_def;//Velocidad
			nuevo.AT_EXP_def = ePet.AT_EXP_def;//Ataque especial
			nuevo.DF_EXP_def = ePet.DF_EXP_def;//Defensa especial
			
			nuevo.exp_base = ePet.exp_base;
			nuevo.evo_vel = ePet.evo_vel;
			nuevo.evolution_to = ePet.evolution_to;
			nuevo.evolution_level = ePet.evolution_level;
			
			///A las que evoluciona lee genes anteriores de la mascota anterior
			nuevo.genPS = this.genPS;//Genes de Ps puntos de salud
			nuevo.genAT = this.genAT;//Genes de ataque
			nuevo.genDF = this.genDF;//Genees de  defensa
			nuevo.genVE = this.genVE;//Genes de Velocidad
			nuevo.genAT_EXP = this.genAT_EXP;//Genes de Ataque especial
			nuevo.genDF_EXP = this.genDF_EXP;//Genes de Defensa especial
	
			nuevo.esfPS=this.esfPS;
			nuevo.esfAT=this.esfAT;
			nuevo.esfDF=this.esfDF;
			nuevo.esfVE=this.esfVE;
			nuevo.esfAT_EXP=this.esfAT_EXP;
			nuevo.esfDF_EXP=this.esfDF_EXP;
			
			
			nuevo.level=this.level;
			// PS and TOTAL_PS start at the base PS_def, so SetLevel raises both by the same gap
			// and the new form comes out at full levelled health. Example: PS_def 60 and a
			// levelled total of 80 give PS 60+20 = 80.
			nuevo.SetLevel(nuevo.level);
			nuevo.ObjetoPet=this.ObjetoPet;
			
			nuevo.ColorCazado=this.ColorCazado;
			nuevo.Colores=this.Colores;
			// Array assignment shares the same attackstotales instance between both objects rather
			// than copying it.
			nuevo.attackstotales=this.attackstotales;
			
			return nuevo;
		}
		return this;
	}

	/// <summary>
	/// Decides turn order by speed after held-item effects and writes the matching start state to
	/// BattleManager.estado. NumPetsPorLucha2 at -1 gives the "attacknow" states; any other value
	/// gives the "preattacknow" ones. attackid is not read.
	/// </summary>
	public static void setFast(pet pet1, pet pet2, int attackid,int NumPetsPorLucha2=-1) { 
		int vvel1 = pet1.VE;
		int vvel2 = pet2.VE;
		
		if(pet1.ObjetoPet.Id!=0 && pet1.ObjetoPet.Categoria=="Equipar" &&  pet1.ObjetoPet.Caracter1=="Potenciador Caracteristicas"){
			if(pet1.ObjetoPet.Caracter2=="1"){
				if(pet1.ObjetoPet.Caracter3=="VE"){
					// A holder's own "1" item raises its speed by an integer percent: VE 50 with
					// Caracter4 "20" adds 50*20/100 = 10, giving 60. Any other Caracter2 lowers
					// the opponent's speed by the same rule.
					vvel1+=(vvel1*int.Parse(pet1.ObjetoPet.Caracter4)/100);
				}	
			}
			else{
				if(pet1.ObjetoPet.Caracter3=="VE")
					vvel2-=(vvel2*int.Parse(pet1.ObjetoPet.Caracter4)/100);
			}
		}
		
		
		if(pet2.ObjetoPet.Id!=0 && pet2.ObjetoPet.Categoria=="Equipar" &&  pet2.ObjetoPet.Caracter1=="Potenciador Caracteristicas"){
			if(pet2.ObjetoPet.Caracter2=="1"){
				if(pet2.ObjetoPet.Caracter3=="VE")
					vvel2+=(vvel2*int.Parse(pet2.ObjetoPet.Caracter4)/100);
			}
			else{
				if(pet2.ObjetoPet.Caracter3=="VE")
					vvel1-=(vvel1*int.Parse(pet2.ObjetoPet.Caracter4)/100);
			}
		}
		
		
		// Only a strictly higher speed lets pet1 go first; ties go to pet2.
		if (vvel1 > vvel2) {
			if(NumPetsPorLucha2==-1)
				BattleManager.estado = "attacknow11";
			else
				BattleManager.estado = "preattacknow11";
			
		} else 
		{ 
			if(NumPetsPorLucha2==-1)
				BattleManager.estado = "attacknow21";
			else
				BattleManager.estado = "preattacknow21";
		}
		
		
	}

	/// <summary>
	/// Type multiplier of an attack of type type1 against a defender type type2. A missing or
	/// negative defender type gives 1. Values run from 0.25 to 2.5; for example Water against Metal
	/// gives 0.25 and Water against Robot gives 2.5.
	/// </summary>
	public static float effecttype(int type1, int type2) {
		if (type2 == type_Nothing || type2 < 0)
			return 1.0f;
	    
		
		if (type1 == type_Bestia) {
			if (type2 == type_Bestia) {
				return 1.0f; //normal
			} else if (type2 == type_Fire) {
				return 1.0f; //normal
			} else if (type2 == type_Water) {
				return 1.0f;//normal
			} else if (type2 == type_Electric) {
				return 1.0f; //normal
			} else if (type2 == type_Grass) {
				return 1.0f;//normal
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 1.0f; //normal
			}  else if (type2 == type_Atomico) {
				return 1.0f; //normal
			} else if (type2 == type_Air) {
				return 1.0f; //normal
			}  else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 1.0f; //normal
			} else if (type2 == type_Cosmico) {
				return 1.0f; //normal
			} else if (type2 == type_Luz) {
				return 0.5f; //poco
			} 
			else if (type2 == type_Bionic) {
				return 1.0f; //normal
			} else if (type2 == type_Robot) {
				return 1.0f; //normal
			} else if (type2 == type_Metal) {
				return 1.0f; //normal
			}			
			else if (type2 == type_Sombra) {
				return 0.5f; //poco
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			} 

		}

		if (type1 == type_Fire) {
			if (type2 == type_Bestia) {
				return 1.0f;//Normal
			} else if (type2 == type_Fire) {
				return 0.5f;//poco
			} else if (type2 == type_Water) {
				return 0.5f;//poco
			} else if (type2 == type_Electric) {
				return 1.0f;//normal
			} else if (type2 == type_Grass) {
				return 2.0f;
			} else if (type2 == type_Ice) {
				return 2.0f;
			} else if (type2 == type_Ground) {
				return 1.0f;
			}  else if (type2 == type_Atomico) {
				return 1.0f;
			} else if (type2 == type_Air) {
				return 1.0f;
			} else if (type2 == type_Astral) {
				return 2.0f;
			} else if (type2 == type_Rock) {
				return 0.5f;//poco
			} else if (type2 == type_Cosmico) {
				return 1.0f;
			} else if (type2 == type_Luz) {
				return 2.0f;
			} else if (type2 == type_Bionic) {
				return 2.0f;
			}else if (type2 == type_Robot) {
				return 2.0f;
			} else if (type2 == type_Metal) {
				return 0.5f;//poco
			} else if (type2 == type_Sombra) {
				return 2.0f;
			} else if (type2 == type_Sonar) {
				return 1.0f;//normal
			}
		}

		if (type1 == type_Water) {
			if (type2 == type_Bestia) {
				return 1.0f; //normal
			} else if (type2 == type_Fire) {
				return 2.0f;
			} else if (type2 == type_Water) {
				return 0.5f;//poco
			} else if (type2 == type_Electric) {
				return 0.5f;
			} else if (type2 == type_Grass) {
				return 0.5f;
			} else if (type2 == type_Ice) {
				return 2.0f;
			} else if (type2 == type_Ground) {
				return 2.0f;
			}  else if (type2 == type_Atomico) {
				return 2.0f;
			} else if (type2 == type_Air) {
				return 1.0f;
			} else if (type2 == type_Astral) {
				return 1.0f;
			} else if (type2 == type_Rock) {
				return 1.0f;
			} else if (type2 == type_Cosmico) {
				return 1.0f;
			} else if (type2 == type_Luz) {
				return 0.5f;
			} else if (type2 == type_Bionic) {
				return 2.5f;
			}else if (type2 == type_Robot) {
				return 2.5f;
			} else if (type2 == type_Metal) {
				return 0.25f;
			} else if (type2 == type_Sombra) {
				return 1.5f;
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			}

		}

		if (type1 == type_Electric) {
			if (type2 == type_Bestia) {
				return 2.0f;
			} else if (type2 == type_Fire) {
				return 1.0f;
			} else if (type2 == type_Water) {
				return 2.0f;
			} else if (type2 == type_Electric) {
				return 0.5f;//poco
			} else if (type2 == type_Grass) {
				return 0.5f;//poco
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 0.5f;//poco
			}  else if (type2 == type_Atomico) {
				return 1.0f;
			} else if (type2 == type_Air) {
				return 1.0f;
			}  else if (type2 == type_Astral) {
				return 1.0f;
			} else if (type2 == type_Rock) {
				return 1.0f;
			} else if (type2 == type_Cosmico) {
				return 1.0f;
			}  else if (type2 == type_Luz) {
				return 1.0f;
			} else if (type2 == type_Bionic) {
				return 2.0f;
			}else if (type2 == type_Robot) {
				return 2.0f;
			} else if (type2 == type_Metal) {
				return 2.0f;
			} else if (type2 == type_Sombra) {
				return 2.0f;
			} else if (type2 == type_Sonar) {
				return 2.0f;
			}

		}

		if (type1 == type_Grass) {
			if (type2 == type_Bestia) {
				return 1.0f; //Normal
			} else if (type2 == type_Fire) {
				return 0.5f; //Poco
			} else if (type2 == type_Water) {
				return 2.0f;
			} else if (type2 == type_Electric) {
				return 2.0f;
			} else if (type2 == type_Grass) {
				return 0.5f;//Poco
			} else if (type2 == type_Ice) {
				return 1.0f; //Normal
			} else if (type2 == type_Ground) {
				return 0.5f; //Poco
			}  else if (type2 == type_Atomico) {
				return 2.0f;
			} else if (type2 == type_Air) {
				return 0.5f; //Poco
			}  else if (type2 == type_Astral) {
				return 0.5f; //Poco
			} else if (type2 == type_Rock) {
				return 2.0f;
			} else if (type2 == type_Cosmico) {
				return 1.0f; //normal
			} else if (type2 == type_Luz) {
				return 0.5f; //Poco
			} else if (type2 == type_Bionic) {
				return 1.0f;
			}else if (type2 == type_Robot) {
				return 1.0f;
			} else if (type2 == type_Metal) {
				return 0.5f;//poco
			} else if (type2 == type_Sombra) {
				return 0.5f; //Poco
			} else if (type2 == type_Sonar) {
				return 2.0f;
			}

		}

		if (type1 == type_Ice) {
			if (type2 == type_Bestia) {
				return 2.0f;
			} else if (type2 == type_Fire) {
				return 0.5f;//poco
			} else if (type2 == type_Water) {
				return 0.5f;//poco
			} else if (type2 == type_Electric) {
				return 1.0f; //Normal
			} else if (type2 == type_Grass) {
				return 0.5f; //Poco
			} else if (type2 == type_Ice) {
				return 0.5f; //Poco
			} else if (type2 == type_Ground) {
				return 1.0f; //Normal
			}  else if (type2 == type_Atomico) {
				return 2.0f;
			} else if (type2 == type_Air) {
				return 2.0f;
			} else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 1.0f; //normal
			} else if (type2 == type_Cosmico) {
				return 2.0f;
			} else if (type2 == type_Luz) {
				return 1.0f; //normal
			}else if (type2 == type_Bionic) {
				return 1.5f;
			}else if (type2 == type_Robot) {
				return 1.0f;
			} else if (type2 == type_Metal) {
				return 1.5f;
			} else if (type2 == type_Sombra) {
				return 1.25f;
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			} 
		}

		if (type1 == type_Ground) {
			if (type2 == type_Bestia) {
				return 0.5f; //Poco
			} else if (type2 == type_Fire) {
				return 1.0f; //normal
			} else if (type2 == type_Water) {
				return 1.0f; //normal
			} else if (type2 == type_Electric) {
				return 0.5f; //Poco
			} else if (type2 == type_Grass) {
				return 1.0f;//normal
			} else if (type2 == type_Ice) {
				return 2.0f;
			} else if (type2 == type_Ground) {
				return 0.5f; //Poco
			} else if (type2 == type_Atomico) {
				return 1.0f; //normal
			} else if (type2 == type_Air) {
				return 0.5f; //Poco
			}  else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 0.5f; //Poco
			} else if (type2 == type_Cosmico) {
				return 2.0f;
			}	 else if (type2 == type_Luz) {
				return 2.0f;
			}else if (type2 == type_Bionic) {
				return 0.5f; //Poco
			}else if (type2 == type_Robot) {
				return 0.5f; //Poco
			} else if (type2 == type_Metal) {
				return 0.5f; //Poco
			} else if (type2 == type_Sombra) {
				return 0.5f; //Poco
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			}

		}

		if (type1 == type_Atomico) {
			if (type2 == type_Bestia) {
				return 1.0f;//normal
			} else if (type2 == type_Fire) {
				return 2.0f;
			} else if (type2 == type_Water) {
				return 1.0f;//normal
			} else if (type2 == type_Electric) {
				return 2.0f;
			} else if (type2 == type_Grass) {
				return 2.0f;
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 1.0f; //normal
			}  else if (type2 == type_Atomico) {
				return 1.0f;//normal
			} else if (type2 == type_Air) {
				return 1.0f; //normal
			} else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 1.0f; //normal
			} else if (type2 == type_Cosmico) {
				return 0.5f; //Poco
			} else if (type2 == type_Luz) {
				return 0.5f; //Poco
			}else if (type2 == type_Bionic) {
				return 0.5f; //Poco
			} else if (type2 == type_Robot) {
				return 0.5f; //Poco
			} else if (type2 == type_Metal) {
				return 0.5f; //Poco
			} else if (type2 == type_Sombra) {
				return 0.5f; //Poco
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			}

		}

		if (type1 == type_Air) {
			if (type2 == type_Bestia) {
				return 2.0f;
			} else if (type2 == type_Fire) {
				return 1.0f; //normal
			} else if (type2 == type_Water) {
				return 0.5f;//poco
			} else if (type2 == type_Electric) {
				return 1.0f; //normal
			} else if (type2 == type_Grass) {
				return 1.0f; //normal
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 1.0f; //normal
			}  else if (type2 == type_Atomico) {
				return 2.0f;
			} else if (type2 == type_Air) {
				return 2.0f;
			} else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 1.0f; //normal
			} else if (type2 == type_Cosmico) {
				return 0.5f; //Poco
			} else if (type2 == type_Luz) {
				return 2.0f;
			}else if (type2 == type_Bionic) {
				return 1.0f; //normal
			} else if (type2 == type_Robot) {
				return 1.0f; //normal
			} else if (type2 == type_Metal) {
				return 0.5f; //Poco
			} else if (type2 == type_Sombra) {
				return 0.5f; //Poco
			}  else if (type2 == type_Sonar) {
				return 1.0f; //normal
			}

		}

		if (type1 == type_Astral) {
			if (type2 == type_Bestia) {
				return 1.0f; //normal
			} else if (type2 == type_Fire) {
				return 2.0f;
			} else if (type2 == type_Water) {
				return 1.0f; //normal
			} else if (type2 == type_Electric) {
				return 2.0f;
			} else if (type2 == type_Grass) {
				return 0.5f; //poco
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 1.0f; //normal
			}  else if (type2 == type_Atomico) {
				return 1.0f; //normal
			} else if (type2 == type_Air) {
				return 1.0f; //normal
			} else if (type2 == type_Astral) {
				return 0.5f; //poco
			} else if (type2 == type_Rock) {
				return 1.0f; //normal
			} else if (type2 == type_Cosmico) {
				return 2.0f;
			} else if (type2 == type_Luz) {
				return 0.5f; //poco
			}else if (type2 == type_Bionic) {
				return 1.0f; //normal
			}else if (type2 == type_Robot) {
				return 0.5f; //poco
			}  else if (type2 == type_Metal) {
				return 1.0f; //normal
			} else if (type2 == type_Sombra) {
				return 0.5f; //poco
			} else if (type2 == type_Sonar) {
				return 2.0f;
			}

		}

		if (type1 == type_Rock) {
			if (type2 == type_Bestia) {
				return 0.5f; //Poco
			} else if (type2 == type_Fire) {
				return 2.0f;
			} else if (type2 == type_Water) {
				return 1.0f; //normal
			} else if (type2 == type_Electric) {
				return 2.0f;
			} else if (type2 == type_Grass) {
				return 2.0f;
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 0.5f; //Poco
			}  else if (type2 == type_Atomico) {
				return 1.0f; //normal
			} else if (type2 == type_Air) {
				return 1.0f; //normal
			} else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 0.5f; //Poco
			} else if (type2 == type_Cosmico) {
				return 1.0f; //normal
			} else if (type2 == type_Luz) {
				return 1.0f; //normal
			} else if (type2 == type_Bionic) {
				return 0.5f; //Poco
			} else if (type2 == type_Robot) {
				return 0.5f; //Poco
			} else if (type2 == type_Metal) {
				return 1.0f; //normal
			} else if (type2 == type_Sombra) {
				return 0.5f; //Poco
			} else if (type2 == type_Sonar) {
				return 0.5f;
			}

		}

		if (type1 == type_Cosmico) {
			if (type2 == type_Bestia) {
				return 0.5f; //Poco
			} else if (type2 == type_Fire) {
				return 2.0f;
			} else if (type2 == type_Water) {
				return 2.0f;
			} else if (type2 == type_Electric) {
				return 1.0f; //normal
			} else if (type2 == type_Grass) {
				return 1.0f; //normal
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 0.5f; //Poco
			}  else if (type2 == type_Atomico) {
				return 2.0f;
			} else if (type2 == type_Air) {
				return 2.0f;
			}  else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 1.0f; //normal
			} else if (type2 == type_Cosmico) {
				return 0.5f; //Poco
			} else if (type2 == type_Luz) {
				return 1.0f; //normal
			}else if (type2 == type_Bionic) {
				return 2.5f ;
			}else if (type2 == type_Robot) {
				return 1.0f; //normal
			} else if (type2 == type_Metal) {
				return 0.5f; //Poco
			} else if (type2 == type_Sombra) {
				return 2.0f;
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			}

		}

		if (type1 == type_Luz) {
			if (type2 == type_Bestia) {
				return 0.5f; //Poco
			} else if (type2 == type_Fire) {
				return 2.0f;
			} else if (type2 == type_Water) {
				return 2.0f;
			} else if (type2 == type_Electric) {
				return 2.0f;
			} else if (type2 == type_Grass) {
				return 1.0f; //normal
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 0.5f; //Poco
			}  else if (type2 == type_Atomico) {
				return 1.0f; //normal
			} else if (type2 == type_Air) {
				return 1.0f; //normal
			}  else if (type2 == type_Astral) {
				return 0.5f; //Poco
			} else if (type2 == type_Rock) {
				return 0.5f; //Poco
			} else if (type2 == type_Cosmico) {
				return 2.0f;
			} else if (type2 == type_Luz) {
				return 0.5f; //Poco
			}else if (type2 == type_Bionic) {
				return 2.0f;
			}else if (type2 == type_Robot) {
				return 0.5f; //Poco
			} else if (type2 == type_Metal) {
				return 0.5f; //Poco
			}else if (type2 == type_Sombra) {
				return 1.5f;
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			} 

		}
		
		
		if (type1 == type_Bionic) {
			if (type2 == type_Bestia) {
				return 1.0f; //normal
			} else if (type2 == type_Fire) {
				return 1.5f;
			} else if (type2 == type_Water) {
				return 1.5f;
			} else if (type2 == type_Electric) {
				return 1.5f;
			} else if (type2 == type_Grass) {
				return 1.5f;
			} else if (type2 == type_Ice) {
				return 1.5f;
			} else if (type2 == type_Ground) {
				return 1.5f;
			}  else if (type2 == type_Atomico) {
				return 1.5f;
			} else if (type2 == type_Air) {
				return 1.5f;
			}  else if (type2 == type_Astral) {
				return 1.5f;
			} else if (type2 == type_Rock) {
				return 1.5f;
			} else if (type2 == type_Cosmico) {
				return 0.5f;
			} else if (type2 == type_Luz) {
				return 1.5f;
			}else if (type2 == type_Bionic) {
				return 2.0f;
			}else if (type2 == type_Robot) {
				return 2.0f;
			} else if (type2 == type_Metal) {
				return 2.0f;
			}	else if (type2 == type_Sombra) {
				return 0.5f; //poco
			} else if (type2 == type_Sonar) {
				return 0.5f; //poco
			} 
			
		}
		
		
		if (type1 == type_Robot) {
			if (type2 == type_Bestia) {
				return 2.5f;
			} else if (type2 == type_Fire) {
				return 1.0f; //normal
			} else if (type2 == type_Water) {
				return 1.0f; //normal
			} else if (type2 == type_Electric) {
				return 0.25f;
			} else if (type2 == type_Grass) {
				return 1.0f; //normal
			} else if (type2 == type_Ice) {
				return 1.0f; //normal
			} else if (type2 == type_Ground) {
				return 2.0f;
			}  else if (type2 == type_Atomico) {
				return 1.0f; //normal
			} else if (type2 == type_Air) {
				return 1.0f; //normal
			}  else if (type2 == type_Astral) {
				return 2.5f;
			} else if (type2 == type_Rock) {
				return 2.5f;
			} else if (type2 == type_Cosmico) {
				return 2.0f;
			} else if (type2 == type_Luz) {
				return 1.0f; //normal
			}else if (type2 == type_Bionic) {
				return 1.0f;
			}else if (type2 == type_Robot) {
				return 1.0f;
			} else if (type2 == type_Metal) {
				return 1.0f;
			}	else if (type2 == type_Sombra) {
				return 1.0f;
			} else if (type2 == type_Sonar) {
				return 1.5f;
			} 
			
		}
		
		
     if (type1 == type_Metal) {
			if (type2 == type_Bestia) {
				return 2.0f; //2X
			} else if (type2 == type_Fire) {
				return 0.75f; //0.75x
			} else if (type2 == type_Water) {
				return 0.75f; //0.75x
			} else if (type2 == type_Electric) {
				return 0.75f; //0.75x
			} else if (type2 == type_Grass) {
				return 1.0f; //normal
			} else if (type2 == type_Ice) {
				return 2.0f; //2x
			} else if (type2 == type_Ground) {
				return 1.0f; //normal
			}  else if (type2 == type_Atomico) {
				return 2.0f;//2x
			} else if (type2 == type_Air) {
				return 1.0f; //normal
			}  else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 2.0f; //2x
			} else if (type2 == type_Cosmico) {
				return 0.5f;
			} else if (type2 == type_Luz) {
				return 0.5f;
			}else if (type2 == type_Bionic) {
				return 2.0f;
			}else if (type2 == type_Robot) {
				return 2.0f;
			} else if (type2 == type_Metal) {
				return 2.0f;//2x
			} else if (type2 == type_Sombra) {
				return 0.5f; //poco
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			} 
			
		}
     
     if (type1 == type_Sombra) {
			if (type2 == type_Bestia) {
				return 2.0f;//2x
			} else if (type2 == type_Fire) {
				return 2.0f; //2x
			} else if (type2 == type_Water) {
				return 1f; //normal
			} else if (type2 == type_Electric) {
				return 2.0f;//2x
			} else if (type2 == type_Grass) {
				return 1f; //normal
			} else if (type2 == type_Ice) {
				return 2.0f;//2x
			} else if (type2 == type_Ground) {
				return 2.0f; //2x
			}  else if (type2 == type_Atomico) {
				return 2.5f;
			} else if (type2 == type_Air) {
				return 2.0f; //2x
			}  else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 2.0f; //2x
			} else if (type2 == type_Cosmico) {
				return 2.5f;
			} else if (type2 == type_Luz) {
				return 2.0f;//2x
			}else if (type2 == type_Bionic) {
				return 1.0f;
			}else if (type2 == type_Robot) {
				return 1.0f;
			} else if (type2 == type_Metal) {
				return 0.5f;
			}	else if (type2 == type_Sombra) {
				return 0.5f;
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			}
			// Sombra attacks against a type not listed above get 0.5 instead of the general 1.0.
			return 0.5f;
			
		}
     
     
     if (type1 == type_Sonar) {
			if (type2 == type_Bestia) {
				return 0.5f;//0.5x
			} else if (type2 == type_Fire) {
				return 2.0f; //2x
			} else if (type2 == type_Water) {
				return 2.0f; //2x
			} else if (type2 == type_Electric) {
				return 1f;//normal
			} else if (type2 == type_Grass) {
				return 2.0f; //2x
			} else if (type2 == type_Ice) {
				return 2.0f;//2x
			} else if (type2 == type_Ground) {
				return 2.0f; //2x
			}  else if (type2 == type_Atomico) {
				return 2.5f;
			} else if (type2 == type_Air) {
				return 1f;//normal
			}  else if (type2 == type_Astral) {
				return 1.0f; //normal
			} else if (type2 == type_Rock) {
				return 1f; //normal
			} else if (type2 == type_Cosmico) {
				return 2.5f;
			} else if (type2 == type_Luz) {
				return 2.0f;//2x
			}else if (type2 == type_Bionic) {
				return 0.5f;//0.5x
			}else if (type2 == type_Robot) {
				return 0.5f;//0.5x
			} else if (type2 == type_Metal) {
				return 0.5f;//0.5
			}	else if (type2 == type_Sombra) {
				return 0.5f; //0.5X
			} else if (type2 == type_Sonar) {
				return 1.0f; //normal
			}
			// Sonar attacks against an unlisted type also get 0.5.
			return 0.5f;
			
		}
		// An attacker type with no row here, including 0, is treated as neutral.
		return 1.0f;
	}
	

	/// <summary>
	/// Same-type bonus: 1.5 when the move in slot attackid shares either of the user's types,
	/// otherwise 1.
	/// </summary>
	public static float stab(pet pet1, int attackid) {
		if (pet1.attacks[attackid].type == pet1.type1 ||  pet1.attacks[attackid].type == pet1.type2)
			return 1.5f;
		
		return 1.0f;
	}
	
	/// <summary>
	/// Plays the move's visual effect on the user's battle image, mirrored with a 180-degree flag
	/// for the enemy side.
	/// </summary>
	public void ShowEffectAttak(int attackid) {
			Attack attack=this.attacks[attackid];
			
			GameObject obj=null;
			
			int Invert=0;
			
			if (position_in_stage == 1) {
				obj = BattleManager.viewbattlescene_currentpetimagen;
				Invert = 0;
			} else if (position_in_stage == 2) {
				obj = BattleManager.viewbattlescene_enemyimagen;
				Invert = 180;
			}
			
		AttacksManager.ShowEffectAttak(obj,attack,Invert);
						
	}
	
	/// <summary>
	/// Plays the hurt animation and sound only when sendAttack left pending damage in last_rest_ps.
	/// The enemy side loads the "_Invert" clip and turns the image 180 degrees.
	/// </summary>
	public void ShowInjuredEffect() {
			
				
			if(last_rest_ps!=0){
			//Animacion de Daño
			int Invert = 0;
			GameObject obj = null;
			if (position_in_stage == 1) 
			{					
				obj = BattleManager.viewbattlescene_currentpetimagen;
				Invert = 0;
			} else if (position_in_stage == 2)
			{
				obj=	BattleManager.viewbattlescene_enemyimagen;
				Invert = 180;
			}
			
			string animacion="Herido 1";
			
			if (Invert==180) 			
				animacion+="_Invert";
			
			obj.animation.AddClip((AnimationClip)Resources.Load("Animaciones/Herido/"+animacion),animacion);				
			obj.animation.Play(animacion);
		    obj.animation.wrapMode=WrapMode.Once;
			
			
			obj.transform.rotation = Quaternion.Euler(0, Invert, 0);
			
			GameObject plano=getPlanoBatalla();
			GameObject plano2=getPlanoBatallaOtro();
			SoundsManager.PlayEffectBattle("Fxmp3/Herido",plano);
			
			}
	}
	
	
	
	public void playSonidoMuerto() {
		GameObject plano=getPlanoBatalla();
		SoundsManager.PlayEffectBattle("Fxmp3/Muerto",plano);
	}
	
	
	
	/// <summary>
	/// A positive type picks the per-type attack sound under "Ataques/"; otherwise a generic sound
	/// is used.
	/// </summary>
	public void playSonidoAtaque(int tipo=-1) {
		GameObject plano=getPlanoBatalla();
		if(tipo>0)
			SoundsManager.PlayEffectBattle("Ataques/"+tipo,plano);
		else
			SoundsManager.PlayEffectBattle("Fxmp3/Atake2",plano);
			
	}
	
	/// <summary>
	/// Resolves one move from pet1 against pet2 with local random rolls. It may apply a condition,
	/// works out damage into pet2.last_rest_ps without touching PS, logs the result, applies stat
	/// changes and moves BattleManager.estado to an "Espera" state. If pet1's condition stops it,
	/// only an "Espera2" state and a log line are written.
	/// </summary>
	public static void sendAttack(pet pet1,pet pet2, int attackid)
	{
		
		bool efecto_ataque=true;
		
		// Rnd is 0..99; a pet under a condition acts only when Rnd <= stat_pos_attack, so a value
		// of 100 always lets it act and 0 allows it once in a hundred rolls.
		int Rnd = UnityEngine.Random.Range(0, 100);
		if(pet1.stat==0 || (pet1.stat>0 && Rnd<=pet1.stat_pos_attack)){
			//Copiar este ataque
			
		Attack atakebase=AttacksManager.CopiaAtaque(pet1.attacks[attackid]);
	    
			
			// The extra move printout only shows for the local player's side outside multiplayer.
			if(pet1.position_in_stage==1 && BattleManager.tipozona!="multiplayer")
				Particulas.PrintAttacksExtra(atakebase);
		
			// The pp cost is taken from the stored move, while the calculations below read the
			// copy atakebase.
			pet1.attacks[attackid].pp--;
			
			
			if(atakebase.stat>0)
			{
				
				// A lower roll means a hit. The user's "1" state item for this state id lowers the
				// roll by Caracter4, and the target's "2" item raises it.
				int randompos=UnityEngine.Random.Range(0, 100);
				
				if(pet1.ObjetoPet.Id!=0 && pet1.ObjetoPet.Categoria=="Equipar" &&  pet1.ObjetoPet.Caracter1=="Potenciador Estados"){
					if(pet1.ObjetoPet.Caracter2=="1"){
						if(int.Parse(pet1.ObjetoPet.Caracter3)==atakebase.stat){
							randompos-=int.Parse(pet1.ObjetoPet.Caracter4);
						}	
					}
					
				}
				
				if(pet2.ObjetoPet.Id!=0 && pet2.ObjetoPet.Categoria=="Equipar" &&  pet2.ObjetoPet.Caracter1=="Potenciador Estados"){
					if(pet2.ObjetoPet.Caracter2=="2"){
						if(int.Parse(pet2.ObjetoPet.Caracter3)==atakebase.stat){
							randompos+=int.Parse(pet2.ObjetoPet.Caracter4);
						}	
					}
					
				}
				
				
				
				// A condition is only applied when the roll passes pos_stat and the target is not
				// already in that same condition; otherwise efecto_ataque is cleared for the "no
				// effect" log below.
				if(randompos<=atakebase.pos_stat && atakebase.stat!= pet2.stat){
					
					pet2.setEstado(atakebase.stat,atakebase.stat_name,atakebase.stat_damage,atakebase.stat_pos_damage,atakebase.stat_pos_cure,atakebase.stat_pos_attack);
					float height = 0;
					float plus = 0;
					GameObject vn = null;
					
					
					if (pet2.position_in_stage == 1) {
						vn = BattleManager.viewbattlescene_currentpetimagen;
					} else if (pet2.position_in_stage == 2) {
						vn = BattleManager.viewbattlescene_enemyimagen;
					}
					
					string petEffect=atakebase.stat_name+"Alert";
					Particulas.ShowStateText(petEffect, vn.transform.position, Quaternion.Euler(0,0,0));
					
				}else{
					efecto_ataque=false;
				}
			}
			
			int nivelataque=1;
			int AtakeExploit=1;
			int Critico=1;
			// Random factor 85..99, used as a percentage of the base damage.
			int efectorandom=UnityEngine.Random.Range(85, 100);
			
			
			float TypeModifier = stab(pet1, attackid);
			float TypeModifier2 = effecttype(atakebase.type, pet2.type1);
			float TypeModifier3 = effecttype(atakebase.type, pet2.type2);
			float novato;
			
			// The affinity bonus applies to the local player's pet or in multiplayer: Afinidad 60
			// gives 1 + 60/400 = 1.15; an AI pet on the enemy side gets 1.
			if(pet1.position_in_stage==1 || BattleManager.tipozona=="multiplayer")
				novato=1f +(float)pet1.Afinidad/100/4;				
			else
				novato=1f;
				
			
			int pet1ataque=pet1.AT_EXP;
			int pet1ataquebase=pet1.AT;
			int pet2defensa=pet2.DF_EXP;
			int pet2defensabase=pet2.DF;
			
			// The user's "Potenciador Caracteristicas" item either raises its own AT or AT_EXP by
			// ceil(percent) or, with another Caracter2, lowers the target's DF or DF_EXP with a
			// floor of 1. Example: AT 40 with "25" becomes 50.
			if(pet1.ObjetoPet.Id!=0 && pet1.ObjetoPet.Categoria=="Equipar" && pet1.ObjetoPet.Caracter1=="Potenciador Caracteristicas"){
				
				if(pet1.ObjetoPet.Caracter2=="1"){
					if(pet1.ObjetoPet.Caracter3=="AT")
						pet1ataquebase+=Mathf.CeilToInt(pet1ataquebase*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
					else if(pet1.ObjetoPet.Caracter3=="AT_EXP")
						pet1ataque+=Mathf.CeilToInt(pet1ataque*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
				}else{
					if(pet1.ObjetoPet.Caracter3=="DF"){
						pet2defensabase-=Mathf.CeilToInt(pet2defensabase*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
						if(pet2defensabase<1)
							pet2defensabase=1;
					}
					else if(pet1.ObjetoPet.Caracter3=="DF_EXP"){
						pet2defensa-=Mathf.CeilToInt(pet2defensa*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
						if(pet2defensa<1)
							pet2defensa=1;
					}
					
				}
				
			}
			
			//PET 2
			if(pet2.ObjetoPet.Id!=0 && pet2.ObjetoPet.Categoria=="Equipar" && pet2.ObjetoPet.Caracter1=="Potenciador Caracteristicas"){
				if(pet2.ObjetoPet.Caracter2=="1"){
					if(pet2.ObjetoPet.Caracter3=="DF")
						pet2defensabase+=Mathf.CeilToInt(pet2defensabase*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
					else if(pet2.ObjetoPet.Caracter3=="DF_EXP")
						pet2defensa+=Mathf.CeilToInt(pet2defensa*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
				}else{
					if(pet2.ObjetoPet.Caracter3=="AT"){
						pet1ataquebase-=Mathf.CeilToInt(pet1ataquebase*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
						if(pet1ataquebase<1)
							pet1ataquebase=1;
					}
					else if(pet2.ObjetoPet.Caracter3=="AT_EXP"){
						pet1ataque-=Mathf.CeilToInt(pet1ataque*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
						if(pet1ataque<1)
							pet1ataque=1;
					}
					
				}
				
			}
			
			
			
			
			int powerataque=atakebase.power;
			
			
			// A "Potenciador Ataques" item changes power only for moves of the type in Caracter3:
			// the user's needs Caracter2 "1", the target's needs "2", and a reduced power never
			// drops below 1.
			if(pet1.ObjetoPet.Id!=0 && pet1.ObjetoPet.Categoria=="Equipar" && pet1.ObjetoPet.Caracter1=="Potenciador Ataques")
				if(pet1.ObjetoPet.Caracter2=="1" && int.Parse(pet1.ObjetoPet.Caracter3)==atakebase.type)
					powerataque+=Mathf.CeilToInt(powerataque*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
				
			if(pet2.ObjetoPet.Id!=0 && pet2.ObjetoPet.Categoria=="Equipar" && pet2.ObjetoPet.Caracter1=="Potenciador Ataques")
				if(pet2.ObjetoPet.Caracter2=="2" && int.Parse(pet2.ObjetoPet.Caracter3)==atakebase.type){
					powerataque-=Mathf.CeilToInt(powerataque*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
					if(powerataque<1)
						powerataque=1;
				}
				
			
			float Daño=0;

            
			// The test uses the move's unmodified power, so a status move stays at 0 damage even
			// when the user's item would raise its power.
			if (atakebase.power == 0) {
				Daño = 0;
				
			} else {
				// Moves of these types use AT_EXP against DF_EXP; every other type uses AT against
				// DF.
				if(atakebase.type==type_Fire || atakebase.type==type_Water ||atakebase.type==type_Electric ||atakebase.type==type_Grass ||atakebase.type==type_Cosmico ||atakebase.type==type_Ice ||atakebase.type==type_Rock|| atakebase.type==type_Sombra|| atakebase.type==type_Sonar || atakebase.type==type_Luz){
					
					// The bracket is integer arithmetic until the type and affinity factors.
					// Example: level 10, attack 30, power 40, defence 20, roll 90: 6*30*40/20/50 =
					// 7, +2 = 9, *90/100 = 8, then *1.5 same type *2 type *1 = 24. The two +2
					// terms give damaging moves a floor above 0 before the multipliers.
					Daño = Mathf.CeilToInt((((2 * pet1.level / 5 + 2) * pet1ataque * powerataque / pet2defensa / 50 * nivelataque + 2) * AtakeExploit * Critico * efectorandom / 100) * TypeModifier * TypeModifier2 * TypeModifier3*novato);
				
				}else
					Daño = Mathf.CeilToInt((((2 * pet1.level / 5 + 2) * pet1ataquebase * powerataque / pet2defensabase / 50 * nivelataque + 2) * AtakeExploit * Critico * efectorandom / 100) * TypeModifier * TypeModifier2 * TypeModifier3*novato);
				
			}
			
			
			// The history line shows the move's catalog power and the rounded damage; the PS
			// change itself happens later in restarLastPS.
			string textohistoria = IdiomaManager.GetText("EnviaAtake");
			textohistoria=textohistoria.Replace("#PetName#",pet1.Name+"");
			textohistoria=textohistoria.Replace("#AttackName#",IdiomaManager.GetText("ATTACK"+atakebase.id)+"");
			textohistoria=textohistoria.Replace("#AttackPower#",atakebase.power+"");
			textohistoria=textohistoria.Replace("#RestPs#",Mathf.Round(Daño)+"");
			BattleManager.sethistory(textohistoria);
			
			if(!efecto_ataque && atakebase.power==0){
				string txtlog4 = IdiomaManager.GetText("NoEfectoAtaque");
				txtlog4=txtlog4.Replace("#PetName#",pet1.Name+"");
				BattleManager.sethistory(txtlog4);
			}
			
			
			// affect_who 1 applies the move's stat change to the user and 2 to the target;
			// changeStat reads the same field to decide between raise and lower.
			if(atakebase.affect_who!=0){
				string txtlog5 = IdiomaManager.GetText("UsaAtakePreHistory");
				txtlog5=txtlog5.Replace("#PetName#",pet1.Name+"");
				txtlog5=txtlog5.Replace("#AttackName#",IdiomaManager.GetText("ATTACK"+atakebase.id)+"");
				
				if(atakebase.affect_who==1)
					pet1.changeStat(atakebase,txtlog5);			
				else if(atakebase.affect_who==2)
					pet2.changeStat(atakebase,txtlog5);
				
			}
			
			if(atakebase.affect_how==0){
			}
			
			pet1.ShowEffectAttak(attackid);
			pet1.playSonidoAtaque(atakebase.type);
			
			
			// Pending damage for restarLastPS and ShowInjuredEffect; 0 for status moves so no hurt
			// animation plays.
			if(Daño!=0)
				pet2.last_rest_ps=Daño;
			else
				pet2.last_rest_ps=0;
			
			
			
			
			// Only the four "attacknow" states move to a waiting state; the "preattacknow" states
			// set by setFast are left unchanged here.
			if (BattleManager.estado == "attacknow21"){
				BattleManager.estado = "attacknow21Espera";
			}else if (BattleManager.estado == "attacknow11"){
				BattleManager.estado = "attacknow11Espera";
			}else if (BattleManager.estado == "attacknow12"){
				BattleManager.estado = "attacknow12Espera";
			}else if (BattleManager.estado == "attacknow22"){
				BattleManager.estado = "attacknow22Espera";
			}

			// Gives the battle loop the time it waits for the attack effect before going on.
			BattleManager.LastTime = Configuration.TiempoMaxMostrarAttackEffect;
			
		}else{//Caso NO puede atacar
			// "Espera2" states mark a turn lost to a condition, letting the battle loop skip the
			// damage step.
			if (BattleManager.estado == "attacknow21"){
				BattleManager.estado = "attacknow21Espera2";
			}else if (BattleManager.estado == "attacknow11"){
				BattleManager.estado = "attacknow11Espera2";
			}else if (BattleManager.estado == "attacknow12"){
				BattleManager.estado = "attacknow12Espera2";
			}else if (BattleManager.estado == "attacknow22"){
				BattleManager.estado = "attacknow22Espera2";
			}
			string txtlog = IdiomaManager.GetText("NotCanAttack");
			txtlog=txtlog.Replace("#PetName#",pet1.Name+"");
			txtlog=txtlog.Replace("#AttackStado#",IdiomaManager.GetText("STAT"+pet1.stat));
			BattleManager.sethistory(txtlog);
			if(pet1.position_in_stage==1){
				Particulas.StateAnimation("Estado"+pet1.stat,BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0,0,0));
			}
			else if(pet1.position_in_stage==2){
				Particulas.StateAnimation("Estado"+pet1.stat,BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0,0,0));
			}
		}
		
	}
	
	/// <summary>
	/// Same resolution as sendAttack, but every random value comes from the caller (randomAttackPos
	/// for acting, randomstat for the condition roll, Rnd for the damage factor), so both players
	/// can reach the same result from shared numbers.
	/// </summary>
	public static void sendAttackMultiplayer(pet pet1,pet pet2, int attackid,int randomAttackPos,int randomstat,int Rnd) {
		
		bool efecto_ataque=true;
		
		if(pet1.stat==0 || (pet1.stat>0 && randomAttackPos<=pet1.stat_pos_attack)){
			//Copiar este ataque
			
			Attack atakebase=AttacksManager.CopiaAtaque(pet1.attacks[attackid]);
			
			if(pet1.position_in_stage==1 && BattleManager.tipozona!="multiplayer")
				Particulas.PrintAttacksExtra(atakebase);
			
			
			pet1.attacks[attackid].pp--;
			
			if(atakebase.stat>0)
			{
				
				if(pet1.ObjetoPet.Id!=0 && pet1.ObjetoPet.Categoria=="Equipar" &&  pet1.ObjetoPet.Caracter1=="Potenciador Estados"){
					if(pet1.ObjetoPet.Caracter2=="1"){
						if(int.Parse(pet1.ObjetoPet.Caracter3)==atakebase.stat){
							randomstat-=int.Parse(pet1.ObjetoPet.Caracter4);
						}	
					}
					
				}
				
				if(pet2.ObjetoPet.Id!=0 && pet2.ObjetoPet.Categoria=="Equipar" &&  pet2.ObjetoPet.Caracter1=="Potenciador Estados"){
					if(pet2.ObjetoPet.Caracter2=="2"){
						if(int.Parse(pet2.ObjetoPet.Caracter3)==atakebase.stat){
							randomstat+=int.Parse(pet2.ObjetoPet.Caracter4);
						}	
					}
					
				}
				
				
				if(randomstat<=atakebase.pos_stat && atakebase.stat!= pet2.stat){
					
					pet2.setEstado(atakebase.stat,atakebase.stat_name,atakebase.stat_damage,atakebase.stat_pos_damage,atakebase.stat_pos_cure,atakebase.stat_pos_attack);
					
					float height = 0;
					float plus = 0;
					GameObject vn = null;
					
					
					if (pet2.position_in_stage == 1) {
						vn = BattleManager.viewbattlescene_currentpetimagen;
					} else if (pet2.position_in_stage == 2) {
						vn = BattleManager.viewbattlescene_enemyimagen;
					}
					
					string petEffect=atakebase.stat_name+"Alert";
					Particulas.ShowStateText(petEffect, vn.transform.position, Quaternion.Euler(0,0,0));
					
				}else{
					efecto_ataque=false;
				}
			}
			
			int nivelataque=1;
			int AtakeExploit=1;
			int Critico=1;
			
			float TypeModifier = stab(pet1, attackid);
			float TypeModifier2 = effecttype(atakebase.type, pet2.type1);
			float TypeModifier3 = effecttype(atakebase.type, pet2.type2);
			float novato;
			if(pet1.position_in_stage==1 || BattleManager.tipozona=="multiplayer")
				novato=1f +(float)pet1.Afinidad/100/4;				
			else
				novato=1f;
			
			int pet1ataque=pet1.AT_EXP;
			int pet1ataquebase=pet1.AT;
			int pet2defensa=pet2.DF_EXP;
			int pet2defensabase=pet2.DF;
			
			//PET 1
			if(pet1.ObjetoPet.Id!=0 && pet1.ObjetoPet.Categoria=="Equipar" && pet1.ObjetoPet.Caracter1=="Potenciador Caracteristicas"){
				
				if(pet1.ObjetoPet.Caracter2=="1"){
					if(pet1.ObjetoPet.Caracter3=="AT")
						pet1ataquebase+=Mathf.CeilToInt(pet1ataquebase*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
					else if(pet1.ObjetoPet.Caracter3=="AT_EXP")
						pet1ataque+=Mathf.CeilToInt(pet1ataque*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
				}else{
					if(pet1.ObjetoPet.Caracter3=="DF"){
						pet2defensabase-=Mathf.CeilToInt(pet2defensabase*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
						if(pet2defensabase<1)
							pet2defensabase=1;
					}
					else if(pet1.ObjetoPet.Caracter3=="DF_EXP"){
						pet2defensa-=Mathf.CeilToInt(pet2defensa*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
						if(pet2defensa<1)
							pet2defensa=1;
					}
					
				}
				
			}
			
			//PET 2
			if(pet2.ObjetoPet.Id!=0 && pet2.ObjetoPet.Categoria=="Equipar" && pet2.ObjetoPet.Caracter1=="Potenciador Caracteristicas"){
				if(pet2.ObjetoPet.Caracter2=="1"){
					if(pet2.ObjetoPet.Caracter3=="DF")
						pet2defensabase+=Mathf.CeilToInt(pet2defensabase*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
					else if(pet2.ObjetoPet.Caracter3=="DF_EXP")
						pet2defensa+=Mathf.CeilToInt(pet2defensa*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
				}else{
					if(pet2.ObjetoPet.Caracter3=="AT"){
						pet1ataquebase-=Mathf.CeilToInt(pet1ataquebase*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
						if(pet1ataquebase<1)
							pet1ataquebase=1;
					}
					else if(pet2.ObjetoPet.Caracter3=="AT_EXP"){
						pet1ataque-=Mathf.CeilToInt(pet1ataque*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
						if(pet1ataque<1)
							pet1ataque=1;
					}
					
				}
				
			}
			
			
			
			
			int powerataque=atakebase.power;
			
			
			if(pet1.ObjetoPet.Id!=0 && pet1.ObjetoPet.Categoria=="Equipar" && pet1.ObjetoPet.Caracter1=="Potenciador Ataques")
				if(pet1.ObjetoPet.Caracter2=="1" && int.Parse(pet1.ObjetoPet.Caracter3)==atakebase.type)
					powerataque+=Mathf.CeilToInt(powerataque*(float.Parse(pet1.ObjetoPet.Caracter4)/100));
				
			if(pet2.ObjetoPet.Id!=0 && pet2.ObjetoPet.Categoria=="Equipar" && pet2.ObjetoPet.Caracter1=="Potenciador Ataques")
				if(pet2.ObjetoPet.Caracter2=="2" && int.Parse(pet2.ObjetoPet.Caracter3)==atakebase.type){
					powerataque-=Mathf.CeilToInt(powerataque*(float.Parse(pet2.ObjetoPet.Caracter4)/100));
					if(powerataque<1)
						powerataque=1;
				}
			
			float Daño=0;
			
			if (atakebase.power == 0) {
				Daño = 0;
			} else {
				// This type list leaves out Sonar and Luz, so those moves use AT against DF here,
				// while sendAttack uses the special pair for them.
				if(atakebase.type==type_Fire || atakebase.type==type_Water ||atakebase.type==type_Electric ||atakebase.type==type_Grass ||atakebase.type==type_Cosmico ||atakebase.type==type_Ice ||atakebase.type==type_Rock|| atakebase.type==type_Sombra)
					Daño = Mathf.CeilToInt((((2 * pet1.level / 5 + 2) * pet1ataque * powerataque / pet2defensa / 50 * nivelataque + 2) * AtakeExploit * Critico * Rnd / 100) * TypeModifier * TypeModifier2 * TypeModifier3 *novato);
				else
					Daño = Mathf.CeilToInt((((2 * pet1.level / 5 + 2) * pet1ataquebase * powerataque / pet2defensabase / 50 * nivelataque + 2) * AtakeExploit * Critico * Rnd / 100) * TypeModifier * TypeModifier2 * TypeModifier3*novato);
				
			}
			
			string textohistoria = IdiomaManager.GetText("EnviaAtake");
			textohistoria=textohistoria.Replace("#PetName#",pet1.Name+"");
			textohistoria=textohistoria.Replace("#AttackName#",IdiomaManager.GetText("ATTACK"+atakebase.id)+"");
			textohistoria=textohistoria.Replace("#AttackPower#",atakebase.power+"");
			textohistoria=textohistoria.Replace("#RestPs#",Mathf.Round(Daño)+"");
			BattleManager.sethistory(textohistoria);
			
			if(!efecto_ataque && atakebase.power==0){
				string txtlog4 = IdiomaManager.GetText("NoEfectoAtaque");
				txtlog4=txtlog4.Replace("#PetName#",pet1.Name+"");
				BattleManager.sethistory(txtlog4);
			}
			
			if(atakebase.affect_who!=0){
				string txtlog5 = IdiomaManager.GetText("UsaAtakePreHistory");
				txtlog5=txtlog5.Replace("#PetName#",pet1.Name+"");
				txtlog5=txtlog5.Replace("#AttackName#",IdiomaManager.GetText("ATTACK"+atakebase.id)+"");
				
				if(atakebase.affect_who==1)
					pet1.changeStat(atakebase,txtlog5);			
				else if(atakebase.affect_who==2)
					pet2.changeStat(atakebase,txtlog5);
				
			}
			
			pet1.ShowEffectAttak(attackid);
			pet1.playSonidoAtaque(atakebase.type);
			
			if(Daño!=0)
				pet2.last_rest_ps=Daño;
			else
				pet2.last_rest_ps=0;
			
			if (BattleManager.estado == "attacknow21"){
				BattleManager.estado = "attacknow21Espera";
			}else if (BattleManager.estado == "attacknow11"){
				BattleManager.estado = "attacknow11Espera";
			}else if (BattleManager.estado == "attacknow12"){
				BattleManager.estado = "attacknow12Espera";
			}else if (BattleManager.estado == "attacknow22"){
				BattleManager.estado = "attacknow22Espera";
			}

			BattleManager.LastTime = Configuration.TiempoMaxMostrarAttackEffect;
			
		}else{//Caso NO puede atacar
			if (BattleManager.estado == "attacknow21"){
				BattleManager.estado = "attacknow21Espera2";
			}else if (BattleManager.estado == "attacknow11"){
				BattleManager.estado = "attacknow11Espera2";
			}else if (BattleManager.estado == "attacknow12"){
				BattleManager.estado = "attacknow12Espera2";
			}else if (BattleManager.estado == "attacknow22"){
				BattleManager.estado = "attacknow22Espera2";
			}
			
			
			
			string txtlog = IdiomaManager.GetText("NotCanAttack");
			txtlog=txtlog.Replace("#PetName#",pet1.Name+"");
			txtlog=txtlog.Replace("#AttackStado#",IdiomaManager.GetText("STAT"+pet1.stat));
			BattleManager.sethistory(txtlog);
			if(pet1.position_in_stage==1){
				Particulas.StateAnimation("Estado"+pet1.stat,BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0,0,0));
			}
			else if(pet1.position_in_stage==2){
				Particulas.StateAnimation("Estado"+pet1.stat,BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0,0,0));
			}
		}
		
	}
	
	
	/// <summary>
	/// Subtracts at once; restarPSDespues below does nothing.
	/// </summary>
	public void restarPSRetrasado(int restPs) {
		restarPS(restPs);
	}
	
	public void restarPSDespues() {
	}
	
	/// <summary>
	/// Truncates the float toward zero, clamps at 0 and records how far the shown health has to
	/// fall. The return value is always 1.
	/// </summary>
	public int restarPS(float restPs) {
		Debug.Log("restarPS"+restPs);		
		PS = (int) (PS - restPs);
		if (PS < 0)	PS = 0;
		lastdifference=Show_PS-PS;
		return 1;
	}
	
	/// <summary>
	/// Applies the pending damage from sendAttack: it shows a rating by the share of remaining PS
	/// removed, then subtracts it and clears last_rest_ps. Positions other than 1 and 2 show the
	/// rating at the enemy image.
	/// </summary>
	public void restarLastPS() {
		
		Debug.Log("restarLastPS");		
		Vector3 posAlert;
		if (position_in_stage == 1) {
			posAlert=BattleManager.viewbattlescene_currentpetimagen.transform.position;
		} else if (position_in_stage == 2) {
			posAlert=BattleManager.viewbattlescene_enemyimagen.transform.position;
		} else {
			posAlert=BattleManager.viewbattlescene_enemyimagen.transform.position;
		}
		
		
		
		Debug.Log("last_rest_ps"+last_rest_ps+"/"+(float)PS);	
		// The share is taken before subtracting. Example: 30 pending against PS 40 is 75%, shown
		// as "awesome", and PS drops to 10; 100% or more shows "perfect" and under 50% shows
		// nothing.
		int PorcentajeDaño=(int)Mathf.Round((last_rest_ps/PS)*100);
		
		Debug.Log("PorcentajeDano"+PorcentajeDaño);	
		//Muetro daño: Perfecto, Increible o Genial
		if(PorcentajeDaño>=100 ){
			 Alert.showAlertaTextoBatalla("perfect",posAlert);
		}else if(PorcentajeDaño>=75){
			Alert.showAlertaTextoBatalla("awesome",posAlert);
		}else if(PorcentajeDaño>=50){
			Alert.showAlertaTextoBatalla("nice",posAlert);
		}
		
		restarPS((int)last_rest_ps);
		last_rest_ps=0;
		
	}
	
	/// <summary>
	/// Heals and clamps at TOTAL_PS; lastdifference here is the rise the bar must show.
	/// </summary>
	public void sumarPS(int restPs) {
		PS = PS+restPs;
		if (PS >= TOTAL_PS)	PS = TOTAL_PS;
		lastdifference=PS-Show_PS;
	}
	
	/// <summary>
	/// Counts slots holding a real move; null slots from a 100-slot array and blank id-0 entries
	/// are skipped.
	/// </summary>
	public int ContarAttacks() {
		int num = 0;
		for (int i = 0; i < attacks.Length; i++) {
			if (attacks[i] != null &&  attacks[i].id != 0) {
				num++;
			}
		}
		return num;
	}
	
	/// <summary>
	/// Only the "fight" zone uses the weighted choice; every other zone picks at random.
	/// </summary>
	public int getRandAttack() {
		int id_ataque;
		if (BattleManager.tipozona == "fight") {
			id_ataque = this.getIaAttack();
		} else {
			id_ataque = this.getRandomAttack();
		}
		return id_ataque;
	}
	
	/// <summary>
	/// Returns an index in 0..count-1, so it assumes the known moves fill the first slots; with no
	/// moves Range(0,0) returns 0.
	/// </summary>
	public int getRandomAttack() {
		int chances = 0;
		int randid = UnityEngine.Random.Range(0, ContarAttacks());
		
		Debug.Log("ContarAttacks()"+ContarAttacks()+"  randid "+randid);
		return randid;
	}
	
	/// <summary>
	/// Scores each move and returns the slot with the highest score; with equal scores the later
	/// slot wins because of the &gt;= test. mascotaleatake is the current pet of
	/// BattleManager.usuario and mascotainvocada that of BattleManager.Player2, or the second
	/// fighters when more than one pet fights per side.
	/// </summary>
	public int getIaAttack() {
		float[] peso = new float[this.attacks.Length];
		int randid = 0;
		int attackpos = 0;
		
		pet mascotaleatake;
		pet mascotainvocada;
		
		
		if(BattleManager.NumPetsPorLucha>1){
			 mascotaleatake = BattleManager.usuario.Pets[BattleManager.PetQueLucha2];
			 mascotainvocada = BattleManager.Player2.Pets[BattleManager.PetQueLucha4];
		}else{
			 mascotaleatake = BattleManager.usuario.getCurrentPet();
			 mascotainvocada = BattleManager.Player2.getCurrentPet();
		}
		
		
		for (int i = 0; i < this.attacks.Length; i++) {
			if (this.attacks[i] != null && this.attacks[i].id != 0) {
				if (this.attacks[i].affect_how == 0 && this.attacks[i].power > 0) {
					// Damaging moves without a stat effect score 1 plus the type multiplier
					// against each of the target's types. A missing second type gives 1, so a
					// single-type target still adds 1 here.
					peso[i] = 1 + effecttype((int) this.attacks[i].type, mascotaleatake.type1)+ effecttype((int) this.attacks[i].type, mascotaleatake.type2);
				} else {
					peso[i] = 1f;
				}
				
				// Example: a power-40 Fire move against a pure Grass target scores 1+2+1 = 4, plus
				// 0.8 for power, plus 0.5..1 random, so about 5.3 to 5.8.
				peso[i] += this.attacks[i].power * 0.02f;
				peso[i] += this.attacks[i].affect_how * 0.03f;
				// Status moves gain 0.1 per point of pos_stat only while the user's current pet
				// has no condition.
				if (BattleManager.usuario.getCurrentPet().stat == 0 && this.attacks[i].power == 0) {
					peso[i] += this.attacks[i].pos_stat * 0.1f;
				}
				peso[i] += UnityEngine.Random.Range(0.5f, 1f);

				// affect_what 1..6 selects PS, AT, DF, VE, AT_EXP or DF_EXP; changeStat uses the
				// same numbering.
				attackpos = this.attacks[i].affect_what;
				// A raising move scores 0 when the usuario pet's stat is already at least the
				// Player2 pet's; a lowering move scores 0 when the Player2 pet's stat is under 20.
				if (this.attacks[i].affect_how > 0) {
					if (this.attacks[i].affect_who == 1) {
						if (attackpos == 1) {
							if (mascotaleatake.PS >= mascotainvocada.PS) {
								peso[i] = 0;
							}
						}  else if (attackpos == 2) {
							if (mascotaleatake.AT >= mascotainvocada.AT) {
								peso[i] = 0;
							}
						} else if (attackpos == 3) {
							if (mascotaleatake.DF >= mascotainvocada.DF) {
								peso[i] = 0;
							}
						} else if (attackpos == 4) {
							if (mascotaleatake.VE >= mascotainvocada.VE) {
								peso[i] = 0;
							}
						} else if (attackpos == 5) {
							if (mascotaleatake.AT_EXP >= mascotainvocada.AT_EXP) {
								peso[i] = 0;
							}
						} else if (attackpos == 6) {
							if (mascotaleatake.DF_EXP >= mascotainvocada.DF_EXP) {
								peso[i] = 0;
							}
						}
					} else {
						if (attackpos == 1) {
							if (mascotainvocada.PS < 20) {
								peso[i] = 0;
							}
						} else if (attackpos == 2) {
							if (mascotainvocada.AT < 20) {
								peso[i] = 0;
							}
						} else if (attackpos == 3) {
							if (mascotainvocada.DF < 20) {
								peso[i] = 0;
							}
						} else if (attackpos == 4) {
							if (mascotainvocada.VE < 20) {
								peso[i] = 0;
							}
						} else if (attackpos == 5) {
							if (mascotainvocada.AT_EXP < 20) {
								peso[i] = 0;
							}
						} else if (attackpos == 6) {
							if (mascotainvocada.DF_EXP < 20) {
								peso[i] = 0;
							}
						}
					}
				}
			} else {
				peso[i] = 0;
			}
		}
		
		// IaAttack
		float mypeso = 0;
		// mypeso starts at 0, so a move whose score was set to 0 can still be picked when nothing
		// scores higher.
		for (int i = 0; i < peso.Length; i++) {
			if (this.attacks[i] != null && this.attacks[i].id != 0 && peso[i] >= mypeso) {
				mypeso = peso[i];
				randid = i;
			}
		}
		Debug.Log("randid"+randid);
		return randid;
	}
	
	/// <summary>
	/// Replaces slot position with the catalog move and records the slot in it; an index outside
	/// the current attacks array throws. Always returns true.
	/// </summary>
	public bool addAttack(int id_attack, int position) {
		attacks[position] = AttacksManager.Dameataque(id_attack);
		
		attacks[position].position = position;
		return true;
	}
	
	public void DebugPet() {
		for (int i = 0; i < this.attacks.Length; i++) {
		}
	}
	
	
	public void dibujaMascota() {
		petobject.renderer.material.mainTexture=(Texture)(Texture2D)Resources.Load("Pets/"+Key);
	}
	
	/// <summary>
	/// Recomputes all stats for nivel from the catalog entry of id_pet, genes and effort values,
	/// then stores the level. PS rises or falls by the change in TOTAL_PS, so damage taken is kept.
	/// </summary>
	public void SetLevel(int nivel) {
		pet base2 = PetsManager.DameMascota(this.id_pet);
		int PSAntes=TOTAL_PS;
		// Integer division happens before Mathf.Round. Example: base 50, gene 15, nivel 20:
		// 115*20/100 = 23, plus 20 plus 10 = 53. At level 19 the same pet has 50, so PS 30 becomes
		// 33 on levelling.
		this.TOTAL_PS = (int)Mathf.Round((2 * base2.PS_def + genPS+esfPS) * nivel / 100 + nivel + 10);
		
		int plus_ps=TOTAL_PS-PSAntes;
		
		this.PS = this.PS+plus_ps;
		
		if(this.PS<0)
			this.PS=0;
		
		// Other stats use +5 instead of level+10: base 55, gene 10, nivel 20 gives 120*20/100 + 5
		// = 29. Each is then floored at 1.
		this.AT = (int)Mathf.Round((2 * base2.AT_def +this.genAT+this.esfAT) * nivel / 100 + 5);
		this.DF = (int)Mathf.Round((2 * base2.DF_def + this.genDF+this.esfDF) * nivel / 100 + 5);
		this.VE = (int)Mathf.Round((2 * base2.VE_def + this.genVE+this.esfVE) * nivel / 100 + 5);
		this.AT_EXP = (int)Mathf.Round((2 * base2.AT_EXP_def + this.genAT_EXP+this.esfAT_EXP) * nivel / 100 + 5);
		this.DF_EXP = (int)Mathf.Round((2 * base2.DF_EXP_def +this.genDF_EXP+this.esfDF_EXP) * nivel / 100 + 5);
		
		if(this.AT<1)
			AT=1;
		
		if(this.DF<1)
			DF=1;
		
		if(this.VE<1)
			VE=1;
		
		if(this.AT_EXP<1)
			AT_EXP=1;
		
		if(this.DF_EXP<1)
			DF_EXP=1;
		
		
		
		
		this.level = nivel;
	}
	
	//Subida de Nivel en Main
	public void SetLevelAndExp(int nivel) {
		pet base2 = PetsManager.DameMascota(this.id_pet);
		
		this.PS = (int)Mathf.Round((2 * base2.PS_def + this.genPS+this.esfPS) * nivel / 100 + nivel + 10);
		
		if(this.PS<0)
			this.PS=0;
		
		this.TOTAL_PS = this.PS;
		
		
		this.AT = (int)Mathf.Round((2 * base2.AT_def +this.genAT+this.esfAT) * nivel / 100 + 5);
		this.DF = (int)Mathf.Round((2 * base2.DF_def + this.genDF+this.esfDF) * nivel / 100 + 5);
		this.VE = (int)Mathf.Round((2 * base2.VE_def + this.genVE+this.esfVE) * nivel / 100 + 5);
		this.AT_EXP = (int)Mathf.Round((2 * base2.AT_EXP_def + this.genAT_EXP+this.esfAT_EXP) * nivel / 100 + 5);
		this.DF_EXP = (int)Mathf.Round((2 * base2.DF_EXP_def +this.genDF_EXP+this.esfDF_EXP) * nivel / 100 + 5);
		
		
		if(this.AT<1)
			AT=1;
		
		if(this.DF<1)
			DF=1;
		
		if(this.VE<1)
			VE=1;
		
		if(this.AT_EXP<1)
			AT_EXP=1;
		
		if(this.DF_EXP<1)
			DF_EXP=1;
		
		this.level = nivel;
		this.exp = this.getExpLevel(this.level);
	}
	/// <summary>
	/// Sets up a wild pet: stats and full health for nivel, a random experience within the level, a
	/// sex and an affinity.
	/// </summary>
	public void SetLevelAndExpWild(int nivel, bool CalcularAfinidad = true) 
	{
		SetLevelAndExp(nivel);	
		int exp_minimo=this.getExpLevel(this.level);
		int exp_maximo=this.getExpLevel(this.level+1)-1;
		
		// Range with ints excludes the maximum, so at level 10 with evo_vel 0 exp falls in
		// 1000..1329.
		exp=UnityEngine.Random.Range(exp_minimo,exp_maximo);
		
		//Sexo 40% Masculino
		int Probabilidad=UnityEngine.Random.Range(1,1000);
		
		// Probabilidad runs 1..999, so Sexo 1 comes out for 399 of the 999 values.
		if(Probabilidad<400)
			Sexo=1;
		else
			Sexo=2;
		
		// Random affinity runs 1..99; with CalcularAfinidad false it starts at 0.
		if(CalcularAfinidad)
			this.Afinidad=UnityEngine.Random.Range(1,100);
		else
			this.Afinidad=0;
		
	}
	
	public void debugPet() {
		for (int i = 0; i < this.attacks.Length; i++) {
			if (this.attacks[i].id != 0) {
			}
		}
	}
	
	
	
	
	/// <summary>
	/// Restores PS only; unlike Revive it leaves Show_PS and the condition as they are and writes
	/// no log line.
	/// </summary>
	public void Curate() {
		
		this.PS = this.TOTAL_PS;
	}
	
	
	public void increaseLevel2() {
		this.increaseLevel();
		// The result of the evolution check is not acted on here; increaseLevel2 only raises the
		// level.
		if (this.isNewEvolution()) {
			
		}
	}
	
	/// <summary>
	/// Raises the level by one up to 100 and recomputes stats, keeping damage taken; experience is
	/// not changed.
	/// </summary>
	public void increaseLevel() {
		if(level<100)
		{
			this.level++;
			this.SetLevel(level);
		}
		
	}
	
	/// <summary>
	/// True when an evolution target exists, the level has reached evolution_level, and either no
	/// item is needed or the held item's Id matches evolution_object.
	/// </summary>
	public bool isNewEvolution() {
		if (this.evolution_to != 0) {
			if (this.level >= this.evolution_level) {
				if (this.evolution_object == 0 || this.evolution_object == this.ObjetoPet.Id) {
					return true;
				}
			}
			return false;
		}
		return false;
	}
	
	public int getNextExpLevel() {
		
		return this.getExpLevel(this.level + 1);
	}
	
	/// <summary>
	/// Experience needed to reach level, by growth curve. At level 10: evo_vel 0 gives 1000, 1
	/// gives 800, 2 gives 1200, and 3 gives 1200-1500+1000-140 = 560. Any other evo_vel gives 0.
	/// </summary>
	public int getExpLevel(int level) {
		float exp = 0;
		if (this.evo_vel == 0) {
			exp =UnityEngine.Mathf.Pow(level, 3);
		} else if (this.evo_vel == 1) {
			exp =UnityEngine.Mathf.Pow(level, 3) * 0.8f;
		} else if (this.evo_vel == 2) {
			exp = UnityEngine.Mathf.Pow(level, 3)* 1.2f;
		} else if (this.evo_vel == 3) {
			exp =UnityEngine.Mathf.Pow(level, 3)* 1.2f - UnityEngine.Mathf.Pow(level, 2) * 15 + level*100-140;
			
		}
		
		return (int)UnityEngine.Mathf.Floor(exp);
	}
	
	public int addExperience(int quantity) {
		
		this.exp+=quantity;
		return this.exp;
	}
	
	public int setExperience(int quantity) {
		
		this.exp=quantity;
		return this.exp;
	}
	
	public int setPS(int quantity) {
		this.PS=quantity;       
		return this.PS;
	}
	
	public int addCombate(int quantity) {
		
		this.combates+=quantity;
		return this.combates;
	}
	
	public int addVictoria(int quantity) {
		
		this.victorias+=quantity;
		return this.victorias;
	}
	
	
	/// <summary>
	/// Level 100 never levels up; below that, exp must reach the threshold of level+1.
	/// </summary>
	public bool isNewLevel() {
		if (this.level < 100) {
			int level = this.level;
			int exp =this.exp;
			int expNextLevel = this.getNextExpLevel();
			if (expNextLevel <= this.exp) {
				return true;
			}
			return false;
		}
		return false;
	}
	
	/// <summary>
	/// Bubble sort of attackstotales by ascending learn level over 25 passes. It only compares
	/// neighbours that both have a nonzero id, so a blank entry stops moves from crossing it, and
	/// sorting only holds inside each run of filled entries.
	/// </summary>
	public void OrdenarAtakesTotates() {
		bool swapped2 = true;
		swapped2 = false;
		
		
		for (int i = 0; i < this.attackstotales.Length; i++) {
			for (int j = 0; j < this.attackstotales.Length - 1; j++) {
				if(	this.attackstotales[j].id!=0 &&			this.attackstotales[j+1].id!=0){
					
					if (this.attackstotales[j].level > this.attackstotales[j + 1].level) {
						swapped2 = true;
						Attack tc = this.attackstotales[j+1];
						this.attackstotales[j + 1] =this.attackstotales[j];
						this.attackstotales[j] = tc;
					}
				}
			}
		}
		
	}
	
	
	/// <summary>
	/// Comparison for ordering pets by descending level: the higher level comes first (-1), equal
	/// levels give 0.
	/// </summary>
	public int compareIntArrays(pet a, pet b) {

		if (a.level > b.level) {
			
			return -1;
		} else if (a.level == b.level) {
			
			
			return 0;
		} else {
			
			return 1;
		}
		
	}
	
	
	/// <summary>
	/// Takes, in list order, up to the first five entries of attackstotales learned at or below
	/// level into a 100-slot array, leaving the rest null. The test does not look at id, so a blank
	/// entry whose level passes is taken as well.
	/// </summary>
	public Attack[] getAttacksPetLevel(int level) {
		Attack [] ataquesNew = new Attack[100];
		
		int totalAtqNew = 0;
		for (int i = 0; i < this.attackstotales.Length; i++) {
			if (totalAtqNew < 5 && this.attackstotales[i].level <= level && totalAtqNew<5) {
				ataquesNew[totalAtqNew] = this.attackstotales[i];
				totalAtqNew++;
				
			}
		}
		return ataquesNew;
	}
	
	/// <summary>
	/// Same selection as getAttacksPetLevel, for the capture list.
	/// </summary>
	public Attack[] getAttacksPetLevelCapture(int level) {
		Attack [] ataquesNew = new Attack[100];
		
		int totalAtqNew = 0;
		for (int i = 0; i < this.attackstotales.Length; i++) {
			if (totalAtqNew < 5 && this.attackstotales[i].level <= level && totalAtqNew<5) {
				ataquesNew[totalAtqNew] = this.attackstotales[i];
				totalAtqNew++;
				
			}
		}
		
		
		//Si no tiene nada cojer los 3 primeros attacks
		if(totalAtqNew==0){
			// When no move qualifies, the first three entries are taken whatever their level.
			for (int i = 0; i < this.attackstotales.Length; i++) {
				if (totalAtqNew < 3 ) {
					ataquesNew[totalAtqNew] = this.attackstotales[i];
					totalAtqNew++;
					
				}
			}
		}
		return ataquesNew;
	}
	
	/// <summary>
	/// Counts the filled entries of attackstotales.
	/// </summary>
	public int GetNumberAttacksPet() 
	{	
		int totalAtqNew = 0;
		for (int i = 0; i < this.attackstotales.Length; i++) {
			if (this.attackstotales[i].id!=0 ) {
				totalAtqNew++;
			}
		}
		return totalAtqNew;
	}
	
	/// <summary>
	/// Returns one more than the lowest learn level among filled entries: levels 5, 1 and 9 give 2.
	/// With no filled entry at or below 100 the result is 101.
	/// </summary>
	public int getMinPetLevel() {
		
		int level=100;
		for (int i = 0; i < this.attackstotales.Length; i++) {
			if (this.attackstotales[i].id!=0 && this.attackstotales[i].level <= level) {
				level = this.attackstotales[i].level;
			}
		}
		
		
		return level + 1;
	}
	
	/// <summary>
	/// Replaces attacks with a new 100-slot array, so its length changes from 5 and later slots
	/// hold null.
	/// </summary>
	public Attack[] setAttacksPetLevel(int level) {
		this.attacks = this.getAttacksPetLevel(level);//Depende del Lvl
		return this.attacks;
	}
	
	public Attack[] setAttacksPetLevelCapture(int level) {
		this.attacksCapture = this.getAttacksPetLevelCapture(level);//Depende del Lvl
		return this.attacksCapture;
	}
	
	/// <summary>
	/// Filters the given array to moves learned strictly below level; every entry of attacks must
	/// be non-null, or reading .level throws.
	/// </summary>
	public Attack[] Newatacklevel(Attack[] attacks, int level) {
		Attack [] resultatks = new Attack[100];
		int resultint= 0;
		for (int i = 0; i < attacks.Length; i++) {
			if (attacks[i].level < level) {
				resultatks[resultint] = attacks[i];
				resultint++;
				
			}
		}
		return resultatks;
	}
	
	/// <summary>
	/// Lists filled moves learned exactly at the current level that the pet does not already know;
	/// the flag named noesta is set when the move is already in attacks.
	/// </summary>
	public Attack[] getNewAttacksLevel() {
		
		Attack [] resultatks = new Attack[100];
		
		int resultint = 0,j;
		for (int i = 0; i < this.attackstotales.Length; i++) {
			if (this.attackstotales[i].id!=0 && this.attackstotales[i].level == this.level) {
				//Los que le faltan
				
				bool noesta=false;
				for(j=0;j< this.attacks.Length;j++)
				{
					if(this.attackstotales[i]!=null && this.attacks[j]!=null && this.attackstotales[i].id== this.attacks[j].id)
					{
						noesta=true;
					}
				}
				
				if(!noesta){
					resultatks[resultint] = this.attackstotales[i];
					resultint++;
				}
				
			}
		}
		
		return resultatks;
	}
	
	/// <summary>
	/// Lists up to cuantos filled moves learned at the current level or later that the pet does not
	/// already know, in attackstotales order, so it follows the learn order only if the list is
	/// sorted.
	/// </summary>
	public Attack[] getNextAttacks(int cuantos) {
		Attack [] resultatks = new Attack[100];
		int resultint = 0, j;

		// k only counts moves actually added, so known moves do not use up the quota.
		for (int k = 0, i=0; (k < cuantos) && i < this.attackstotales.Length; i++) {
			if (this.attackstotales[i].id!=0 && this.attackstotales[i].level >= this.level) {
				bool noesta=false;
				for (j = 0; j < this.attacks.Length; j++) {
					if(this.attackstotales[i]!=null && this.attacks[j]!=null && this.attackstotales[i].id == this.attacks[j].id)
					{
						noesta=true;
					}
				}
				if (!noesta) {
					resultatks[resultint] = this.attackstotales[i];
					resultint++;
					k++;
				}
			}
		}
		
		return resultatks;
	}
	
	
	
	
	
	/// <summary>
	/// Stores the condition and its chances, updates the status label and plays the cure particle
	/// for stat 0 or the "Estado"+id effect otherwise. It is private, so only this class can change
	/// the condition.
	/// </summary>
	private void setEstado(int stat2,string stat_name2,int stat_damage2,int stat_pos_damage2,int stat_pos_cure2,int stat_pos_attack2) {
		this.stat = stat2;
		this.stat_name = stat_name2;
		this.stat_damage = stat_damage2;
		this.stat_pos_damage = stat_pos_damage2;
		this.stat_pos_cure = stat_pos_cure2;
		this.stat_pos_attack = stat_pos_attack2;
		this.refreshImageStat();
		
		if (stat2==0) {
			if (this.position_in_stage == 1) {
				Particulas.StateAnimation("particle2",BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0,0,0));
			} else if (this.position_in_stage == 2) {
				Particulas.StateAnimation("particle2",BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0,0,0));
			}
		} else {
			if (this.position_in_stage == 1) {
				Particulas.StateAnimation("Estado"+stat2,BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0,0,0));
			} else if (this.position_in_stage == 2) {
				Particulas.StateAnimation("Estado"+stat2,BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0,0,0));
			}
		}
		
	}
	
	/// <summary>
	/// Updates the status label on the side given by position_in_stage; other positions change
	/// nothing.
	/// </summary>
	public void refreshImageStat() {
		Debug.Log("================REFRESH IMAGE STATS"+this.stat+" POSITION_IN_STAGE"+position_in_stage);
		if (this.position_in_stage == 1) {
			BattleManager.LoadEstados(BattleManager.viewbattlescene_StateTxt1, this.stat);
		} else if (this.position_in_stage == 2) {
			BattleManager.LoadEstados(BattleManager.viewbattlescene_StateTxt2, this.stat);
		}
		
		
		
	}
	
	/// <summary>
	/// Runs one turn of the condition: a chance of damage by percent of TOTAL_PS, then a chance to
	/// cure, and then moves the battle on. number 1 waits 3 seconds before "aplicandoEstados2";
	/// other values go straight to "aplicandoEstados3".
	/// </summary>
	public void procesaEstado(int number) {
		
		
		
		if (this.stat>0) {
			
			if(stat_pos_damage >0){
				int randomposdamage	= UnityEngine.Random.Range(0, 100);
				if(randomposdamage<=stat_pos_damage){
					Debug.Log("DEBERIA HACERLE DAÃ‘O "+stat_damage+"PS"+PS);
					// Example: stat_damage 10 with TOTAL_PS 80 removes round(8.0) = 8 PS, at once
					// rather than through last_rest_ps.
					float dañoestado=Mathf.Round(stat_damage*TOTAL_PS/100f);
					restarPS(dañoestado);
					
					string txtlog4 = IdiomaManager.GetText("NotCanAttack");
					txtlog4=txtlog4.Replace("#PetName#",Name+"");
					txtlog4=txtlog4.Replace("#AttackStado#",IdiomaManager.GetText("STAT"+stat));
					txtlog4=txtlog4.Replace("#RestPs#",dañoestado+"");
					
					BattleManager.sethistory(txtlog4);
				}
			}
			
			if (stat_pos_cure > 0) {
			int randomposcure	= UnityEngine.Random.Range(0, 100);
				if (randomposcure <= this.stat_pos_cure){
					this.setCurado();
				}
			}
			if (number == 1) {
				
				BattleManager.wait(3f,"aplicandoEstados2");
				
			} else {
				BattleManager.estado="aplicandoEstados3";
			}
		} else {
			
			if (number == 1) {
				
				BattleManager.estado="aplicandoEstados2";
				
			} else {
				BattleManager.estado="aplicandoEstados3";
			}
			
			
			
			
		}
		
		
	}
	
	
	/// <summary>
	/// Same turn as procesaEstado, with both rolls supplied by the caller so every multiplayer
	/// client gets the same result.
	/// </summary>
	public void procesaEstadoMultijugador(int number,int randomposdamage,int randomposcure) {
		
		if (this.stat>0) {
			
			if (stat_pos_damage >0 && (randomposdamage <= stat_pos_damage)){
				
				Debug.Log("DEBERIA HACERLE DAÃ‘O "+stat_damage+"PS"+PS);
				float dañoestado=Mathf.Round(stat_damage*TOTAL_PS/100f);
				restarPS((int)Mathf.Round(dañoestado));
				
				string txtlog4 = IdiomaManager.GetText("NotCanAttack");
				txtlog4=txtlog4.Replace("#PetName#",Name+"");
				txtlog4=txtlog4.Replace("#AttackStado#",IdiomaManager.GetText("STAT"+stat));
				txtlog4=txtlog4.Replace("#RestPs#",dañoestado+"");
				
				BattleManager.sethistory(txtlog4);
			}
			
			
			if (stat_pos_cure > 0 && (randomposcure <= stat_pos_cure)){
				this.setCurado();
			}
			
			if (number == 1) {
				
				BattleManager.wait(3f,"aplicandoEstados2");
				
			} else {
				BattleManager.estado="aplicandoEstados3";
			}
		} else {
			
			if (number == 1) {
				
				BattleManager.estado="aplicandoEstados2";
				
			} else {
				BattleManager.estado="aplicandoEstados3";
			}
			
		}
		
		
	}
	
	/// <summary>
	/// Battle image for this pet's side, or null when position_in_stage is neither 1 nor 2; the
	/// sound calls below play from it.
	/// </summary>
	private GameObject getPlanoBatalla()
	{
		GameObject plano = null;
		if (position_in_stage == 1) {
			plano = BattleManager.viewbattlescene_currentpetimagen;
			
		} else if (position_in_stage == 2) {
			plano = BattleManager.viewbattlescene_enemyimagen;
		}
		
		return plano;
	}
	
	/// <summary>
	/// Image of the opposite side, by the same mapping reversed.
	/// </summary>
	private GameObject getPlanoBatallaOtro()
	{
		GameObject plano2 = null;
		if (position_in_stage == 2) {
			plano2 = BattleManager.viewbattlescene_currentpetimagen;
			
		} else if (position_in_stage == 1) {
			plano2 = BattleManager.viewbattlescene_enemyimagen;
		}
		
		return plano2;
	}
	
	/// <summary>
	/// Plays a random entrance clip from "Animaciones/Entradas/" and its sound. The int Range
	/// excludes its maximum, so the clip number runs from 1 to
	/// Configuration.NumeroAnimacionesEntrada - 1, and enemy-side positions load the "_Invert"
	/// clip.
	/// </summary>
	public void ShowEntradaEffect() {
		//Animacion de Entrada
		string animacion="Entrada "+UnityEngine.Random.Range(1, Configuration.NumeroAnimacionesEntrada+ 0);
		GameObject obj=null;
		
		int Invert=0;
		
		if (position_in_stage == 1) {
			
			obj = BattleManager.viewbattlescene_currentpetimagen;
			Invert = 0;
		} else if (position_in_stage == 2) {
			
			obj =BattleManager.viewbattlescene_enemyimagen;
			Invert = 180;
		} else if (position_in_stage == 3) {
			
			obj = BattleManager.viewbattlescene_currentpetimagen2;
			Invert = 0;
		} else if (position_in_stage == 4) {
			obj = BattleManager.viewbattlescene_enemyimagen2;
			Invert = 180;
		}
		
		if(Invert==180)
			animacion+="_Invert";
		
		
		obj.animation.AddClip((AnimationClip)Resources.Load("Animaciones/Entradas/"+animacion),animacion);
		
		obj.animation.Play(animacion);
		
		obj.transform.rotation = Quaternion.Euler(0, Invert, 0);
		
		GameObject plano=getPlanoBatalla();
		SoundsManager.PlayEffectBattle("Fxmp3/Aparecer",plano);
	}
	
	/// <summary>
	/// Applies a move's stat change to this pet. affect_how is a percent: a raise (who 1) uses the
	/// TOTAL_ value as base, a lowering (who 2) uses the current value, and every change is at
	/// least 1. The log shows the value before the change.
	/// </summary>
	public void changeStat(Attack currentAttack,string prehistory) {
		int nuevovalor=0;
		
		int who=currentAttack.affect_who;
		int what=currentAttack.affect_what;
		int howmuch=currentAttack.affect_how;
		
		string icon="";
		
		int quecambia=0;
		string TxtLog="";				
		
		// affect_what 0 means the move changes no stat, so nothing is shown or logged.
		if(what!=0){
			
			if(what==1){ //PS_VITAL
				if(who==1){
					TxtLog = IdiomaManager.GetText("HaAumentado");
					TxtLog=TxtLog.Replace("#QUE#","PS");
					TxtLog=TxtLog.Replace("#CUANTO#",PS.ToString());
					icon="PS_Plus";
					
					// Integer percent: TOTAL_PS 80 and affect_how 25 give 20, capped so PS never
					// passes TOTAL_PS.
					quecambia=(int)Mathf.Round((TOTAL_PS*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.PS=PS+quecambia;
					if(PS>TOTAL_PS)
						PS=TOTAL_PS;
					
				}else if(who==2){
					TxtLog = IdiomaManager.GetText("HaReducido");
					TxtLog=TxtLog.Replace("#QUE#","PS");
					TxtLog=TxtLog.Replace("#CUANTO#",PS.ToString());
					icon="PS_Minus";
					// A lowering of PS removes a share of current PS, not of the maximum, and
					// stops at 0.
					quecambia=(int)Mathf.Round((PS*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.PS=PS-quecambia;
					if(PS<0)
						PS=0;
				}
			}else if(what==2){ //ATAQUE
				if(who==1){
					TxtLog = IdiomaManager.GetText("HaAumentado");
					TxtLog=TxtLog.Replace("#QUE#","AT");
					TxtLog=TxtLog.Replace("#CUANTO#",AT.ToString());
					icon="AT_Plus";
					quecambia=(int)Mathf.Round((TOTAL_AT*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					// Raises of AT, DF, VE, AT_EXP and DF_EXP have no upper cap; lowerings stop at
					// 1.
					this.AT = quecambia+AT;
				}else if(who==2){
					TxtLog = IdiomaManager.GetText("HaReducido");
					TxtLog=TxtLog.Replace("#QUE#","AT");
					TxtLog=TxtLog.Replace("#CUANTO#",AT.ToString());
					icon="AT_Minus";
					quecambia=(int)Mathf.Round((AT*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.AT =AT-quecambia;
					if(this.AT<1)
						this.AT=1;
				}
			}else if(what==3){ //DEFENSA
				if(who==1){
					TxtLog = IdiomaManager.GetText("HaAumentado");
					TxtLog=TxtLog.Replace("#QUE#","DF");
					TxtLog=TxtLog.Replace("#CUANTO#",DF.ToString());
					icon="DF_Plus";
					quecambia=(int)Mathf.Round((TOTAL_DF*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.DF = quecambia+DF;
				}else if(who==2){
					TxtLog = IdiomaManager.GetText("HaReducido");
					TxtLog=TxtLog.Replace("#QUE#","DF");
					TxtLog=TxtLog.Replace("#CUANTO#",DF.ToString());
					icon="DF_Minus";
					quecambia=(int)Mathf.Round((DF*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.DF =DF-quecambia;
					if(this.DF<1)
						this.DF=1;
				}
			}else if(what==4){ //VELOCIDAD
				if(who==1){
					TxtLog = IdiomaManager.GetText("HaAumentado");
					TxtLog=TxtLog.Replace("#QUE#","VE");
					TxtLog=TxtLog.Replace("#CUANTO#",VE.ToString());
					icon="VE_Plus";
					quecambia=(int)Mathf.Round((TOTAL_VE*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.VE = quecambia+VE;
				}else if(who==2){
					TxtLog = IdiomaManager.GetText("HaReducido");
					TxtLog=TxtLog.Replace("#QUE#","VE");
					TxtLog=TxtLog.Replace("#CUANTO#",VE.ToString());
					icon="VE_Plus";
					quecambia=(int)Mathf.Round((VE*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.VE =VE-quecambia;
					if(this.VE<1)
						this.VE=1;
				}
			}else if(what==5){ //ATAQUE ESPECIAL
				if(who==1){
					TxtLog = IdiomaManager.GetText("HaAumentado");
					TxtLog=TxtLog.Replace("#QUE#","AT.ESP.");
					TxtLog=TxtLog.Replace("#CUANTO#",AT_EXP.ToString());
					icon="ATSP_Plus";
					quecambia=(int)Mathf.Round((TOTAL_AT_EXP*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.AT_EXP = quecambia+AT_EXP;
				}else if(who==2){
					TxtLog = IdiomaManager.GetText("HaReducido");
					TxtLog=TxtLog.Replace("#QUE#","AT.ESP.");
					TxtLog=TxtLog.Replace("#CUANTO#",AT_EXP.ToString());
					icon="ATSP_Minus";
					quecambia=(int)Mathf.Round((AT_EXP*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.AT_EXP =AT_EXP-quecambia;
					if(this.AT_EXP<1)
						this.AT_EXP=1;
				}
			}else if(what==6) { //DEFENSA ESPECIAL
				if(who==1){
					TxtLog = IdiomaManager.GetText("HaAumentado");
					TxtLog=TxtLog.Replace("#QUE#","DF.ESP.");
					TxtLog=TxtLog.Replace("#CUANTO#",DF_EXP.ToString());
					icon="DFSP_Plus";
					quecambia=(int)Mathf.Round((TOTAL_DF_EXP*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.DF_EXP = quecambia+DF_EXP;
				}else if(who==2){
					TxtLog = IdiomaManager.GetText("HaReducido");
					TxtLog=TxtLog.Replace("#QUE#","DF.ESP.");
					TxtLog=TxtLog.Replace("#CUANTO#",DF_EXP.ToString());
					icon="DFSP_Minus";
					quecambia=(int)Mathf.Round((DF_EXP*howmuch)/100);
					if(quecambia<1)
						quecambia=1;
					
					this.DF_EXP =DF_EXP-quecambia;
					if(this.DF_EXP<1)
						this.DF_EXP=1;
				}
			}
			
			// The popup and particle play on the side of the pet whose stat changed.
			if(position_in_stage==1)
			{
				Alert.AlertSkills(quecambia,icon,103,1,10);
				
				if(who==1)
					Particulas.ShowAttack("SkillsUp",BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0,0,0));		
				else
					Particulas.ShowAttack("SkillsDown",BattleManager.viewbattlescene_currentpetimagen.transform.position, Quaternion.Euler(0,0,0));		
			}else if(position_in_stage==2)
			{
				Alert.AlertSkills(quecambia,icon,108,1,10);
				
				if(who==1)
					Particulas.ShowAttack("SkillsUp",BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0,0,0));		
				else
					Particulas.ShowAttack("SkillsDown",BattleManager.viewbattlescene_enemyimagen.transform.position, Quaternion.Euler(0,0,0));		
			}
			
			// prehistory carries the "pet used move" text built by the attack methods, so this
			// makes a single history line.
			BattleManager.sethistory(prehistory+TxtLog);
			
		}
		
	}
	
	/// <summary>
	/// Clears the condition through setEstado, logs it and shows the cured text over this pet's
	/// battle image.
	/// </summary>
	public void setCurado() {
		
		this.setEstado(0,"normal",0,0,0,0);
		
		string txtlog = IdiomaManager.GetText("Curado");
		txtlog=txtlog.Replace("#PetName#",Name+"");
		BattleManager.sethistory(txtlog);
		
		GameObject obj = null;
		if (position_in_stage == 1) {
			obj = BattleManager.viewbattlescene_currentpetimagen;
		} else if (position_in_stage == 2) {
			obj = BattleManager.viewbattlescene_enemyimagen;
		}
		
		
		Particulas.ShowStateText("CuradoAlert",obj.transform.position, Quaternion.Euler(0,0,0));
	}
	
	
	/// <summary>
	/// Drops the held item without returning it to the bag, unlike AddObjectPet.
	/// </summary>
	public void QuitarObjetoPet(){ 
		ObjetoPet=new Objeto(); 
	}
	
	/// <summary>
	/// Puts any item already held back into the player's inventory before equipping the new one, so
	/// swapping never loses an item.
	/// </summary>
	public void AddObjectPet(Objeto ObjetoPet2) { 
		if(ObjetoPet.Id!=0){
			UsersManager.Player.AddObject(ObjetoPet.Id);
		}
		ObjetoPet=ObjetoPet2;
		
	}
	
	
	/// <summary>
	/// Uses bag item ObjetNum outside battle. Equip items go to the pet at Button.ObjInUse, move
	/// items open a learn-move alert, and "LevelUp" items raise one stat or the level of this pet.
	/// The item is taken from the bag in each handled case, and the player is saved in every case.
	/// </summary>
	public void UsarObjetoOutGame(int ObjetNum) {
		Debug.Log("UsarObjetoOutGame"+ObjetNum);
		// TieneObjetoDameID returns the item's index in the player's Objetos list, or -1 when the
		// player does not hold it.
		int InArrayObjeto=UsersManager.Player.TieneObjetoDameID(ObjetNum);
		Debug.Log("UsarObjetoOutGame InArrayObjeto"+InArrayObjeto);
		if(InArrayObjeto!=-1){
				Objeto Object=UsersManager.Player.Objetos[InArrayObjeto];
				Debug.Log("ID DEL ARRAY EN USERS"+Object.Id);
				
				string ObjectInfo=Object.Caracter2;
				
				if(Object.Categoria=="Equipar"){
					
					// The equip target is the pet selected in the UI by Button.ObjInUse, which
					// need not be this object.
					UsersManager.Player.Pets[Button.ObjInUse].AddObjectPet(Object);
					UsersManager.Player.RestarObject(InArrayObjeto);
					ObjectsManager.RecargarMochila(6);
				}
				//Ataques consumibles
				else if(Object.Categoria=="Ataque"){
					
					// Caracter1 holds the catalog id of the move taught; the item is removed at
					// once, before the player answers the alert.
					Attack atake=AttacksManager.Dameataque(int.Parse(Object.Caracter1));
					Debug.Log ("############## ObjInUse : "+UsersManager.Player.Pets[Button.ObjInUse].Name);
					Button.LlamadorAlertas="MochilaPets";
					Button.TmpObjectAtt=InArrayObjeto;
					GameObject alerta=Alert.AlertNewAttack(UsersManager.Player.Pets[Button.ObjInUse], atake, 7f, "AlertAttack",0,0, Button.ObjInUse,false);
					alerta.transform.Find("Alert").animation.Play("EnterNewAttack");
					
					UsersManager.Player.RestarObject(InArrayObjeto);
					ObjectsManager.RecargarMochila(5);
					
					
				}else if(Object.Categoria=="OutGame" && Object.Caracter1=="LevelUp"){
					if(Object.Caracter2=="AT"){
						int Valor1=AT;
						// Genes go up one at a time until the shown stat changes, because integer
						// division can hide single points. Example: level 10, base 55 and gene 10
						// give AT 17; genes 11 to 19 still give 17, so the loop stops at gene 20
						// with AT 18.
						while(AT==Valor1){
							genAT++;
							SetLevel(level);
						}
						
						
						TextoOutGame=IdiomaManager.GetTextMulti("Ataque+",28);
						TextoOutGame=TextoOutGame.Replace("#Valor#",AT+"");
						Alert.ShowAlertOutGameObjects(TextoOutGame,"Mochila",0);
				    }else if(Object.Caracter2=="DF"){
						int Valor1=DF;
						while(DF==Valor1){
							genDF++;
							SetLevel(level);
						}
						
						TextoOutGame=IdiomaManager.GetTextMulti("Defensa+",28);
						TextoOutGame=TextoOutGame.Replace("#Valor#",DF+"");
						Alert.ShowAlertOutGameObjects(TextoOutGame,"Mochila",0);
					}else if(Object.Caracter2=="VE"){
						int Valor1=VE;
						while(VE==Valor1){
							genVE++;
							SetLevel(level);
						}
						TextoOutGame=IdiomaManager.GetTextMulti("Velocidad+",28);
						TextoOutGame=TextoOutGame.Replace("#Valor#",VE+"");
						Alert.ShowAlertOutGameObjects(TextoOutGame,"Mochila",0);
					}else if(Object.Caracter2=="AT_EXP"){
						int Valor1=AT_EXP;
						while(AT_EXP==Valor1){
							genAT_EXP++;
							SetLevel(level);
						}
						TextoOutGame=IdiomaManager.GetTextMulti("AtaqueSp+",28);
						TextoOutGame=TextoOutGame.Replace("#Valor#",AT_EXP+"");
						Alert.ShowAlertOutGameObjects(TextoOutGame,"Mochila",0);
				    }else if(Object.Caracter2=="DF_EXP"){
						int Valor1=DF_EXP;
						while(DF_EXP==Valor1){
							genDF_EXP++;
							SetLevel(level);
						}
						TextoOutGame=IdiomaManager.GetTextMulti("DefensaSp+",28);
						TextoOutGame=TextoOutGame.Replace("#Valor#",DF_EXP+"");
						Alert.ShowAlertOutGameObjects(TextoOutGame,"Mochila",0);
				    }else if(Object.Caracter2=="PS"){
						// For PS the loop watches current PS, which SetLevel raises together with
						// TOTAL_PS; this branch sets the text but shows no alert.
						int Valor1=PS;
						while(PS==Valor1){
							genPS++;
							SetLevel(level);
						}
						
						TextoOutGame=IdiomaManager.GetTextMulti("Salud+",28);
						TextoOutGame=TextoOutGame.Replace("#Valor#",PS+"");
				    	} 
					else if(Object.Caracter2=="Level"){
						float AlertTime=6f;
					    Button.LlamadorAlertas="MochilaPets";
						int npanel=0;
						int Ncartas=0;
						Button.ActPanels=0;
						
						
						// The level goes up by one and SetLevelAndExp then heals fully and sets
						// exp to the new threshold.
						increaseLevel();
						SetLevelAndExp(level);
						
						Ncartas++;
						
						Alert.AlertNewLevel(this, AlertTime,"AlertNewLevel",npanel,Ncartas,false);
						npanel++;
						AlertTime+=0.1f;					
						
						
						bool evoeinst=false;
						Button.TmpObjectAtt=-1;
						// An evolution alert takes the place of new-move alerts; moves learned at
						// this level are only offered when no evolution is due.
						if(isNewEvolution() && !evoeinst){
							evoeinst=true;
							Ncartas++;
							
							Alert.AlertNewEvolutionNueva(this,AlertTime,npanel,Ncartas,Button.ObjInUse);
							npanel++;
							AlertTime+=0.1f;	
						}else{
							// Each new move gets its own alert panel, with AlertTime rising 0.1
							// per panel and npanel counting them for Alert and Button.
							Attack[] catches = this.getNewAttacksLevel();
							for(int k=0;k<catches.Length;k++)
							{
								if(catches[k]!=null && catches[k].id!=0)
								{
									
									Ncartas++;
									GameObject alert=Alert.AlertNewAttack(this,catches[k],AlertTime, "AlertAttack",npanel,Ncartas,Button.ObjInUse,true);
									
									npanel++;
									AlertTime+=0.1f;
								}
								
							}
							
						}
						Alert.Npanels=npanel;
						Button.Npanels=npanel;
						
					}
					
					// Runs for every "OutGame" item, including a LevelUp one with an unknown
					// Caracter2.
					UsersManager.Player.RestarObject(InArrayObjeto);
					ObjectsManager.RecargarMochila(3);
				}
				
		}else{
			Debug.Log("El usuario no tiene este objeto FALLO o INTENTO DE HACK");
		}
		
		UsersManager.guardaPlayerGamePref();
	}
	
	/// <summary>
	/// Removes the move item at bag index id, reloads bag view 5 and saves the player.
	/// </summary>
	public static void RestarTmpObjecttAttack(int id) { 
		
		UsersManager.Player.RestarObject(id);
		
		ObjectsManager.RecargarMochila(5);
		UsersManager.guardaPlayerGamePref();
	}
	/// <summary>
	/// Picks ColorCazado at random from Colores, skipping the first entry: Range(1, Length)
	/// excludes both index 0 and the end. With the default list the result is 1..6, never 0.
	/// </summary>
	public void DameUnColor() { //Eleige uno de los colores
		string[] ColoresRecortados= Colores.Split("@"[0]);
		int Elegido=UnityEngine.Random.Range(1,ColoresRecortados.Length);
		string Final=ColoresRecortados[Elegido];
		ColorCazado=int.Parse(Final.ToString());
	}
	
	/// <summary>
	/// Returns a recoloured copy of a pet or face texture. col -1 gives back Origen unchanged;
	/// otherwise the texture is reloaded by Origen's name from "Caras/" or "Pets/" and its colour
	/// channels are reordered or repeated per col, keeping alpha.
	/// </summary>
	public static Texture2D CambiarColor(Texture2D Origen,int col,bool Cara=false) { 
		if(col==-1)
			return Origen;
		else{
			Texture2D TextureColor;
			Texture2D CopiaColor;
			int size;
			if(Cara){
				// Reloading by name means the pixels always come from the resource file, not from
				// Origen, so recolouring a copy starts again from the original colours.
				TextureColor=(Texture2D)Resources.Load("Caras/"+Origen.name);
				size=256;
			}else{
				TextureColor=(Texture2D)Resources.Load("Pets/"+Origen.name);
				size=256;
			}
			
			// The copy is fixed at 256x256, so the source texture must have 256*256 pixels for
			// SetPixels to take the array; each call makes a new texture.
			CopiaColor=new Texture2D(size,size,TextureFormat.RGBA32, false);
			CopiaColor.name=Origen.name;
			Color[] pixels2=TextureColor.GetPixels();
			for(int i=0;i<pixels2.Length;i++){
				float pixeles1=pixels2[i].r;
				float pixeles2=pixels2[i].g;
				float pixeles3=pixels2[i].b;
				float pixeles4=pixels2[i].a;
				// col picks the new (r,g,b) from the source channels: 1 gives (g,b,r), so
				// (0.9,0.2,0.1) becomes (0.2,0.1,0.9); 6 gives (r,r,g). Values outside 0..23 leave
				// the pixel as it was.
				if(col==0){
					pixels2[i]=new Color(pixeles1,pixeles2,pixeles3,pixeles4);
				}
				else if(col==1){
					pixels2[i]=new Color(pixeles2,pixeles3,pixeles1,pixeles4);
				}
				else if(col==2){
					pixels2[i]=new Color(pixeles3,pixeles2,pixeles1,pixeles4);
				}
				else if(col==3){
					pixels2[i]=new Color(pixeles3,pixeles1,pixeles2,pixeles4);
				}
				else if(col==4){
					pixels2[i]=new Color(pixeles1,pixeles3,pixeles2,pixeles4);
				}
				else if(col==5){
					pixels2[i]=new Color(pixeles2,pixeles1,pixeles3,pixeles4);
				}
				else if(col==6){
					pixels2[i]=new Color(pixeles1,pixeles1,pixeles2,pixeles4);
				}
				else if(col==7){
					pixels2[i]=new Color(pixeles1,pixeles2,pixeles1,pixeles4);
				}
				else if(col==8){
					pixels2[i]=new Color(pixeles1,pixeles3,pixeles1,pixeles4);
				}
				else if(col==9){
					pixels2[i]=new Color(pixeles2,pixeles2,pixeles1,pixeles4);
				}
				else if(col==10){
					pixels2[i]=new Color(pixeles2,pixeles2,pixeles3,pixeles4);
				}
				else if(col==11){
					pixels2[i]=new Color(pixeles3,pixeles2,pixeles3,pixeles4);
				}
				else if(col==12){
					pixels2[i]=new Color(pixeles3,pixeles1,pixeles3,pixeles4);
				}
				else if(col==13){
					pixels2[i]=new Color(pixeles3,pixeles3,pixeles1,pixeles4);
				}
				else if(col==14){
					pixels2[i]=new Color(pixeles3,pixeles3,pixeles2,pixeles4);
				}
				else if(col==15){
					pixels2[i]=new Color(pixeles2,pixeles1,pixeles2,pixeles4);
				}
				else if(col==16){
					pixels2[i]=new Color(pixeles2,pixeles3,pixeles2,pixeles4);
				}
				else if(col==17){
					pixels2[i]=new Color(pixeles1,pixeles2,pixeles2,pixeles4);
				}
				else if(col==18){
					pixels2[i]=new Color(pixeles3,pixeles2,pixeles2,pixeles4);
				}
				else if(col==19){
					pixels2[i]=new Color(pixeles1,pixeles3,pixeles3,pixeles4);
				}
				else if(col==20){
					pixels2[i]=new Color(pixeles2,pixeles3,pixeles3,pixeles4);
				}
				else if(col==21){
					pixels2[i]=new Color(pixeles3,pixeles1,pixeles1,pixeles4);
				}
				else if(col==22){
					pixels2[i]=new Color(pixeles2,pixeles1,pixeles1,pixeles4);
				}
				else if(col==23){
					pixels2[i]=new Color(pixeles1,pixeles1,pixeles3,pixeles4);
				}
				
				
			}
			
			
			CopiaColor.SetPixels(pixels2);
			
			// Apply uploads the changed pixels; without it the texture would still show its
			// initial content.
			CopiaColor.Apply();
			
			
			return CopiaColor;
		}
	}
	
}
