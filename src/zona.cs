/*
 * Zona holds one map zone's settings and turns them into random encounters and scene objects. The
 * settings are unlock requirements, a 50-slot table of weighted wild pets and a comma list of
 * object ids. getPetsZone filters the table by hour, map and encounter type and writes running
 * weight totals into each kept entry. getPetZone, GetNivelMedio and getPetZoneFight each run that
 * filter first and then read the totals. The picked template goes through getWildPet, which sets
 * its level, a chance of a color variant and its attacks, while the drawing helpers create
 * textured planes and text labels named after Id.
 */
using UnityEngine;

public class Zona: Behaviour {

	public int Id;
	public string Nombre;
	/// <summary>
	/// Victories required to unlock the zone; it is also divided down to the distinct-pet minimum
	/// and compared against threshold zones in getNumPetsFight.
	/// </summary>
	public int Needed;   
	public int Fichas; 
	public GameObject Plano_Fondo;
	public GameObject Plano_Explore;
	public GameObject Plano_Fight;
	
	public GameObject pret;
	public GameObject prit;	
	
	public GameObject PlanoZona;
	
	/// <summary>
	/// An entry whose id is 0 counts as empty in the counting and filtering loops, and
	/// DrawSpriteZoneAlert assumes filled entries sit at the front.
	/// </summary>
	public PetsZona[] Pets = new PetsZona[50];

    public GameObject Img_Llave;
	
	/// <summary>
	/// Each constructor fills Pets with fresh entries so no slot is null when the loops below read
	/// .id.
	/// </summary>
	public Zona(){
		for(int i=0; i<Pets.Length;i++){ 
			Pets[i] = new PetsZona();
		}
	}
	public Zona (Zona zone){
		
		Id = zone.Id;
		Nombre = zone.Nombre;		
		Needed = zone.Needed;
		Fichas = zone.Fichas;
		// This gives the copy its own array and then fills every slot with an empty entry. The
		// source zone's pets are left as they are.
		Pets = new PetsZona[zone.Pets.Length];
		for(int i=0; i<Pets.Length;i++){ 
			Pets[i] = new PetsZona();
		}
		
	}
	public Zona (int id_zona){
		
		for(int i=0; i<Pets.Length;i++){ 
			Pets[i] = new PetsZona();
		}
	}
	public Zona (int Id2, string Nombre2, int Needed2, int Fichas2, int Inicio=0, int Fin=0){
		
		Id = Id2;
		Nombre = Nombre2;		
		Needed = Needed2;
		Fichas = Fichas2;
		for(int i=0; i<Pets.Length;i++){ 
			Pets[i] = new PetsZona();
		}
		
		ZonaInicio = Inicio;
		ZonaFin = Fin;
		
		
	}
	
	private void CargarDatos(int id_zona){
		
	}
	
	public int ZonaInicio;
	public int ZonaFin;
    public bool ActualizaTxt = true;

    /// <summary>
    /// These are field initializers, so each Zona construction runs a scene lookup by name; each
    /// holds null if no object of that name exists.
    /// </summary>
    public GameObject kal = GameObject.Find("TextZones");
    public GameObject key = GameObject.Find("LlavesZonas");

    private int Victori;
    private int Petsdiff;
    private int Rndpet1;
    private int Rndpet2;
		
	/// <summary>
	/// Example: Needed 25 with a divisor of 10 gives a minimum of 2 distinct pets.
	/// </summary>
	public int getMinimoPets(){
		return (int) Mathf.Floor(Needed/Configuration.Divisor_Victorias_Pets);
	}
	
	public int contar_pets()
	{
		int contar = 0;
		for(int i=0; i<Pets.Length;i++){
			if(Pets[i].id != 0) contar++;
		}
		return contar;
	}

    /// <summary>
    /// Returns cuantos pet ids drawn independently, so the same id can appear more than once.
    /// </summary>
    public int[] DrawSpriteZoneAlert(int cuantos)
    {
        int[] Res = new int[cuantos];
        for (int i = 0; i < cuantos; i++)
        {
            // Range(0, n) picks any of the n packed slots. With a single pet the range is (0,1),
            // which returns 0.
            Rndpet1 = Random.Range(0, contar_pets());
            Res[i]=Pets[Rndpet1].Pet.id_pet;
        }
        return Res;
    }

    public void RemoveSpriteZone(){
    }
    /// <summary>
    /// Restyles the button child named ID plus "#Zones" under Botones. Unlocked zones get a white
    /// tint and the botonok texture, and the animation replays only on the zone stored in
    /// ZonesManager.UltimaZonaa; locked ones get botonclose. The Victori and Petsdiff parameters
    /// hide the fields of the same name, so the check uses the caller's values.
    /// </summary>
    private void ponerZonas(int f, GameObject Fondo, float x, float y, float z, int ID, int Petsdiff, int Victori, GameObject Botones)
    {
        if (Victori >= Needed && Petsdiff >= getMinimoPets())
        {
            Botones.transform.Find("" + ID + "#Zones").animation.Stop("BotonesZonas");
            Botones.transform.Find("" + ID + "#Zones").renderer.material.color = Color.white;
            Botones.transform.Find("" + ID + "#Zones").renderer.material.mainTexture = (Texture2D)Resources.Load("Zonas/botonok");
            if (ZonesManager.UltimaZonaa == ID)
            {
                Botones.transform.Find("" + ID + "#Zones").animation.Play();
            }
        }
        else
        {
            Botones.transform.Find("" + ID + "#Zones").animation.Stop("BotonesZonas");
            Botones.transform.Find("" + ID + "#Zones").renderer.material.mainTexture = (Texture2D)Resources.Load("Zonas/botonclose");
        }
    }

    /// <summary>
    /// Same unlock rule as ponerZonas, but it reads the current player's live totals and returns 1
    /// or 0. With Needed 25 and a minimum of 2, it needs 25 victories and 2 distinct pets.
    /// </summary>
    public int Zonapermitida()
    {
        int victori = UsersManager.Player.victorias;
        int petsdiff = UsersManager.Player.getnumberDistincPets();
        int minimoPets = getMinimoPets();

        if (victori >= Needed && petsdiff >= minimoPets)
        {
            return 1;
        }
        else
        {
            return 0;
        }
    }

	/// <summary>
	/// Each call adds a new plane to the scene, and the caller receives it. The name joins the zone
	/// Id and the resource path: zone 3 with key "Fondo" becomes "3#Fondo".
	/// </summary>
	public GameObject DrawPlane(float x, float y, float z, float Ancho, float Alto, string key){
		GameObject PlaneFondo = GameObject.CreatePrimitive(PrimitiveType.Plane);
		PlaneFondo.transform.position = new Vector3(x, y, z);
		PlaneFondo.transform.localScale = new Vector3(Ancho, 1, Alto);
		PlaneFondo.transform.rotation = new Quaternion(0f, 0.7f, -0.7f, 0f);
		
		PlaneFondo.renderer.material.shader = Shader.Find("Particles/Alpha Blended");
		PlaneFondo.renderer.material.mainTexture = (Texture2D)Resources.Load(key);
		PlaneFondo.name = Id.ToString()+"#"+key;

		return PlaneFondo;
	}
	
	/// <summary>
	/// Copies scale and rotation from the scene object named "Mascota", so that object has to exist
	/// when this runs; the texture path is prefixed with "Pets/".
	/// </summary>
	public GameObject DrawExploreOrFight(float x, float y, float z, string key){
		GameObject base1 = GameObject.Find("Mascota");
		GameObject PlaneFondo = GameObject.CreatePrimitive(PrimitiveType.Plane);
		PlaneFondo.transform.position = new Vector3(x, y, z);
		PlaneFondo.transform.localScale = new Vector3(base1.transform.localScale.x, 1, base1.transform.localScale.z);
		PlaneFondo.transform.rotation = base1.transform.rotation;
		
		PlaneFondo.renderer.material.shader = Shader.Find("Particles/Alpha Blended");
		PlaneFondo.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+key);
		PlaneFondo.name = Id.ToString()+"#"+key;
		return PlaneFondo;
	}
	/// <summary>
	/// Same as DrawExploreOrFight, but the scale and rotation come from the scene object named
	/// "ScaleZona".
	/// </summary>
	public GameObject DrawPlaneZone(float x, float y, float z, string key){
		GameObject base1 = GameObject.Find("ScaleZona");

		GameObject PlaneFondo = GameObject.CreatePrimitive(PrimitiveType.Plane);
		PlaneFondo.transform.position = new Vector3(x, y, z);
		PlaneFondo.transform.localScale = new Vector3(base1.transform.localScale.x, 1, base1.transform.localScale.z);
		PlaneFondo.transform.rotation = base1.transform.rotation;
		
		PlaneFondo.renderer.material.shader = Shader.Find("Particles/Alpha Blended");
		PlaneFondo.renderer.material.mainTexture = (Texture2D)Resources.Load("Pets/"+key);
		PlaneFondo.name = Id.ToString()+"#"+key;
		return PlaneFondo;
	
	}

	private void DebugZonas(){
		Debug.Log("--ZONA--> "+Nombre+" --CON ID--> "+Id+"  --NEEDED--> + "+Needed+"--FICHAS--> "+Fichas+"--PETS--> "+Pets);
	}
	
	/// <summary>
	/// Builds a world-space text label named ntexto plus "z". The material is taken from the loaded
	/// font so its glyphs render, then tinted with r, g, b and a as Color components from 0 to 1,
	/// and the text is centered on the given position.
	/// </summary>
	public GameObject Ponertexto(string ntexto, float x, float y, float z, float xs, float ys, float zs, float r, float g, float b, float a){
		GameObject textoMascota = new GameObject(ntexto+"z");
		textoMascota.AddComponent<TextMesh>();
		textoMascota.AddComponent<MeshRenderer>();
		Font Fuente = (Font)Resources.Load("Fonts/BD_Cartoon_Shout");
		textoMascota.GetComponent<TextMesh>().text = ntexto;
		textoMascota.GetComponent<TextMesh>().font = Fuente;
		textoMascota.renderer.material = Fuente.material;
		textoMascota.renderer.material.color = new Color(r, g, b, a);
		textoMascota.GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
		textoMascota.transform.localScale = new Vector3(xs, ys, zs);
		textoMascota.transform.position = new Vector3(x, y, z);
		
		return textoMascota;
	}

	
		/// <summary>
		/// Chooses how many pets a fight uses by placing this zone's Needed among the Needed values
		/// of the zones whose ids are set in Configuration. Bands are tested in order: below the
		/// first threshold the result is 1, and at or above the last it is 6. Range(1,10000) yields
		/// 1 to 9999, so ran&lt;7000 is about 70%, the next cut about 25% and the rest about 5%. If
		/// no band matches, ranS keeps 1.
		/// </summary>
		public int getNumPetsFight(){
			
			int numPets = 0;
			int ran = 0;
			int ranS = 1;
			
			if(this.Needed<ZonesManager.getZonaWithID(Configuration.Victorias2Pets).Needed){//1-2
				ranS = 1;	
			} else if(this.Needed >= ZonesManager.getZonaWithID(Configuration.Victorias2Pets).Needed && this.Needed<ZonesManager.getZonaWithID(Configuration.Victorias3Pets).Needed){//2-3
				// In this band about 75% of draws give 2 pets and the rest give 1.
				ran = UnityEngine.Random.Range(1,10000);
				if(ran<7500){
					ranS = 2;
				} else {
					ranS = 1;	
				}
				
			} else if(this.Needed >= ZonesManager.getZonaWithID(Configuration.Victorias3Pets).Needed && this.Needed<ZonesManager.getZonaWithID(Configuration.Victorias4Pets).Needed){//3-4
				ran = UnityEngine.Random.Range(1,10000);
				// Example: ran 8000 is not below 7000 but is below 9500, so the fight gets 2 pets.
				if(ran<7000){
					ranS = 3;
				} else if(ran<9500){
					ranS = 2;
				} else {
					ranS = 1;	
				}
				
				
			} else if(this.Needed >= ZonesManager.getZonaWithID(Configuration.Victorias4Pets).Needed && this.Needed<ZonesManager.getZonaWithID(Configuration.Victorias5Pets).Needed){//4-5
				ran = UnityEngine.Random.Range(1,10000);
				if(ran<7000){
					ranS = 4;
				} else if(ran<9500){
					ranS = 3;
				} else {
					ranS = 2;	
				}
			
			} else if(this.Needed >= ZonesManager.getZonaWithID(Configuration.Victorias5Pets).Needed && this.Needed<ZonesManager.getZonaWithID(Configuration.Victorias6Pets).Needed){//5-6
				ran = UnityEngine.Random.Range(1,10000);
				if(ran<7000){
					ranS = 5;
				} else if(ran<9500){
					ranS = 4;
				} else {
					ranS = 3;	
				}
			
			}else if(this.Needed >= ZonesManager.getZonaWithID(Configuration.Victorias6Pets).Needed && this.Needed<ZonesManager.getZonaWithID(Configuration.Victorias5o6Pets).Needed){//6
				ran = UnityEngine.Random.Range(1,10000);
				if(ran<7000){
					ranS = 6;
				} else if(ran<9500){
					ranS = 5;
				} else {
					ranS = 4;	
				}
			}else if(this.Needed >= ZonesManager.getZonaWithID(Configuration.Victorias5o6Pets).Needed && this.Needed<ZonesManager.getZonaWithID(Configuration.Victorias6o6Pets).Needed){//6
				// Between the last two thresholds the draw is an even split between 6 and 5.
				ran = UnityEngine.Random.Range(1,10000);
				if(ran<5000){
					ranS = 6;
				} else {
					ranS = 5;	
				}
			}else if(this.Needed >= ZonesManager.getZonaWithID(Configuration.Victorias6o6Pets).Needed){//6
				ranS = 6;	
			}
			
			return ranS;
		}
	

	/// <summary>
	/// Counts entries that can appear while exploring, ignoring the hour and map filters.
	/// </summary>
	public int GetNumberPetsZone(){
		int contar = 0;
		for(int i=0; i<Pets.Length;i++){
			if(Pets[i].id != 0 && !Pets[i].OnlyFight) contar++;
		}
		return contar;
	}
	
	/// <summary>
	/// Of those entries, counts the pets the player already has. It indexes BiblioPets with id_pet,
	/// so every id_pet must fall inside that array.
	/// </summary>
	public int GetNumberPetsZoneTengo(){
		int contar = 0;
		for(int i=0; i<Pets.Length;i++){
			if(Pets[i].id != 0 && !Pets[i].OnlyFight){
				if(UsersManager.Player.BiblioPets[Pets[i].Pet.id_pet]==true) contar++;
			}
		}
		return contar;
	}
	
	/// <summary>
	/// Forces a single level by passing level2 as both bounds. In explore mode getWildPet still
	/// takes off a quarter, so level2 of 8 gives 6, while fight keeps 8.
	/// </summary>
	public pet getPetZoneConId(string tipozona, int id_pet, int level2){
		int levelactual = level2;
		pet newPet = new pet();
		pet a =  PetsManager.DameMascota(id_pet);
		newPet = getWildPet(tipozona,PetsManager.CopiaMascota(a), levelactual, levelactual);
		return newPet;	
	}
	
	/// <summary>
	/// Returns a new 50-slot list with the kept entries packed at the front and fresh entries after
	/// them. tipozona "explore" drops OnlyFight entries, and any other value drops OnlyExplore
	/// ones. An entry with Id_Map 0 matches every map.
	/// </summary>
	public PetsZona[] getPetsZone(int Id_Map=0, string tipozona = "explore"){
	
		PetsZona[] NewListaPets = new PetsZona[50];
		for(int i=0; i<NewListaPets.Length;i++){ 
			NewListaPets[i] = new PetsZona();
		}
		
		// Rellenamos nuestra lista nueva de solo pets que podemos encontrar en esta zona //
			int contar = 0;
			int acumulado = 0;
			// Local hour from 0 to 23, read from the system clock.
			int hora = int.Parse(System.DateTime.Now.ToString("HH"));
				
			for(int i=0; i<Pets.Length;i++){
				if(Pets[i].id != 0){ // Si la posicion del array de mascotas no es 0 -> sacamos la mascota
					
					// A window with Hour_Min below Hour_Max keeps only the hours between them. A
					// window that wraps past midnight, such as 22 to 4, keeps only the
					// hours 22-23 and 0-4. A map id of -666 skips both the hour and map checks.
					if((Pets[i].Hour_Min < Pets[i].Hour_Max ? (hora >= Pets[i].Hour_Min && hora <= Pets[i].Hour_Max) : (hora >= Pets[i].Hour_Min || hora <= Pets[i].Hour_Max)) || Id_Map==-666){
						if(Pets[i].Id_Map == 0 || Pets[i].Id_Map == Id_Map || Id_Map==-666){
							if(tipozona == "explore")	{
								if(!Pets[i].OnlyFight){
									// Acumulado is written onto the zone's own entry and holds the
									// running total of Pos weights in list order: weights 10, 30
									// and 60 give 10, 40 and 100. Each call rewrites these totals
									// for its own filter, so a caller must read them before
									// filtering this zone again.
									acumulado += Pets[i].Pos;
									Pets[i].Acumulado = acumulado;
									NewListaPets[contar] = Pets[i];
									contar++;
								}
							}else {
								if(!Pets[i].OnlyExplore){
									acumulado += Pets[i].Pos;
									Pets[i].Acumulado = acumulado;
									NewListaPets[contar] = Pets[i];
									contar++;
								}
							}
						}
					}
				}
			}
				
			return NewListaPets;
		
	}
	
	/// <summary>
	/// Static and shared by all zones: holds the last entry picked by an explore draw in
	/// getPetZone.
	/// </summary>
	public static PetsZona PetZonaRespaldo;
	/// <summary>
	/// Makes a weighted pick by drawing rand and taking the first entry whose running total reaches
	/// it. An int Range excludes its max, so rand runs from 1 to total-1. With totals 10, 40 and
	/// 100, rand 25 picks the second entry. Returns null when no entry matches.
	/// </summary>
	public pet getPetZone(string tipozona, int Id_Map=0){
		
		PetsZona[] NewListaPets = new PetsZona[50];
		for(int i=0; i<NewListaPets.Length;i++){ 
			NewListaPets[i] = new PetsZona();
		}
		
		NewListaPets = getPetsZone(Id_Map, tipozona);		
		
		// Generamos un numero aleatorio entre 1 y el acumulado maximo //
			int acumulado = 0;
			for(int i=0; i<NewListaPets.Length;i++){ 
				if(NewListaPets[i].id != 0)
				{
					if(NewListaPets[i].Acumulado > acumulado ) acumulado = NewListaPets[i].Acumulado;
				}
			}
			int rand = UnityEngine.Random.Range(1, acumulado);
		
		for(int i=0; i<NewListaPets.Length;i++){ 
			if(rand <= NewListaPets[i].Acumulado)
			{
				pet newPet = new pet();
				
				int levelMin = 0;
				int levelMax = 0;
				
				if(tipozona == "explore"){				
					// Explore levels are rounded, then raised to at least 1 and to the species
					// minimum from getMinPetLevel; fight uses the raw bounds with only the species
					// minimum.
					levelMin = (int) Mathf.Round(NewListaPets[i].Level_Min);
					levelMax = (int) Mathf.Round(NewListaPets[i].Level_Max);
										
					if(levelMin<1) {levelMin = 1; }
					if(levelMax<1) {levelMax = 1; }
					if(levelMin<NewListaPets[i].Pet.getMinPetLevel()) levelMin = NewListaPets[i].Pet.getMinPetLevel();					
					if(levelMax<NewListaPets[i].Pet.getMinPetLevel()) levelMax = NewListaPets[i].Pet.getMinPetLevel();					
					
					PetZonaRespaldo = NewListaPets[i];
				}else {
					levelMin = NewListaPets[i].Level_Min;
					levelMax = NewListaPets[i].Level_Max;
					
					if(levelMin<NewListaPets[i].Pet.getMinPetLevel()) levelMin = NewListaPets[i].Pet.getMinPetLevel();
					if(levelMax<NewListaPets[i].Pet.getMinPetLevel()) levelMax = NewListaPets[i].Pet.getMinPetLevel();
				}	
					
				newPet = getWildPet(tipozona,PetsManager.CopiaMascota(NewListaPets[i].Pet), levelMin, levelMax);
				return newPet;
			}
		}
		return null;
	}
	
	/// <summary>
	/// Averages Level_Min into index 0 and Level_Max into index 1 over the fight entries available
	/// now on Id_Map, using integer division: minimums 3, 4 and 6 give 13/3 = 4. Needs at least one
	/// such entry, because it divides by their count.
	/// </summary>
	public int[] GetNivelMedio(int Id_Map=0){
		
		PetsZona[] NewListaPets = new PetsZona[50];
		for(int i=0; i<NewListaPets.Length;i++){ 
			NewListaPets[i] = new PetsZona();
		}
				
		NewListaPets = getPetsZone(Id_Map,"fight");
		
		int levelmin = 0;
		int levelmax = 0;
		int conta = 0;
		for(int i=0; i<NewListaPets.Length;i++){ 
			if(NewListaPets[i].id != 0 && !NewListaPets[i].OnlyExplore){ conta++; levelmin = levelmin + NewListaPets[i].Level_Min;  levelmax = levelmax + NewListaPets[i].Level_Max; }
		}
		int[] Nieveles = new int[2];
		Nieveles[0] = levelmin/conta;
		Nieveles[1] = levelmax/conta;
		
		return Nieveles;
		
	}
	
	/// <summary>
	/// Sets the level, a possible color variant and the attacks on thisPet, then returns that same
	/// object. Range with int bounds never returns Level_max unless the two bounds are equal.
	/// </summary>
	public pet getWildPet(string tipozona, pet thisPet, int Level_min, int Level_max){
		
		// Explore VICIADILLO //				
		if(tipozona == "explore"){	
		
			int randonNumber = UnityEngine.Random.Range (Level_min, Level_max);
			// Explore pets lose a quarter of the level, truncated: 10 becomes 7 (10 - 2.5 = 7.5),
			// and the result is raised to at least 1.
			int randonNumberl = (int) (randonNumber-(randonNumber*0.25f));			
			
			if(randonNumberl<1) {randonNumberl = 1; }
			
			// PetShine //
			int NumRndPShine = UnityEngine.Random.Range (0, 100000);
			// Range(0,100000) gives 0 to 99999, so a setting of p yields p*1000 hits in 100000,
			// which is p percent: 2 means 2%.
			if(NumRndPShine < Configuration.PorcenatjeDePetsRarosExplore*1000){
				thisPet.DameUnColor();
			}								
			//Fin de PetsHine
						
			thisPet.SetLevelAndExpWild (randonNumberl, true);
			thisPet.setAttacksPetLevel(thisPet.level);
			return thisPet;			
		}
		
		
		// Fight VICIDILLO //
		else{
			
			// PetShine //
			int randonNumber = UnityEngine.Random.Range (Level_min, Level_max);
			int NumRndPShine = UnityEngine.Random.Range (0, 100000);
			// Uses the same scale with the fight setting; fight levels get no quarter reduction.
			if(NumRndPShine < Configuration.PorcenatjeDePetsRarosFight*1000){
				thisPet.DameUnColor();
			}								
			//Fin de PetsHine
						
			thisPet.SetLevelAndExpWild (randonNumber, true);
			thisPet.setAttacksPetLevel(thisPet.level);
			return thisPet;
		}
	}
		
		
		
		/// <summary>
		/// Comma-separated integer object ids, where an empty string means the zone has none. Every
		/// entry goes through int.Parse, so the list must hold only numbers.
		/// </summary>
		public string ObjetosZona=string.Empty;
		
		/// <summary>
		/// Picks one entry at random, so an id listed twice is twice as likely; returns -1 when the
		/// list is empty.
		/// </summary>
		public int DameObjetoDeZonaEnInt(){
		
			if(ObjetosZona!=string.Empty){
				string[] CSVPets;
				CSVPets = ObjetosZona.Split (","[0]);
				int RandomPosition = UnityEngine.Random.Range(0,CSVPets.Length);
				
				int idObj = int.Parse(CSVPets[RandomPosition]);
				
				return idObj;
			} else return -1;
			
		}		
		 
		/// <summary>
		/// Returns distinct ids in first-seen order, with the rest of the array zero: "3,5,3" gives
		/// [3,5,0] and an empty list gives [0]. ArrayContiene scans the zero-filled array, so an id
		/// of 0 counts as already present and is never added.
		/// </summary>
		public int[] DameArrayObjetosEnInt(){
			
			if(ObjetosZona!=string.Empty){
				string[] CSVPets;
				int[] Total;
				CSVPets = ObjetosZona.Split (","[0]);
				int Totales=0;
				
				Total = new int[CSVPets.Length];
				
				for(int i=0; i<CSVPets.Length; i++){
					
					if(!ArrayContiene(Total, int.Parse(CSVPets[i]))){
						Total[Totales] = int.Parse(CSVPets[i]);
						Totales++;
					}

				}
				Totales+=1;
				
				for(int i=Totales; i<CSVPets.Length; i++){
					Total[Totales] = 0;
					Totales++;
				}
				return Total;							
			}else {
				int[] Total;
				Total = new int[1];
				Total[0] = 0;
				return Total;
			}
						
		}
		
		/// <summary>
		/// Counts distinct nonzero ids with the same dedupe: "3,5,3" gives 2 and an empty list
		/// gives 0.
		/// </summary>
		public int DameNumerObjetosTotales(){
		
			if(ObjetosZona!=string.Empty){
				string[] CSVPets;
				int[] Total;
				CSVPets = ObjetosZona.Split (","[0]);
				int Totales=0;
				
				Total = new int[CSVPets.Length];
				
				for(int i=0; i<CSVPets.Length; i++){
					
					if(!ArrayContiene(Total, int.Parse(CSVPets[i]))){
						Total[Totales] = int.Parse(CSVPets[i]);
						Totales++;
					}

				}
				return Totales;	
								
			}
			return 0;
			
		}
		
		/// <summary>
		/// Linear scan over the whole array, including slots still holding zero.
		/// </summary>
		public static bool ArrayContiene(int[] NewArray, int Numero) 
		{
			for (int i=0; i< NewArray.Length; i++)
			{
				if (NewArray[i] == Numero)
				{
					return true;
				}
			}
			return false; // it was not there
		}
		
		
		//Creamos la funcion para obtener una pet pero de fighth
		public pet getPetZoneFight(int Id_Map=0){
			
			PetsZona[] NewZona = new PetsZona[50];
			PetsZona[] NewZonaFinalMap = new PetsZona[50];
			PetsZona[] NewZonaFinalMapNext = new PetsZona[50];
			PetsZona[] NewZonaFinalMapPerv = new PetsZona[50];
			for(int i=0; i<NewZona.Length;i++){ 
				NewZona[i] = new PetsZona();
				NewZonaFinalMapNext[i] = new PetsZona();
				NewZonaFinalMapPerv[i] = new PetsZona();
				NewZonaFinalMap[i] = new PetsZona();
			}
							
			NewZona = getPetsZone(Id_Map,"fight");
			
			Zona ZonaSiguiente = ZonesManager.Zonas[ZonesManager.getZonaFSiguiente(this.Id)];
			Zona ZonaAnterior = ZonesManager.Zonas[ZonesManager.getZonaFAnterior(this.Id)];
			
			string objetos = ZonesManager.Zonas[ZonesManager.getZonaFAnterior(this.Id)].ObjetosZona;
			string objetosZonaActual = this.ObjetosZona;
			string objetos2 = ZonesManager.Zonas[ZonesManager.getZonaFSiguiente(this.Id)].ObjetosZona;
			
			// Joins the object lists of the previous, current and next zone, adding a comma only
			// when both sides are non-empty: "1,2", "" and "5" give "1,2,5".
			string ObjetosMapa = objetos;
			
			if(ObjetosMapa!=string.Empty && objetosZonaActual!=string.Empty){ 
					ObjetosMapa = ObjetosMapa+","+objetosZonaActual;
				}else{
					ObjetosMapa+=objetosZonaActual;
				}
			
			if(ObjetosMapa!=string.Empty && objetos2!=string.Empty){ 
					ObjetosMapa = ObjetosMapa+","+objetos2;
				}else{
					ObjetosMapa+=objetos2;
				}
			
			Objeto ObjetoDelMapa = ObjectsManager.GetObject(7);
			int idObj = 42;
			
			// Keeps drawing random ids from the joined list until ObjectsManager returns an object
			// in the "Equipar" category. The body runs only if object 7 is not already in that
			// category.
			while(ObjetoDelMapa.Categoria!="Equipar"){
			
				string[] CSVPets;			
				CSVPets = ObjetosMapa.Split (","[0]);
				int RandomPosition = UnityEngine.Random.Range(0,CSVPets.Length);
			
				idObj = int.Parse(CSVPets[RandomPosition]);
				ObjetoDelMapa = ObjectsManager.GetObject(idObj);
			}
			
			int acumuladoOfZona = 0;
			
			NewZonaFinalMapNext = ZonaSiguiente.getPetsZone(Id_Map,"fight");
			NewZonaFinalMapPerv = ZonaAnterior.getPetsZone(Id_Map,"fight");
			
			// This zone's full weight total, which is the largest running total in its filtered
			// list.
			for(int i=0; i<NewZona.Length;i++){ 
				if(NewZona[i].id != 0)
				{
					if(NewZona[i].Acumulado > acumuladoOfZona ) acumuladoOfZona = NewZona[i].Acumulado;
				}
			}
			
			int acumuladoNxt = 0;
			int numpetsNxt = 0;
			for(int i=0; i<NewZonaFinalMapNext.Length;i++){ 
				if(NewZonaFinalMapNext[i].id != 0)
				{
					// Counts neighbor entries whose running total exceeds this zone's total. While
					// weights are positive the totals grow along the list, so the last one kept is
					// the neighbor's full total. A neighbor whose total is not larger counts 0 and
					// is never chosen.
					if(NewZonaFinalMapNext[i].Acumulado > acumuladoOfZona ){
						acumuladoNxt = NewZonaFinalMapNext[i].Acumulado;
						numpetsNxt++;
					}
				}
			}
			
			int acumuladoPrev = 0;
			int numpetsPrev = 0;
			for(int i=0; i<NewZonaFinalMapPerv.Length;i++){ 
				if(NewZonaFinalMapPerv[i].id != 0)
				{
					if(NewZonaFinalMapPerv[i].Acumulado > acumuladoOfZona ){
						acumuladoPrev = NewZonaFinalMapPerv[i].Acumulado;
						numpetsPrev++;
					}
				}
			}					
						
			// A draw of 0 keeps this zone. A 1 or 2 switches to the next or previous zone only if
			// that zone counted above 0, and otherwise falls back to this zone, so this zone is
			// used at least a third of the time.
			int rndAcumu = UnityEngine.Random.Range (0, 3);
			if(rndAcumu == 0)
			{
				NewZonaFinalMap = NewZona;
			}else if(rndAcumu == 1 && numpetsNxt!=0){
				NewZonaFinalMap = NewZonaFinalMapNext;
				acumuladoOfZona = acumuladoNxt;
			}else if(rndAcumu == 2 && numpetsPrev!=0){
				NewZonaFinalMap = NewZonaFinalMapPerv;
				acumuladoOfZona = acumuladoPrev;
			}else
			{
				NewZonaFinalMap = NewZona;
			}
			
			// Generamos un numero aleatorio entre 1 y el acumulado maximo //
			int rand = UnityEngine.Random.Range(1, acumuladoOfZona); //minimo no puede ser 0 por que si no en todas las zonas tendriamos el primer pet de la BD
		
			// Same first-running-total pick as getPetZone, over the chosen list, with only the
			// species-minimum level clamp.
			for(int i=0; i<NewZonaFinalMap.Length;i++){ 
				if(rand <= NewZonaFinalMap[i].Acumulado)
				{
					
					
					int levelMin = NewZonaFinalMap[i].Level_Min;
					int levelMax = NewZonaFinalMap[i].Level_Max;
				
					if(levelMin<NewZonaFinalMap[i].Pet.getMinPetLevel()) levelMin = NewZonaFinalMap[i].Pet.getMinPetLevel();
					if(levelMax<NewZonaFinalMap[i].Pet.getMinPetLevel()) levelMax = NewZonaFinalMap[i].Pet.getMinPetLevel();
				
					pet newPet = new pet();
				
					newPet = getWildPet("fight",PetsManager.CopiaMascota(NewZonaFinalMap[i].Pet), levelMin, levelMax);
					
					// Attaches the object chosen above before returning; the method returns null
					// if no entry matched.
					newPet.AddObjectPet(ObjectsManager.GetObject(idObj));
					
					return newPet;
				}
			}
			return null;
		}

}
