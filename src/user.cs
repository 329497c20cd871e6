/*
 * Holds one side's game state: 1000 pet slots and a set of item slots, where an id of 0 marks an
 * empty slot, plus battle counters, money, tokens and a seen flag per species. The first six pet
 * slots act as the team for the alive checks, the healing check and the multiplayer export. In
 * battle, getRandPet and getRandEnemyPet choose between currentpet and currentpet2 according to
 * BattleManager.tipozona, and changePet drives BattleManager through the switch. Saving turns
 * pets, items and flags into '#'-separated records of ',' fields with '@'-joined attack ids and
 * writes them to PlayerPrefs, and LoadDataGamePrefs reads the same keys back through loadData.
 */
using UnityEngine;

public class User{
	//Numero de pet máximo Array.
	static int MaximoPets= 1000;	
	/// <summary>
	/// A slot whose id_pet is 0 counts as empty; the constructor fills every slot with a fresh pet,
	/// so the lookups below read id_pet without null checks.
	/// </summary>
	public pet[] Pets = new pet[MaximoPets];
	/// <summary>
	/// An Id of 0 marks an empty item slot, and RestarObject keeps the used slots packed at the
	/// front when a count runs out.
	/// </summary>
	public Objeto[] Objetos = new Objeto[Configuration.CantidadMaximaObjectos];
	public int victorias;
	public int combates;
	public int VictoriasMultiJugador;
	
	/// <summary>
	/// Slot indexes of the active pets; currentpet2 starts at -1, which getIaPet tests on the
	/// opponent to mean there is no second pet.
	/// </summary>
	public int currentpet;
	public int currentpet2;
	public bool isEnemy;
	public int dinero;
	public bool servidor;
	public int Fichas;
	public string CadenaPersonaje;
	public string Nombre;	
	public int NumeroPetsMultiPlayer;
	public string identificador_mutiplayer;
	
	/// <summary>
	/// Sized from PetsTotales (161), which is declared below but already set, because static
	/// initializers run before any instance is built.
	/// </summary>
	public bool[] BiblioPets = new bool[PetsTotales];
	public static int PetsTotales=161;
	
	public User(){
		for (int i=0;i<Pets.Length;i++){
			Pets[i] = new pet();
		}
		for (int i=0;i<Objetos.Length;i++){
			Objetos[i]= new Objeto();
		}
		currentpet = 0;
		currentpet2 = -1;
		victorias = 0;
		combates = 0;	
		dinero = 0;
		servidor = false;
	}
	
	/// <summary>
	/// Covers all slots, empty ones included: PS goes back to TOTAL_PS, and pp refills only on
	/// attack entries that exist and have a non-zero id.
	/// </summary>
	public void CurateAllPets() {
		for (int i=0;i<Pets.Length;i++){
			Pets[i].PS = Pets[i].TOTAL_PS;	
			for (int j=0;j<Pets[i].attacks.Length;j++){
				if((Pets[i].attacks[j]!=null)&&(Pets[i].attacks[j].id!=0)){
					Pets[i].attacks[j].pp=Pets[i].attacks[j].maxpp;		
				}
			}
		}	
	}
	
	/// <summary>
	/// Returns true as soon as one of the first six pets has lost PS or pp. The PS test sits inside
	/// the attack loop, so it runs only for a pet with at least one real attack past index 0.
	/// </summary>
	public bool EstadoAtakesPets() {
		for (int i=0;i<Pets.Length;i++){
			if(i<6){
				for (int j=0;j<Pets[i].attacks.Length;j++){
					if((Pets[i].attacks[j]!=null)&&(Pets[i].attacks[j].id!=0)&& (j>0)){ //No tenemos en cuenta la posición inicial que es un ataque base
						if(Pets[i].PS < Pets[i].TOTAL_PS) return true;
						if(Pets[i].attacks[j].pp < Pets[i].attacks[j].maxpp) return true;
					}
				}	
			}else break;
		}
		return false;	
	}
	
	/// <summary>
	/// Uses the first slot with id_pet 0 and marks the species as seen. With slots 0 to 2 in use,
	/// the pet lands in slot 3 and 3 is returned; -1 means every slot is taken and nothing was
	/// stored.
	/// </summary>
	public int addPet(pet newpet){		
		//Compramos si tenemos espacio libre o no.
		for (int i=0;i<Pets.Length;i++){			
			if(Pets[i].id_pet==0){
				Pets[i] = newpet;
				ActivarPetBiblio(newpet.id_pet);
				return i;
			}			
		}
		return -1;		
	}
	
	
	/// <summary>
	/// Shifts each later slot down one by copying with PetsManager.CopiaMascota, and the last slot
	/// ends empty. Removing slot 1 from pets in slots 0 to 3 leaves them in slots 0 to 2, in the
	/// same order.
	/// </summary>
	public void RemovePet(int id_in_array){
		Pets[id_in_array]=new pet();
		for (int i=0;i<Pets.Length-1;i++){			
			if (i>=id_in_array){
				Pets[i]=PetsManager.CopiaMascota(Pets[i+1]);
			}
			Pets[Pets.Length-1]=new pet();
		}
	}
	
	/// <summary>
	/// Where BattleManager.tipozona is "fight", getIaPet scores the choice; anywhere else it is a
	/// coin flip.
	/// </summary>
	public int getRandPet(){
		int val=0;
		if(BattleManager.tipozona=="fight"){
			val=getIaPet();
		}else{
			val=getRandomPet();
		}
		return val;

	}
	
	public int getRandomPet(){		
		// The int overload of Random.Range excludes its maximum, so val runs from 0 to 999 and
		// each branch gets half the draws; while currentpet2 is -1, half the draws return -1.
		int val=Random.Range(0,1000);	
		int petNum=0;
		if(val<500)
		{
			petNum=currentpet;
		}
		else
		{
			petNum=currentpet2;
		}
		return petNum;		
	}

	/// <summary>
	/// Each active slot is scored into valores at that slot's own index, so both current slots must
	/// be below 6; the best-scoring index is returned.
	/// </summary>
	public int getIaPet(){
		float[] valores =new float[6];
		int val=0;

		User player1 = BattleManager.usuario;
		//El heroe

		for (int i=0;i<2;i++){
			int posPet=0;
			if(i==0){
				posPet=currentpet;
			}else if(i==1){
				posPet=currentpet2;
			}
			if((Pets[posPet]!=null)&&(Pets[posPet].id_pet!=0))
			{
				// The score is 1 plus 0.02 per point of level and stats, plus type effects against
				// the hero's active pets, plus a random 0.5 to 1. A level 10 pet with PS 50, AT,
				// DF and VE at 20 and no EXP stats starts at 1 + 0.02 × 120 = 3.4.
				valores[posPet]=1+Pets[posPet].level*0.02f;
				valores[posPet]+=Pets[posPet].PS*0.02f;
				valores[posPet]+=Pets[posPet].AT*0.02f;
				valores[posPet]+=Pets[posPet].DF*0.02f;
				valores[posPet]+=Pets[posPet].VE*0.02f;
				valores[posPet]+=Pets[posPet].AT_EXP*0.02f;
				valores[posPet]+=Pets[posPet].DF_EXP*0.02f;

				valores[posPet]+=pet.effecttype(Pets[posPet].type1, player1.Pets[player1.currentpet].type1);
				valores[posPet]+=pet.effecttype(Pets[posPet].type1, player1.Pets[player1.currentpet].type2);
				valores[posPet]+=pet.effecttype(Pets[posPet].type2, player1.Pets[player1.currentpet].type2);
				valores[posPet]+=pet.effecttype(Pets[posPet].type2, player1.Pets[player1.currentpet].type2);

				// Type terms against the hero's second pet are added only when currentpet2 is not
				// -1.
				if(player1.currentpet2!=-1){
					valores[posPet]+=pet.effecttype(Pets[posPet].type1, player1.Pets[player1.currentpet2].type1);
					valores[posPet]+=pet.effecttype(Pets[posPet].type1, player1.Pets[player1.currentpet2].type2);
					valores[posPet]+=pet.effecttype(Pets[posPet].type2, player1.Pets[player1.currentpet2].type2);
					valores[posPet]+=pet.effecttype(Pets[posPet].type2, player1.Pets[player1.currentpet2].type2);
				}
				 
				valores[posPet]+=Random.Range(0.5f,1);

				
			}
			
		}
		float maxpotential=0;
		for (int i=0;i<valores.Length;i++){
			// Because the test is >=, a later index wins a tie, and slots that were never scored
			// stay at 0 and still take part.
			if(valores[i]>=maxpotential){
				maxpotential=valores[i];
				val=i;
			}
		}
		return val;
	}


	public int getRandEnemyPet(){
		int val=0;		
		if(BattleManager.tipozona=="fight"){
			val=getIaEnemyPet();
		}else{
			val=getRandomEnemyPet();
		}	
		return val;
	}
	
	public int getRandomEnemyPet(){	
		Debug.Log("getRandomEnemyPet");
		int val=Random.Range(0,1000);	
		int petNum=0;
		if(val<500)
		{
			petNum=currentpet;
		}
		else
		{
			petNum=currentpet2;
		}
		return petNum;		
	}
	
	public int getIaEnemyPet(){
		Debug.Log("getIaEnemyPet");
		// Two entries indexed by slot number, so both current slots must be 0 or 1 here.
		float[] valores =new float[2];
		for(int i=0;i<valores.Length;i++){
			valores[i]=-99999.9f;
		}
		
		int val=0;
		pet Pheroe=BattleManager.usuario.Pets[BattleManager.PetQueLucha1];		
		
		int posPet=0;
		//El heroe
		
		for (int i=0;i<2;i++){
			if(i==0){
				posPet=currentpet;
			}else if(i==1){
				posPet=currentpet2;
			}
			if((Pets[posPet]!=null)&&(Pets[posPet].id_pet!=0))
			{
				// Each term is 0.2 times this pet's lead over the hero's fighting pet: being 2
				// levels higher adds 0.4, and 5 less AT subtracts 1.0. Type effects and a random
				// bonus of 0.5 to 1 follow.
				valores[posPet]=(Pets[posPet].level - Pheroe.level)*0.2f;
				
				valores[posPet]+=(Pets[posPet].PS-Pheroe.PS)*0.2f;
				valores[posPet]+=(Pets[posPet].AT-Pheroe.AT)*0.2f;
				valores[posPet]+=(Pets[posPet].DF-Pheroe.DF)*0.2f;
				valores[posPet]+=(Pets[posPet].VE-Pheroe.VE)*0.2f;
				valores[posPet]+=(Pets[posPet].AT_EXP-Pheroe.AT_EXP)*0.2f;
				valores[posPet]+=(Pets[posPet].DF_EXP-Pheroe.DF_EXP)*0.2f;
				
				valores[posPet]+=pet.effecttype(Pheroe.type1, Pets[posPet].type1);
				valores[posPet]+=pet.effecttype(Pheroe.type1,Pets[posPet].type2);
				valores[posPet]+=pet.effecttype(Pheroe.type2,Pets[posPet].type2);
				valores[posPet]+=pet.effecttype(Pheroe.type2,Pets[posPet].type2);
				
				valores[posPet]+=Random.Range(0.5f,1);			
				
			}
		}
		// Because maxpotential starts at 0, a negative score never wins; if both scores are
		// negative, val stays 0.
		float maxpotential=0;
		for (int i=0;i<valores.Length;i++){
			if(valores[i]>=maxpotential){
				maxpotential=valores[i];
				val=i;
			}
		}
		
		return val;
	}
	
	
	/// <summary>
	/// Parses the first record, then shifts every slot up one, working from the end backwards so
	/// that each pet is copied before it is overwritten. The pet in the last slot is dropped, and a
	/// copy of the new pet goes into slot 0.
	/// </summary>
	public void InsertFirstPetRobado(string MascotaString){	
		
		pet PetRobado=User.GetPetWithString(MascotaString);
		
		for (int i=Pets.Length-2;i>=0;i--){			
			Pets[i+1]=PetsManager.CopiaMascota(Pets[i]);		
		}
		Pets[0]=PetsManager.CopiaMascota(PetRobado);		
	}
	
	/// <summary>
	/// Id indexes BiblioPets directly, so it must be 0 to 160 or the write throws
	/// IndexOutOfRangeException.
	/// </summary>
	public void ActivarPetBiblio(int Id){
		BiblioPets[Id]=true;
	}
	
	/// <summary>
	/// Matches by species id only; an Expet with id_pet 0 matches any empty slot.
	/// </summary>
	public bool TengoPet(pet Expet){
		for (int i=0;i<Pets.Length;i++){			
			if(Pets[i].id_pet==Expet.id_pet){
				return true;
			}			
		}
		return false;
	}
	
	public pet getCurrentPet(){
		return Pets[currentpet];
	}
	
	/// <summary>
	/// Expects a living pet among the first six slots, since a -1 from getNextVivo goes straight to
	/// changePet as an array index.
	/// </summary>
	public void changeNexPet(){
		int val = getNextVivo();
		changePet(val);
	}
	//Devuelve la posición de la pet buscada. Si no la tiene, devuelve -1
	public int PosPetEquip (int IdPet){
		//Atención que como ordenamos las mascotas, muchas veces tenemos de mayor a menor cuales tenemos equipadas
		for (int i=Pets.Length-1;i>=0;i--){			
			// Scanning from the top, the highest slot holding that species is returned when
			// several slots hold it.
			if((Pets[i].id_pet!=0)&&(IdPet==Pets[i].id_pet)){
				return i;
			}			
		}	
		return -1;
	}
	
	/// <summary>
	/// Sets the active slot, logs it, calls wait(1.5f) and luchar(-1), then redraws the enemy side
	/// (2) or the player side (1); only the player's pet is flagged to gain experience.
	/// </summary>
	public void changePet(int array_id){
		string esperar="luchando";
		currentpet=array_id;
		BattleManager.sethistory(IdiomaManager.GetText("Nuevo")+" "+Pets[array_id].Name+" "+IdiomaManager.GetText("Nivel")+" "+Pets[array_id].level+" "+IdiomaManager.GetText("EnBatalla"));
		BattleManager.wait(1.5f,esperar);
		BattleManager.luchar(-1);
		if(isEnemy) {
			BattleManager.prevdrawscene(2);
			BattleManager.drawscenewho(2);
		}
		else{
			BattleManager.prevdrawscene(1);
			BattleManager.drawscenewho(1);
			Pets[array_id].GanaExperiencia=true;
		}
		string texto = IdiomaManager.GetText("EntraNuevoPet");
		// The localized text carries #PetName# and #PetLevel# placeholders, which are replaced
		// with this pet's name and level.
		texto=texto.Replace("#PetName#",Pets[array_id].Name);
		texto=texto.Replace("#PetLevel#",Pets[array_id].level+string.Empty);
		BattleManager.setbuttons();

		BattleManager.sethistory(texto);
		Debug.Log("ESTADO5"+BattleManager.estado);
		
	}
	
	public int getPetNumber(){
		return Pets.Length;
	}
	
	/// <summary>
	/// Counts only slots 0 to 5. PS is rounded first, so a value that rounds to 0 counts as
	/// fainted.
	/// </summary>
	public int getPetNumberVivos() {
		int vivos = 0;
		for (int i=0;i<Pets.Length;i++){
			if(i<6){
				if(Mathf.Round(Pets[i].PS)>=1)
					vivos++;
			}else break;
		}
		return vivos;
	}

	//Modificamos esta función para volver a ordenar las mascotas y así debido a que se busca el primero vivo
	//siempre los números mayores están muertos
	public int getNextVivo() {
		for (int i=0;i<Pets.Length;i++){
			if(i<6){
				if(Mathf.Round(Pets[i].PS)>0)
					return i;
			}
			else break;
		}
		return -1;
	}
	
	/// <summary>
	/// A slot counts only when it has a non-zero Id equal to object_id and a Quantity above 0, so a
	/// slot whose count reached 0 reads as not held.
	/// </summary>
	public bool TieneObjeto(int object_id){
		for (int i=0;i<Objetos.Length;i++){
			if((Objetos[i].Id!=0)&&(Objetos[i].Id==object_id)&&(Objetos[i].Quantity>0))
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Gives the first matching slot index, or -1, which is the index form that usar_objeto and
	/// RestarObject take.
	/// </summary>
	public int TieneObjetoDameID(int object_id){
		Debug.Log("TIENE OBJETO"+object_id);
		for (int i=0;i<Objetos.Length;i++){
			if((Objetos[i].Id!=0)&&(Objetos[i].Id==object_id)&&(Objetos[i].Quantity>0))
			{
				return i;
			}
		}
		Debug.Log("FINAL");
		return -1;
	}	
	
	//#### AFINIDAD 
	public void RestarAfinidades( float TiempoInicial,float TiempoFinal){
		// A start time of 0 is treated as having no earlier timestamp, and nothing is deducted.
		if(TiempoInicial!=0)
		{
			float TiempoTranscurido=TiempoFinal-TiempoInicial;

			if (TiempoTranscurido>Configuration.TiempoMinimoAfinidad) {
				// Only the time beyond Configuration.TiempoMinimoAfinidad counts. With a minimum
				// of 24, 30 elapsed and a rate of 2, each held pet loses 12 Afinidad, stopping at
				// 0.
				int cuanto =(int)Mathf.Round((TiempoTranscurido-Configuration.TiempoMinimoAfinidad) * Configuration.CuantoBajamosPorHoraAlSegundoDia);	
				//Recorremos nuestro array de mascotas.
				
				for (int i=0;i<Pets.Length;i++){
					if(Pets[i].id_pet!=0){
						Pets[i].Afinidad-=cuanto;					
						if(Pets[i].Afinidad<0){
							Pets[i].Afinidad=0;
						}
					}
				}
			}
		}
	}
	


	/// <summary>
	/// Searches UsersManager.getPlayer()'s pets, not this instance's; TienePetDameId does the same
	/// through UsersManager.Player.
	/// </summary>
	public bool TienePet(int Pet_id){
		for (int i=0;i<UsersManager.getPlayer().Pets.Length;i++){
			if((UsersManager.getPlayer().Pets[i].id_pet!=0)&&(UsersManager.getPlayer().Pets[i].id_pet==Pet_id)){
				return true;
			}
		}
		return false;
	}
	
	public int TienePetDameId(int Pet_id){
		for (int i=0;i<UsersManager.Player.Pets.Length;i++){
			if((UsersManager.Player.Pets[i].id_pet!=0)&&(UsersManager.Player.Pets[i].id_pet==Pet_id)){
				return i;
			}
		}
		return -1;
	}
	
	/// <summary>
	/// pet_id and object_id are slot indexes. The item is spent before its effect is checked, so a
	/// CureState item whose Caracter2 differs from the pet's stat cures nothing. Caracter2 must
	/// parse as an int for CureState and GetPS. When the count reaches 0 the slot stays in place.
	/// </summary>
	public void usar_objeto(int pet_id, int object_id){
		if(Objetos[object_id].Quantity>0){
			Objetos[object_id].Quantity--;
			if(Objetos[object_id].Caracter1=="CureState")
			{
				if(Pets[pet_id].stat==System.Int32.Parse(Objetos[object_id].Caracter2))
					Pets[pet_id].setCurado();
			}
			else if(Objetos[object_id].Caracter1=="Revive"){
				Pets[pet_id].Revive();
			}
			else if(Objetos[object_id].Caracter1=="GetPS"){
				Pets[pet_id].sumarPS(System.Int32.Parse(Objetos[object_id].Caracter2));
			}
			else if(Objetos[object_id].Caracter1=="CureAll"){
				Pets[pet_id].CureAll();
			}
		}
	}
	
	/// <summary>
	/// Each held pet becomes a '#'-separated record of 24 ',' fields: id, level, name, PS, AT, DF,
	/// VE, AT_EXP, DF_EXP, exp, six gen stats, TOTAL_PS, victorias, combates, Sexo, item id, attack
	/// ids, Afinidad and ColorCazado. This is the order loadData and GetPetWithString read.
	/// </summary>
	public string GenerateMascotasString() {
		string res = string.Empty;
		for (int i=0;i<Pets.Length;i++){
			if(Pets[i].id_pet!=0){
				if(i>0) res+="#";
				string IdObjeto=string.Empty;
				IdObjeto=Pets[i].ObjetoPet.Id.ToString();
				res+=Pets[i].id_pet.ToString()+","+Pets[i].level.ToString()+"," +Pets[i].Name.ToString()+","+ Pets[i].PS.ToString()+","
					 +Pets[i].AT.ToString()+","+ Pets[i].DF.ToString()+","+ Pets[i].VE.ToString()+","
					 +Pets[i].AT_EXP.ToString()+","+Pets[i].DF_EXP.ToString()+","+Pets[i].exp.ToString()+","
					 +Pets[i].genPS.ToString()+","+Pets[i].genAT.ToString()+","+Pets[i].genDF.ToString()+","+Pets[i].genVE.ToString()+","
					 +Pets[i].genAT_EXP.ToString()+","+Pets[i].genDF_EXP.ToString()+","+Pets[i].TOTAL_PS.ToString()+","+
						Pets[i].victorias.ToString()+","+Pets[i].combates.ToString()+","+Pets[i].Sexo.ToString()+","+
						IdObjeto+",";
				
				// Null attack entries and entries with id 0 are left out, so the field lists only
				// real attacks.
				for (int j=0;j<Pets[i].attacks.Length;j++){
					if(Pets[i].attacks[j]!=null)
						if((Pets[i].attacks[j].id!=0)){
							if(j>0) res+="@";
							res+=Pets[i].attacks[j].id;
						}
				}
				
				//#### AFINIDAD se utilizará el ultimo current pet2 para guardar la afinidad
				res+=","+Pets[i].Afinidad.ToString();
				
				res+=","+Pets[i].ColorCazado.ToString();
			}	
		}
		return res;
	}
	
	/// <summary>
	/// Writes only slot 0, as a single record in the same 24-field layout that GetPetWithString
	/// reads; an empty slot 0 gives an empty string.
	/// </summary>
	public string GenerateMascotasStringRobado() {
		string res = string.Empty;
		int i=0;
		if(Pets[i].id_pet!=0){
			if(i>0) res+="#";
			string IdObjeto=string.Empty;
			IdObjeto=Pets[i].ObjetoPet.Id.ToString();
			res+=Pets[i].id_pet.ToString()+","+Pets[i].level.ToString()+"," +Pets[i].Name.ToString()+","+ Pets[i].PS.ToString()+","
				 +Pets[i].AT.ToString()+","+ Pets[i].DF.ToString()+","+ Pets[i].VE.ToString()+","
				 +Pets[i].AT_EXP.ToString()+","+Pets[i].DF_EXP.ToString()+","+Pets[i].exp.ToString()+","
				 +Pets[i].genPS.ToString()+","+Pets[i].genAT.ToString()+","+Pets[i].genDF.ToString()+","+Pets[i].genVE.ToString()+","
				 +Pets[i].genAT_EXP.ToString()+","+Pets[i].genDF_EXP.ToString()+","+Pets[i].TOTAL_PS.ToString()+","+
					Pets[i].victorias.ToString()+","+Pets[i].combates.ToString()+","+Pets[i].Sexo.ToString()+","+
					IdObjeto+",";
			
			for (int j=0;j<Pets[i].attacks.Length;j++){
				if((Pets[i].attacks[j].id!=0)){
					if(j>0) res+="@";
					res+=Pets[i].attacks[j].id;
				}
			}
			
			//#### AFINIDAD se utilizará el ultimo current pet2 para guardar la afinidad
			res+=","+Pets[i].Afinidad.ToString();
			
			res+=","+Pets[i].ColorCazado.ToString();
		}	
		
		
		return res;
	}
	
	
	
	//// <summary>
	/// Gets the pet with string.
	/// Mascota: PS->Level->PS->AT->DF->VE.. etc,Array Accions PETS
	/// </summary>
	/// <returns>
	/// The pet with string.
	/// </returns>
	/// <param name='MascotaString'>
	/// Mascota string.
	/// </param>
	public static pet GetPetWithString(string MascotaString) {
		if(MascotaString!=string.Empty){
		string[] Array_pets = MascotaString.Split("#"[0]);
		for(int j=0;j<Array_pets.Length;j++){
			string[] vars = Array_pets[j].Split(","[0]);
			int id_pet=int.Parse(vars[0]);
			int level=int.Parse(vars[1]);
			string name=vars[2];
			Debug.Log("**** Name "+vars[2]);
			int ps=int.Parse(vars[3]);
			int at=int.Parse(vars[4]);
			int de=int.Parse(vars[5]);
			int ve=int.Parse(vars[6]);
			int at_ex=int.Parse(vars[7]);
			int de_ex=int.Parse(vars[8]);
			int ps_exp=int.Parse(vars[9]);
			int genps=int.Parse(vars[10]);
			int genat=int.Parse(vars[11]);
			int genDf=int.Parse(vars[12]);
			int genve=int.Parse(vars[13]);
			int gent_exp=int.Parse(vars[14]);
			int genf_exp=int.Parse(vars[15]);
			int tps=int.Parse(vars[16]);
			Debug.Log("**** victorias "+vars[17]);
			Debug.Log("**** combates "+vars[18]);
			int victorias=int.Parse(vars[17]);
			int combates=int.Parse(vars[18]);
			int Sexo=int.Parse(vars[19]);
			
			
			
			int Id_Objeto=int.Parse(vars[20]);
			Debug.Log("************* RECAGRGANDO MascotaString OBJETO:"+Id_Objeto);
			Objeto Objeto_Pet= new Objeto();
			// An item id of 0 or below keeps the new empty Objeto instead of doing a lookup.
			if(Id_Objeto>0){
				Objeto_Pet=ObjectsManager.GetObject(Id_Objeto);
			}
			Debug.Log("**** Sexo "+Sexo);
			string ataches = vars[21];
			Debug.Log("**** Ataques "+ataches);
			int Afinidad=0;
			// Fields 22 and 23 are read in every case, so a record needs all 24 fields; a negative
			// Afinidad is raised to 0.
			if(vars.Length>21){
				Afinidad=int.Parse(vars[22]);
				Debug.Log("**** AFINIDAD "+Afinidad);
				if(Afinidad<0){
					Afinidad=0;
				}
			}
			
			int ColorCazado=int.Parse(vars[23]);
				
			
			pet tmp= new pet();
						

			
			// The template from PetsManager.DameMascota replaces the new pet, and the saved values
			// overwrite its fields before SetLevel runs.
			tmp=PetsManager.DameMascota(id_pet);
			tmp.Name=name;
			tmp.PS=ps;
			tmp.TOTAL_PS=tps;
			tmp.AT=at;
			tmp.DF=de;
			tmp.VE=ve;
			tmp.AT_EXP=at_ex;
			tmp.DF_EXP=de_ex;
			tmp.exp=ps_exp;
			tmp.genPS=genps;
			tmp.genAT=genat;
			tmp.genDF=genDf;
			tmp.genVE=genve;
			tmp.genAT_EXP=gent_exp;
			tmp.genDF_EXP=genf_exp;
			tmp.Afinidad=Afinidad;
			tmp.SetLevel(level);
			string[] attacks = ataches.Split("@"[0]); 
			Debug.Log("CORTAR 3"+attacks);
			// Each '@'-separated id is added at its own position, so the first id goes to attack
			// slot 0.
			for (int i=0;i<attacks.Length;i++){
				tmp.addAttack(int.Parse(attacks[i]),i);
			}
			//Cargamos esto aparte de lo anterior
			tmp.victorias=victorias;
			tmp.combates=combates;
			tmp.Sexo=Sexo;
			tmp.ObjetoPet= Objeto_Pet;
			tmp.ColorCazado=ColorCazado;
			return tmp;
		}
		}
		return new pet();
	}
	
		

	
	
	/// <summary>
	/// There is no lower bound, so a Value above dinero leaves a negative balance; RestarDiamantes
	/// treats Fichas the same way.
	/// </summary>
	public void RestarDinero(int Value){			
		dinero-=Value;		
	}
	
	public void RestarDiamantes(int Value){			
		Fichas-=Value;		
	}


	
	/// <summary>
	/// Uses a different layout for slots 0 to 5: id, level, name, TOTAL_PS, PS, AT, DF, VE, AT_EXP,
	/// DF_EXP, Afinidad, victorias, combates, Sexo, item id and ColorCazado, then five '@'-joined
	/// attack ids with zeros included. Each pet therefore needs five attack entries.
	/// </summary>
	public string GenerateMascotasStringMultiplayer() {
		string res = string.Empty;
		for (int i=0;i<Pets.Length;i++){
			if((i<6)&&(Pets[i].id_pet!=0)){				
				if(i>0) res+="#";
				string IdObjeto=string.Empty;
				IdObjeto=Pets[i].ObjetoPet.Id.ToString();
				res+=Pets[i].id_pet.ToString()+","+Pets[i].level.ToString()+"," +Pets[i].Name.ToString()+","+Pets[i].TOTAL_PS.ToString()+","+ Pets[i].PS.ToString()+","+
					Pets[i].AT.ToString()+","+ Pets[i].DF.ToString()+","+ Pets[i].VE.ToString()+","+	Pets[i].AT_EXP.ToString()+","+Pets[i].DF_EXP.ToString()+
								","+Pets[i].Afinidad.ToString()+","+Pets[i].victorias.ToString()+","+Pets[i].combates.ToString()+","+Pets[i].Sexo.ToString()+","+IdObjeto;
				
				res+=","+Pets[i].ColorCazado.ToString()+",";
				for (int j=0;j<5;j++){
					if(j>0) res+="@";
					res+=Pets[i].attacks[j].id;							
				}								
			}	
		}		
		return res;
	}
	
	/// <summary>
	/// The player's part of "SoyTuEnemigo", as BattleManager.LoadDataNormal reads it into Player2:
	/// victorias,combates,dinero,Fichas,pets,look,name.
	/// </summary>
	public string GenerateUsuarioStringMultiplayer() {
		string res = string.Empty;						
		// The pets field is getnumberDistincPets, the count of distinct species rather than of
		// pets held.
		res+=victorias+","+combates+","+dinero+","+Fichas+","+getnumberDistincPets()+","+PersonajesManager.CargarPersonaje()+","+Nombre;
		return res;
	}
	
	
	//// <summary>
	/// Generates the objetos string y la ruta a guardar -> ObjetosTerapets.
	/// Obj ID,Cantidad,
	/// </summary>
	/// <returns>
	/// Cadena
	/// </returns>
	public string GenerateObjetosString() {
		string res = string.Empty;
		for (int i=0;i<Objetos.Length;i++){
			if(Objetos[i].Id!=0){
				if(i>0) res+="#";			
				res+=Objetos[i].Id.ToString()+","+Objetos[i].Quantity.ToString();			
			}	
		}
		return res;
	}
	
	
	/// <summary>
	/// One '1' or '0' per BiblioPets entry, in index order.
	/// </summary>
	public string GenerateBibliotecaString() {
		string res=string.Empty;
		for (int i=0;i<BiblioPets.Length;i++){
					if(BiblioPets[i]==true){
						res+="1";					
					}else{
						res+="0";
					}
		}
		return res;
	}
	
	
		
		
	//// <summary>
	/// Saves the data con PlayerPrefs.
	/// </summary>
	public void SaveDataGamePrefs() {	
		PlayerPrefs.SetInt("victoriasTerapets",victorias);	
		PlayerPrefs.SetInt("combatesTerapets",combates);	
		PlayerPrefs.SetInt(Configuration.KeyUserVictoriasMultiJugador,VictoriasMultiJugador);
		PlayerPrefs.SetInt("dineroTerapets",dinero);	
		PlayerPrefs.SetInt("fichasTerapets",Fichas);
		PlayerPrefs.SetString("MascotasTerapets",GenerateMascotasString());
		PlayerPrefs.SetString("ObjetosTerapets",GenerateObjetosString());
		PlayerPrefs.SetString("BibliotecaTerapets",GenerateBibliotecaString());
		
		
		
		//#### AFINIDAD GUARDAMOS EL ULTIMO CAMPO GUARDAMOS EL TIEMPO DEL JUEGO
		float TiempoGuardado=System.DateTime.Now.Hour + (System.DateTime.Now.DayOfYear *24f)+(float.Parse(System.DateTime.Now.Year.ToString().Substring(2,2))*365f*24f);
		// The stored value is an hour count: the hour, plus the day of the year × 24, plus the
		// year's last two digits × 365 × 24. Hour 10 on day 40 adds 970 to the year part.
		PlayerPrefs.SetString("FechaAfinidadTerapetsenHORAS",TiempoGuardado.ToString());
	}
	
	
	/// <summary>
	/// Re-applies SetLevel at the current level for slots 0 to 6 of UsersManager.Player, not of
	/// this instance.
	/// </summary>
	public void RestaurarStatsPets(){
		
		for (int i=0;i<UsersManager.Player.Pets.Length;i++){			
			if((i<7)&&(UsersManager.Player.Pets[i].id_pet!=0)){
				UsersManager.Player.Pets[i].SetLevel(UsersManager.Player.Pets[i].level );
			}
		}
	}
	
	//// <summary>
	/// Loads the data.
	/// Mascotas, Objetos, Biblioteca (String).
	/// </summary>
	/// <param name='MascotaString'>
	/// Cadena Mascotas
	/// </param>
	/// <param name='ObjetoString'>
	/// Cadena Objetos
	/// </param>
	/// <param name='BibliotecaString'>
	/// Cadena Biblioteca
	/// </param>
	public void loadData(string MascotaString,string ObjetoString,string BibliotecaString) {
		// Record j goes to slot j, so loaded pets sit packed from slot 0 in saved order; slots
		// past the last record keep what they held. Items below are loaded the same way.
		if(MascotaString!=string.Empty){
		string[] Array_pets = MascotaString.Split("#"[0]);
		for(int j=0;j<Array_pets.Length;j++){
			string[] vars = Array_pets[j].Split(","[0]);
			int id_pet=int.Parse(vars[0]);
			int level=int.Parse(vars[1]);
			string name=vars[2];
			int ps=int.Parse(vars[3]);
			int at=int.Parse(vars[4]);
			int de=int.Parse(vars[5]);
			int ve=int.Parse(vars[6]);
			int at_ex=int.Parse(vars[7]);
			int de_ex=int.Parse(vars[8]);
			int ps_exp=int.Parse(vars[9]);
			int genps=int.Parse(vars[10]);
			int genat=int.Parse(vars[11]);
			int genDf=int.Parse(vars[12]);
			int genve=int.Parse(vars[13]);
			int gent_exp=int.Parse(vars[14]);
			int genf_exp=int.Parse(vars[15]);
			int tps=int.Parse(vars[16]);
			int victorias=int.Parse(vars[17]);
			int combates=int.Parse(vars[18]);
			int Sexo=int.Parse(vars[19]);
			
			int Id_Objeto=int.Parse(vars[20]);
			Objeto Objeto_Pet= new Objeto();
			if(Id_Objeto>0){
				Objeto_Pet=ObjectsManager.GetObject(Id_Objeto);
			}
			
			string ataches = vars[21];
			int Afinidad=0;
			if(vars.Length>21){
				Afinidad=int.Parse(vars[22]);
				if(Afinidad<0){
					Afinidad=0;
				}
			}
			
			int ColorCazado=int.Parse(vars[23]);
				
			pet tmp= new pet();
			tmp=PetsManager.DameMascota(id_pet);
			tmp.Name=name;
			tmp.PS=ps;
			tmp.AT=at;
			tmp.TOTAL_PS=tps;
			tmp.DF=de;
			tmp.VE=ve;
			tmp.AT_EXP=at_ex;
			tmp.DF_EXP=de_ex;
			tmp.exp=ps_exp;
			tmp.genPS=genps;
			tmp.genAT=genat;
			tmp.genDF=genDf;
			tmp.genVE=genve;
			tmp.genAT_EXP=gent_exp;
			tmp.genDF_EXP=genf_exp;
			tmp.Afinidad=Afinidad;
			tmp.SetLevel(level);
			
			
			string[] attacks = ataches.Split("@"[0]); 
			for (int i=0;i<attacks.Length;i++){
				tmp.addAttack(int.Parse(attacks[i]),i);
			}
			//Cargamos esto aparte de lo anterior
			tmp.victorias=victorias;
			tmp.combates=combates;
			tmp.Sexo=Sexo;
			tmp.ObjetoPet= Objeto_Pet;
			tmp.ColorCazado=ColorCazado;
			Pets[j]=tmp;
		}
		}
		
		if(ObjetoString!=string.Empty){
			Debug.Log("ObjetoString"+ObjetoString);
			string[] Array_Objetos = ObjetoString.Split("#"[0]);
			for (int j=0;j<Array_Objetos.Length;j++){
				string[] vars = Array_Objetos[j].Split(","[0]);
				Debug.Log("CORTAR"+vars[0]);
				int ObjetoId=int.Parse(vars[0]);
				int Cantidad =int.Parse(vars[1]);
				
				Objeto tmpObjeto= new Objeto();
				tmpObjeto=ObjectsManager.GetObject(ObjetoId);
				tmpObjeto.Quantity=Cantidad;
				Objetos[j]=tmpObjeto;
			}
		}
		
		// Each character must be a digit or Int32.Parse throws. '1' sets the flag, any other digit
		// clears it, and the string may be at most 161 characters long.
		if(BibliotecaString!=string.Empty){
				int val11=0;											
					for (int i=0; i<BibliotecaString.Length;i++){
					val11=System.Int32.Parse(BibliotecaString[i].ToString());
						if(val11==1){
						BiblioPets[i]=true;
						}else{
						BiblioPets[i]=false;
						}
					}
		}
	}
	
	
	
	
	/// <summary>
	/// PlayerPrefs gives 0 and an empty string for keys that were never saved, so a first run loads
	/// zeroed counters and loadData skips all three sections.
	/// </summary>
	public bool LoadDataGamePrefs() {				
		victorias=PlayerPrefs.GetInt("victoriasTerapets");	
		combates=PlayerPrefs.GetInt("combatesTerapets");	
		VictoriasMultiJugador=PlayerPrefs.GetInt(Configuration.KeyUserVictoriasMultiJugador);
		dinero=PlayerPrefs.GetInt("dineroTerapets");	
		Fichas=PlayerPrefs.GetInt("fichasTerapets");	
		string cadena1=PlayerPrefs.GetString("MascotasTerapets");
		string cadena2=PlayerPrefs.GetString("ObjetosTerapets");
		string cadena3=PlayerPrefs.GetString("BibliotecaTerapets");
		loadData(cadena1,cadena2,cadena3);		
		return true;
	}


	/// <summary>
	/// Adds one to the last slot already holding this Id. Otherwise it fetches the object, sets
	/// Quantity to 1 and stores it in the first empty slot; when no slot is empty, the object is
	/// returned without being stored.
	/// </summary>
	public Objeto AddObject(int Id_Object){
		int pos=-1;
		for (int i=0;i<Objetos.Length;i++){
			if((Objetos[i].Id!=0)&&(Objetos[i].Id==Id_Object)){
				pos=i;
			}
		}
		if(pos==-1)	{
			Objeto newObject = ObjectsManager.GetObject(Id_Object);
			newObject.Quantity=1;
			
			for (int i=0;i<Objetos.Length;i++){
				if(Objetos[i].Id==0){
					Objetos[i]=newObject;
					break;
				}
			}
			return newObject;
		}else{
			Objetos[pos].Quantity++;
			return Objetos[pos];
		}		
	}
	
	/// <summary>
	/// Id_Object is an array index. When the count reaches 0, that slot is removed, the others
	/// keep their order and are packed to the front, and empty items fill the rest.
	/// </summary>
	public void RestarObject(int Id_Object){	
		Debug.Log("RestarObject **** ID ******* "+Id_Object);
		Debug.Log("RestarObject **** Entramos En RestarObject "+Objetos[Id_Object].Nombre);
		
		if(Objetos[Id_Object].Quantity>0){
			Objetos[Id_Object].Quantity--;
			
			if(Objetos[Id_Object].Quantity<=0)
			{
				//Ordenamos el array.
				Objeto[] tmp = new Objeto[Objetos.Length];
				// Copies the other slots in order into a new array and fills the tail with empty
				// items, so removing slot 1 from A, B, C gives A, C and then empties.
				int contador=0;
				for (int i=0;i<Objetos.Length;i++){
					if(i!=Id_Object){					
						tmp[contador]=Objetos[i];
						contador++;
					}
				}
				for (int i=contador;i<Objetos.Length;i++){				
					tmp[i]=new Objeto();
				}			
				Objetos=tmp;
			}
		}
		
	}
	
	//// <summary>
	/// Debugs the user.
	/// </summary>
	public void DebugUser() {
	}
	
	//// <summary>
	/// Getnumbers the distinc pets.
	/// </summary>
	/// <returns>
	/// The distinc pets.
	/// </returns>
		public int getnumberDistincPets()
	{
		
		// Sorting a scratch copy leaves the order of Pets unchanged.
		int[] tmp=new int[MaximoPets];
		
		for (int i=0;i<Pets.Length;i++){						
			tmp[i]= Pets[i].id_pet;
		}
		System.Array.Sort(tmp);	// empty slots (0) first and each species together, so each one counts once
		
		// anterior starts at 0, so empty slots never count: ids 0, 7, 3, 7 sort to 0, 3, 7, 7 and
		// give 2.
		int anterior=0;
		int  num=0;
		for (int i=0;i<tmp.Length;i++){
			if(anterior!=tmp[i])
			{
				num++;
				anterior=tmp[i];
			}
		}
		
		
		return num;
	}
	
	
	
	
	public int getnumberDistincPetsVistos()
	{
		
		int result=0;
		
		for (int i=0;i<BiblioPets.Length;i++){			
			if(BiblioPets[i]==true)
				result++;
		}		
		
		
		return result;
	}
	
	
	
	
	
	/// <summary>
	/// Counts every non-empty slot in the whole array, repeated species included.
	/// </summary>
	public int getnumberTotalPets()
	{
		
		int result=0;
		
		for (int i=0;i<Pets.Length;i++){			
			if(Pets[i].id_pet!=0)
				result++;
		}
		return result;
	}
}
