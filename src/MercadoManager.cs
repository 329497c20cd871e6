/*
 * Runs a market screen that builds rows for pets on offer, the player's own pets and the player's
 * objects, and updates the player's two currencies when a row is bought or sold. IniciaMercado
 * must run first: it creates and names the "Mercado" object, caches the currency labels, calls
 * LimpiarPadre for a fresh MercadoPadre container, and then lists the buy offers. The three
 * listing methods that build rows stack one prefab per entry downward by TamPastilla and give each
 * row a numbered name that the Reposicionar methods look up later. A purchase or sale saves the
 * player, and the matching Reposicionar slides the later rows up over the gap and renumbers them.
 * All state is static, so the row counters must stay in step with the children of MercadoPadre.
 */
using UnityEngine;

public class MercadoManager : MonoBehaviour {
	/// <summary>
	/// Fixed pool of 50 offers, of which only the first NumeroOfertas are filled; row index n on
	/// screen matches ListadoPets[n].
	/// </summary>
	public static PetsMercado[] ListadoPets = new PetsMercado[50];
	/// <summary>
	/// Must not exceed ListadoPets.Length (50), or DameListadoTienda indexes past the array.
	/// </summary>
	public static int NumeroOfertas = 10;
	/// <summary>
	/// Sale prices kept parallel to UsersManager.Player.Pets, so misPets[i] prices Pets[i].
	/// </summary>
	public static PetsMercado[] misPets;
	public static GameObject Pastilla;
	public static GameObject Padre;
	public static GameObject Dinero;
	public static GameObject Fichas;
	/// <summary>
	/// Row counts of the three row lists: Cantidad for buy pets, Cantidad1 for sell pets, Cantidad2
	/// for sell objects.
	/// </summary>
	public static int Cantidad;
	public static int Cantidad1;
	public static int Cantidad2;
	public static int Cantidad3;
	/// <summary>
	/// Row spacing: row k sits at y = 1.5 - k*1.05, so row 2 is at y -0.6.
	/// </summary>
	public static float TamPastilla=1.05f;
	/// <summary>
	/// misPets is allocated only while this is true.
	/// </summary>
	static bool empieza=true;
	/// <summary>
	/// Offers below this index are diamond-priced (TipoPrecio 0); the rest are coin-priced
	/// (TipoPrecio 1).
	/// </summary>
	static int NumOfertas=3;
	static int NumisPets;
	public static int ZonaAct;
	public static string Actual;
	public static GameObject Mercado;
	void Start () {
	}
	public static void DameListadoTienda(int ZonaId)
	{
		Cantidad=0;
		Dinero.GetComponent<TextMesh> ().text=string.Empty+UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		// Rebuilding every entry discards the shifted entries that earlier purchases left behind.
		for(int m=0;m<ListadoPets.Length;m++)
		{
			ListadoPets[m]=new PetsMercado();
		}
		for(int i=0;i<NumeroOfertas;i++)
		{
			// With NumeroOfertas 10, offers 0-2 are taken from the zone with -666, raised two
			// levels and priced in diamonds, and offers 3-9 keep their level and are priced in
			// coins.
			if(i<NumOfertas){
				ListadoPets[i].CopyFromPet(ZonesManager.getZonaWithID(ZonaId).getPetZone("explore",-666));
				ListadoPets[i].SetLevelAndExpWild(ListadoPets[i].level+2,false);
				ListadoPets[i].TipoPrecio=0;
				ListadoPets[i].CalculaPrecioDiamante();
			}else{
				ListadoPets[i].CopyFromPet(ZonesManager.getZonaWithID(ZonaId).getPetZone("explore",0));
				ListadoPets[i].SetLevelAndExpWild(ListadoPets[i].level,false);
				ListadoPets[i].TipoPrecio=1;
				ListadoPets[i].CalculaPrecio();
			}
		}
		GameObject PastillaPrefab=(GameObject)Resources.Load("MercadoPrefabs/PastillaMercado");
		GameObject CaraPrefab=(GameObject)Resources.Load("Prefabs/CaraMercado");
		GameObject Cara;
		int An;
		Texture2D ImgDiam=(Texture2D)Resources.Load("Tienda/NuevaTienda/Diamante");
		Texture2D ImgMonedas=(Texture2D)Resources.Load("Tienda/NuevaTienda/Moneda");
		for(int n=0;n<NumeroOfertas;n++)
		{
			// Entries with id_pet 0 get no row; position uses the count of rows drawn (Cantidad)
			// while the name uses the offer index n.
			if(ListadoPets[n].id_pet!=0){
				Pastilla=(GameObject)Instantiate(PastillaPrefab,new Vector3(-69.9f,1.5f-(Cantidad*TamPastilla),15),Quaternion.Euler(0,0,0));
				Pastilla.transform.Find("Nombre").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(ListadoPets[n].Name,13);
				Pastilla.transform.Find("Level").GetComponent<TextMesh>().text=ListadoPets[n].level.ToString();
				Pastilla.transform.Find("Precio").GetComponent<TextMesh>().text=ListadoPets[n].Precio.ToString();
				if(ListadoPets[n].TipoPrecio==0){
					// Diamond offers show the "Oferta" text plus the offer index; coin offers show
					// a random seller name of 2-5 syllables, since the int Random.Range excludes
					// its upper bound.
					Pastilla.transform.Find("User").GetComponent<TextMesh>().text=IdiomaManager.GetText("Oferta")+n;
					Pastilla.transform.Find("TipoMoneda").renderer.material.mainTexture=ImgDiam;
				}else{
					Pastilla.transform.Find("User").GetComponent<TextMesh>().text=GenerarRandomNombre(Random.Range(2,6));
					Pastilla.transform.Find("TipoMoneda").renderer.material.mainTexture=ImgMonedas;
				}
				Cara=CrearPersonaje.CrearMalos(new Vector3(-76.5f,1.5f-(Cantidad*TamPastilla),14.9f),"Normal",0,2);
				An=Random.Range(0,CrearPersonaje.TotalMalosNormal);
				Cara.transform.localScale=new Vector3 (0.09f, 0.09f, 0.09f);
				Cara.transform.parent=Pastilla.transform;
				Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture=(Texture2D)Resources.Load("Caras/"+ListadoPets[n].id_pet.ToString());

				// Reposicionar finds rows by "Pet#index#currency", trying currency 0 and then 1
				// for each index.
				Pastilla.name="Pet#"+n+"#"+ListadoPets[n].TipoPrecio;
				Pastilla.transform.parent=Padre.transform;
				Cantidad++;
			}
		}
		GameObject.Find("Mercado/SubTitulo").GetComponent<TextMesh>().text=IdiomaManager.GetText("ComprarPet");
		GameObject.Find("Mercado/SubTituloB").GetComponent<TextMesh>().text=IdiomaManager.GetText("ComprarPet");
		Actual="ComprarPets";
		MercadoDrag.NumeroInvitaciones=Cantidad;
	}
	/// <summary>
	/// IdP is the offer index and tip the currency: 0 charges Fichas and 1 charges dinero; any
	/// other tip still shifts the offers and saves, but charges nothing and moves no rows.
	/// </summary>
	public static void addPetM (int IdP,int tip)
	{
		if(tip==0)
		{
			UsersManager.Player.addPet (ListadoPets [IdP]);
			UsersManager.Player.Fichas-=ListadoPets [IdP].Precio;
			Reposicionar();
		}else if (tip ==1)
		{
			UsersManager.Player.addPet (ListadoPets [IdP]);
			UsersManager.Player.dinero-=ListadoPets [IdP].Precio;
			Reposicionar();
		}
		// Reposicionar numbers the rows left in order, so the offers close up the same way.
		for(int i=IdP;i<ListadoPets.Length-1;i++)
		{
			ListadoPets[i]=ListadoPets[i+1];
		}
		Dinero.GetComponent<TextMesh> ().text=string.Empty+UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		UsersManager.Player.SaveDataGamePrefs ();
	}
	/// <summary>
	/// The sale price is read before RemovePet and the array shift, which would otherwise move
	/// another pet's price into slot IdP.
	/// </summary>
	public static void addPetMio (int IdP)
	{
		UsersManager.Player.dinero+=misPets [IdP].Precio;
		Dinero.GetComponent<TextMesh> ().text=string.Empty+UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		UsersManager.Player.RemovePet(IdP);
		// RemovePet closes up the pets and Reposicionar1 the rows: their prices close up the same way.
		for(int i=IdP;i<misPets.Length-1;i++)
		{
			misPets[i]=misPets[i+1];
		}
		UsersManager.Player.SaveDataGamePrefs ();
		Reposicionar1();
	}
	public static void addObjMio (int IdP)
	{
		// Objetos[IdP].Fichas is printed and parsed as a number; int.Parse throws a
		// FormatException if the text is not an integer.
		UsersManager.Player.dinero+=int.Parse(UsersManager.Player.Objetos[IdP].Fichas.ToString());
		Dinero.GetComponent<TextMesh> ().text=string.Empty+UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		// The price is read before RestarObject, which may close up Objetos when the quantity runs
		// out.
		UsersManager.Player.RestarObject(IdP);
		UsersManager.Player.SaveDataGamePrefs ();
		Reposicionar2();
	}
	/// <summary>
	/// Walks rows 0..Cantidad-1 by name, and the first missing index sets SumId, so every later row
	/// is raised by one row height. Example: with rows 0-4 and row 2 removed, rows 0 and 1 stay,
	/// and rows 3 and 4 get targets 1.05 higher, which lands them where rows 2 and 3 were.
	/// </summary>
	public static void Reposicionar()
	{
		Debug.Log("Cantidad = "+Cantidad);
		GameObject f=GameObject.Find("Mercado/MercadoPadre");
		float SumId=0;
		int TMP=0;
		for(int i=0;i<Cantidad;i++)
		{
			Transform TMPL;
			TMPL=f.transform.Find("Pet#"+i+"#"+0);
			TMP=0;
			if(TMPL==null)
			{
				TMPL=f.transform.Find("Pet#"+i+"#"+1);
				TMP=1;
			}
			if(TMPL!=null)
			{
				// A row already sliding has its pending target shifted rather than its current
				// position, so two quick removals both count.
				if((TMPL.transform.GetComponent("Pastilla") as Pastilla).Mueve){
				Vector3 ZZT=(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition;
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition=new Vector3(ZZT.x,ZZT.y+SumId,ZZT.z);
				}else{
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).Mueve = true;
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition = new Vector3 (TMPL.localPosition.x, TMPL.localPosition.y + SumId, TMPL.localPosition.z);
				}
			}else{
				SumId=TamPastilla;
			}
		}
		int cont=0;
		// Children are enumerated in sibling order, which is the order the rows were added, so the
		// renumbered names follow the screen order top to bottom.
		foreach(Transform t in f.transform)
		{
			t.name="Pet#"+cont+t.name.Substring(t.name.LastIndexOf("#"));	// each row keeps its currency
			cont++;
		}
		// The counter is reset to the actual number of children rather than decremented.
		Cantidad=cont;
		MercadoDrag.NumeroInvitaciones=Cantidad;
	}
	/// <summary>
	/// Same slide-and-renumber as Reposicionar for the "PeM" rows of the sell-pets list.
	/// </summary>
	public static void Reposicionar1()
	{
		GameObject f=GameObject.Find("Mercado/MercadoPadre");
		float SumId=0;
		for(int i=0;i<Cantidad1;i++)
		{
			Transform TMPL;
			TMPL=f.transform.Find("PeM"+i);
			if(TMPL!=null)
			{
				if((TMPL.transform.GetComponent("Pastilla") as Pastilla).Mueve){
				Vector3 ZZT=(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition;
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition=new Vector3(ZZT.x,ZZT.y+SumId,ZZT.z);
				}else{
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).Mueve = true;
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition = new Vector3 (TMPL.localPosition.x, TMPL.localPosition.y + SumId, TMPL.localPosition.z);
				}
			}else{
			
				SumId=TamPastilla;
			}
		}
		int cont=0;
		foreach(Transform t in f.transform)
		{
			t.name="PeM"+cont;
			cont++;
		}
		Cantidad1=cont;
		MercadoDrag.NumeroInvitaciones=Cantidad1;
		// Blocks selling once one pet row or fewer is left; DameListadoTiendaMispets clears the
		// flag when it rebuilds a list with more than one pet.
		if(Cantidad1<=1)
		{
			PastMercado.NoVenderPet=true;
		}
	}
	/// <summary>
	/// Same slide-and-renumber for the "Obj" rows; rows after a gap also have the Objetos index in
	/// their Id label lowered.
	/// </summary>
	public static void Reposicionar2()
	{
		Debug.Log("Cantidad = "+Cantidad2);
		GameObject f=GameObject.Find("Mercado/MercadoPadre");
		float SumId=0;
		for(int i=0;i<Cantidad2;i++)
		{
			Transform TMPL;
			TMPL=f.transform.Find("Obj"+i);
			if(TMPL!=null)
			{
				if(SumId!=0)
				{
					// The row above ran out and RestarObject closed up the objects: one place less.
					TMPL.Find("Id").GetComponent<TextMesh>().text=string.Empty+(int.Parse(TMPL.Find("Id").GetComponent<TextMesh>().text)-1);
				}
				if((TMPL.transform.GetComponent("Pastilla") as Pastilla).Mueve){
					Vector3 ZZT=(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition;
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition=new Vector3(ZZT.x,ZZT.y+SumId,ZZT.z);
				}else{
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).Mueve = true;
					(TMPL.transform.GetComponent("Pastilla") as Pastilla).targetPosition = new Vector3 (TMPL.localPosition.x, TMPL.localPosition.y + SumId, TMPL.localPosition.z);
				}
			}else{
				SumId=TamPastilla;
			}
		}
		int cont=0;
		foreach(Transform t in f.transform)
		{
			t.name="Obj"+cont;
			cont++;
		}
		Cantidad2=cont;
		MercadoDrag.NumeroInvitaciones=Cantidad2;
	}
	/// <summary>
	/// Builds Lon consonant-vowel pairs, so Lon 3 gives six letters; tempi is above 70 for 29 of
	/// its 100 values, so about 29% of names get a number from 0 to 98 appended.
	/// </summary>
	public static string GenerarRandomNombre(int Lon)
	{
		string Vocales="aeiou";
		string Consonantes="bcdfghjklmnpqrstvwxyz";
		string temp=string.Empty;
		for(int i=0;i<Lon;i++)
		{
			temp+=Consonantes[Random.Range(0,Consonantes.Length)]+""+Vocales[Random.Range(0,Vocales.Length)];
		}
		int tempi=Random.Range(0,100);
		if(tempi>70)
		{
			temp+=Random.Range(0,99);
		}
		return temp;
	}
	/// <summary>
	/// Pets are copied by their index in Pets, so getnumberTotalPets must cover every filled slot.
	/// Rows are drawn only for indices below NumisPets, so owned pets are expected at the front of
	/// Pets.
	/// </summary>
	public static void DameListadoTiendaMispets()
	{
		NumisPets=0;
		Cantidad1=0;
		if(empieza){
			int tam=UsersManager.Player.getnumberTotalPets();
			misPets=new PetsMercado[tam];
			for(int i=0;i<misPets.Length;i++)
			{
				if(i<tam)
				{
					misPets[i]=new PetsMercado();
				}
				if(i>=misPets.Length)empieza=false;
			}
		}
		for(int i=0;i<UsersManager.Player.Pets.Length;i++)
		{
			if(UsersManager.Player.Pets[i].id_pet!=0){
				misPets[i].CopyFromPet(UsersManager.Player.Pets[i]);
				misPets[i].CalculaPrecioMio();
				NumisPets++;
			}
		}
		// With one pet or none, selling is blocked so the player keeps at least one.
		if(NumisPets<=1)
		{
			PastMercado.NoVenderPet=true;
		}else{
			PastMercado.NoVenderPet=false;
		}
		GameObject Cara;
		// An off-screen face built from the player's appearance string serves as a template; each
		// row gets its own clone.
		Cara=CrearPersonaje.CrearCaraUsuarios(new Vector3(-750,100.3f,140.9f),JuegoManager.Jugadores.Person.CadenaTexto);
		for(int n=0;n<NumisPets;n++)
		{
			if(misPets[n].id_pet!=0){
				Pastilla=(GameObject)Instantiate(Resources.Load("MercadoPrefabs/PastillaMercado"),new Vector3(-69.9f,1.5f-(Cantidad1*TamPastilla),15),Quaternion.Euler(0,0,0));
				Pastilla.transform.Find("Nombre").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(misPets[n].Name,13);
				Pastilla.transform.Find("Level").GetComponent<TextMesh>().text=misPets[n].level.ToString();
				Pastilla.transform.Find("Precio").GetComponent<TextMesh>().text=misPets[n].Precio.ToString();
				Pastilla.transform.Find("User").GetComponent<TextMesh>().text=string.Empty;
				Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture=(Texture2D)Resources.Load("Caras/"+misPets[n].id_pet.ToString());
				// The face texture is recoloured with the pet's ColorCazado.
				Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture=pet.CambiarColor((Texture2D)Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture,misPets[n].ColorCazado,false);
				GameObject fic=(GameObject)Instantiate(Cara,new Vector3(-75,1.3f-(Cantidad1*TamPastilla),14.9f),Quaternion.Euler(90,180,0));
				fic.transform.localScale=new Vector3 (0.15f, 0.15f, 0.15f);
				fic.transform.parent=Pastilla.transform;
				Cara.transform.parent = Pastilla.transform;
				// The "PeM" index equals the misPets and Pets index that addPetMio uses.
				Pastilla.name="PeM"+n;
				Pastilla.transform.parent=Padre.transform;
				Cantidad1++;
			}
		}
		GameObject.Find("Mercado/SubTitulo").GetComponent<TextMesh>().text=IdiomaManager.GetText("VenderPet");
		GameObject.Find("Mercado/SubTituloB").GetComponent<TextMesh>().text=IdiomaManager.GetText("VenderPet");
		Actual="VenderPets";
		MercadoDrag.NumeroInvitaciones=Cantidad1;
	}
	/// <summary>
	/// Lists only objects with a non-zero Id, a Categoria other than "Key Objects" and a Quantity
	/// above 0.
	/// </summary>
	public static void DameListadoMisObjetos(int ZonaId=30)
	{
		Cantidad2=0;
		Dinero.GetComponent<TextMesh> ().text=string.Empty+UsersManager.Player.Fichas;
		Fichas.GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		int tam=UsersManager.Player.Objetos.Length;
		GameObject Cara;
		Cara=CrearPersonaje.CrearCaraUsuarios(new Vector3(-750,100.3f,140.9f),JuegoManager.Jugadores.Person.CadenaTexto);
		for(int n=0;n<tam;n++)
		{
			if(UsersManager.Player.Objetos[n].Id!=0 && UsersManager.Player.Objetos[n].Categoria!="Key Objects" && UsersManager.Player.Objetos[n].Quantity>0){
				Pastilla=(GameObject)Instantiate(Resources.Load("MercadoPrefabs/PastillaMercado"),new Vector3(-69.9f,1.5f-(Cantidad2*TamPastilla),15),Quaternion.Euler(0,0,0));
				Pastilla.transform.Find("Nombre").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(UsersManager.Player.Objetos[n].Nombre,13);
				Pastilla.transform.Find("Level").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.Objetos[n].Quantity;
				// The Id label holds the index into Objetos, which differs from the row number
				// once any object is filtered out.
				Pastilla.transform.Find("Id").GetComponent<TextMesh>().text=string.Empty+n;
				Pastilla.transform.Find("Precio").GetComponent<TextMesh>().text=UsersManager.Player.Objetos[n].Fichas;
				Pastilla.transform.Find("User").GetComponent<TextMesh>().text=" ";
				Pastilla.transform.Find("TipoMoneda").renderer.material.mainTexture=(Texture2D)Resources.Load("Tienda/NuevaTienda/Moneda");
				GameObject fic=(GameObject)Instantiate(Cara,new Vector3(-75,1.3f-(Cantidad2*TamPastilla),14.9f),Quaternion.Euler(90,180,0));
				fic.transform.localScale=new Vector3 (0.15f, 0.15f, 0.15f);
				fic.transform.parent=Pastilla.transform;
				Cara.transform.parent=Pastilla.transform;
				Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+UsersManager.Player.Objetos[n].Id);
				// The row name uses the row count, so "Obj" names run without gaps, as
				// Reposicionar2 expects.
				Pastilla.name="Obj"+Cantidad2;
				Pastilla.transform.parent=Padre.transform;
				Cantidad2++;
			}
		}
		// Only the template face is destroyed; the rows keep their clones.
		Destroy(Cara);
		GameObject.Find("Mercado/SubTitulo").GetComponent<TextMesh>().text=IdiomaManager.GetText("VenderObjetos");
		GameObject.Find("Mercado/SubTituloB").GetComponent<TextMesh>().text=IdiomaManager.GetText("VenderObjetos");
		Actual="VenderObjetos";
		MercadoDrag.NumeroInvitaciones=Cantidad2;
	}
	/// <summary>
	/// Sets the titles and mode only; no rows are built.
	/// </summary>
	public static void DameListadoObjetos(int ZonaId=30)
	{
		GameObject.Find("Mercado/SubTitulo").GetComponent<TextMesh>().text=IdiomaManager.GetText("ComprarObjetos");
		GameObject.Find("Mercado/SubTituloB").GetComponent<TextMesh>().text=IdiomaManager.GetText("ComprarObjetos");
		Actual="ComprarObjetos";
	}
	/// <summary>
	/// DestroyImmediate removes the old container at once, so a GameObject.Find for
	/// "Mercado/MercadoPadre" cannot return it while a deferred Destroy is pending. The new
	/// container is parented under "Mercado", so that object must already exist.
	/// </summary>
	public static void LimpiarPadre()
	{
		if(Padre!=null)
		{
			DestroyImmediate(Padre);
		}
		GameObject padreT=(GameObject)Instantiate(Resources.Load("MercadoPrefabs/MercadoPadre"),new Vector3(-72,0,0),Quaternion.Euler(0,0,0));
		padreT.name="MercadoPadre";
		padreT.transform.parent=GameObject.Find("Mercado").transform;
		Padre=padreT;
	}
	public static void IniciaMercado(int zona)
	{
		ZonaAct=zona;
		// The name "Mercado" must be set before LimpiarPadre and the GameObject.Find paths can
		// resolve it.
		Mercado=(GameObject)Instantiate(Resources.Load("MercadoPrefabs/Mercado"),new Vector3(-70,0,15.6f),Quaternion.Euler(90,180,0));
		Mercado.name="Mercado";
		JuegoManager.Pantalla=Configuration.IntMercado;
		Dinero=Mercado.transform.Find("TusMonedas/DiamantesMercado").gameObject;
		Fichas=Mercado.transform.Find("TusMonedas/TeracoinsMercado").gameObject;
		Mercado.transform.Find("TusMonedas/DiamantesMercado").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		Mercado.transform.Find("TusMonedas/TeracoinsMercado").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.Fichas;
		Mercado.transform.Find("ComprarPets").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("ComprarPet",8);
		Mercado.transform.Find("VenderPets").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("VenderPet",8);
		Mercado.transform.Find("VenderObjetos").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("VenderObjetos",8);
		Mercado.transform.Find("ComprarObjetos").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("ComprarObjetos",8);
		string TitMercado=IdiomaManager.GetText("Mercado");
		// "#Zona#" in the localized title is replaced by the zone's name.
		TitMercado=TitMercado.Replace("#Zona#",ZonesManager.getZonaWithID(zona).Nombre);
		Mercado.transform.Find("Titulo").GetComponent<TextMesh>().text=TitMercado;
		Mercado.transform.Find("TituloB").GetComponent<TextMesh>().text=TitMercado;
		Mercado.transform.Find("Usuario").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("Usuario",8);
		Mercado.transform.Find("UsuarioB").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("Usuario",8);
		Mercado.transform.Find("Mascota").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("Terapet",8);
		Mercado.transform.Find("MascotaB").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("Terapet",8);
		Mercado.transform.Find("Precio").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("Precio",8);
		Mercado.transform.Find("PrecioB").GetComponent<TextMesh>().text=IdiomaManager.GetTextMulti("Precio",8);
		JuegoManager.MoveCamera(Configuration.Mercado_Position,5);
		LimpiarPadre();
		DameListadoTienda(ZonaAct);
	}
	/// <summary>
	/// Destroying Mercado also destroys MercadoPadre under it, but the static references keep
	/// pointing at the destroyed objects until IniciaMercado runs again.
	/// </summary>
	public static void SalirMercado()
	{
		Destroy(Mercado);
		JuegoManager.MoveCamera(Configuration.Aventura_Position,5);
		JuegoManager.Pantalla=Configuration.IntZonaAventura;
		VolverMenu.CanPush=true;
	}
}
