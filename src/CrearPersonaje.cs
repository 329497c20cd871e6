/*
 * Builds characters, enemies, faces and bad guys in the scene, most of them from a character code
 * string that Personaje turns into a model. The player loaders read the saved code from
 * PersonajesManager and fall back to a random or temporary code when it is empty. They then copy
 * two-digit colour numbers out of the code into AccionesBotones static fields before instancing
 * the model. These loaders share that static state: CadenaAleatoria, CadenaInicial and
 * PersonajeTemporal record whether the look was random and which code it came from. CrearMalos
 * works without codes, taking sprite cells or textures from Resources.
 */
using UnityEngine;
using InGameObjects;

public class CrearPersonaje : MonoBehaviour {
	/// <summary>
	/// Same count as the Total literal inside CrearMalos, which uses its own number, so changing
	/// this field does not change that one.
	/// </summary>
	public static int TotalMalosNormal = 73;


	
	/// <summary>
	/// Any existing PersonajeC is removed with DestroyImmediate, which acts at once, unlike
	/// Destroy, so a later GameObject.Find by that name can't return the old object still waiting
	/// for destruction.
	/// </summary>
	void Start(){
		if(GameObject.Find("PersonajeC") == null){
			CargarMiPersonaje();
			PersonajesManager.ActualizaPersona();
		}else{
			DestroyImmediate(GameObject.Find("PersonajeC"));
			CargarMiPersonaje();
			PersonajesManager.ActualizaPersona();
		}
	}
	
	/// <summary>
	/// Start-scene loader: saved code, or a fresh random one kept in CadenaInicial, then colour
	/// numbers, instancing, IniciarColores, OpcionesChicoChica and a PersonajesManager refresh.
	/// </summary>
	public static void CargarMiPersonaje(){
		Vector3 Posicion = new Vector3(-66.50435f,0.3155749f,19);
		Debug.Log ("CreateRandomPersonaje");
		Personaje p = new Personaje();
		string PersNum = PersonajesManager.CargarPersonaje();
		AccionesBotones.CadenaAleatoria = false;
		
		if(PersNum == string.Empty) {
			PersNum = PersonajesManager.CreateCadenaRandomPersonaje();
			AccionesBotones.CadenaInicial = PersNum;
			AccionesBotones.CadenaAleatoria = true;
		}
		
		Debug.Log ("My Cadena------------------- " + PersNum);
		Debug.Log ("My Longitud------------------- " + PersNum.Length);
		
		p.CrearPersonaje(PersNum);
		
		// Each colour number is the character at the IdInArray index plus the next one, read as an
		// int: characters '0' and '7' give "07", so 7. The string.Empty in the middle makes this
		// string concatenation; char + char alone would add the character codes. The code must
		// reach index + 1 or indexing throws, and the pair must parse as an int or int.Parse
		// throws.
		AccionesBotones.NumColorPiel = int.Parse(PersNum[PersonajesManager.IdInArrayColorPiel] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPiel + 1]);
		AccionesBotones.NumColorPelo = int.Parse(PersNum[PersonajesManager.IdInArrayColorPelo] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPelo + 1]);
		AccionesBotones.NumColorRopa = int.Parse(PersNum[PersonajesManager.IdInArrayColorRopa] + string.Empty + PersNum[PersonajesManager.IdInArrayColorRopa + 1]);
		AccionesBotones.NumColorPupila = int.Parse(PersNum[PersonajesManager.IdInArrayColorPupila] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPupila + 1]);
		AccionesBotones.NumColorZapatillas = int.Parse(PersNum[PersonajesManager.IdInArrayColorZapatillas] + string.Empty + PersNum[PersonajesManager.IdInArrayColorZapatillas + 1]);
		AccionesBotones.NumColorPantalon = int.Parse(PersNum[PersonajesManager.IdInArrayColorPantalon] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPantalon + 1]);
		
		p.InstanciarPersonaje(Posicion);
		AccionesBotones.IniciarColores();
		
		AccionesBotones.OpcionesChicoChica();
		
		PersonajesManager.ActualizaPersona();
	}
	
	/// <summary>
	/// Map variant at another position: also stores the new random code in PersonajeTemporal, which
	/// CargarMiPersonajeHistoria and CargarPersonajeConCadena fall back to, and skips
	/// OpcionesChicoChica and the PersonajesManager refresh.
	/// </summary>
	public static void CargarMiPersonajeMapa(){
		Vector3 Posicion = new Vector3(-70.36421f, 2.5f, 19);
		Personaje p = new Personaje();
		string PersNum = PersonajesManager.CargarPersonaje();
		AccionesBotones.CadenaAleatoria = false;
		
		if(PersNum == string.Empty) {
			PersNum = PersonajesManager.CreateCadenaRandomPersonaje();
			AccionesBotones.CadenaInicial = PersNum;
			AccionesBotones.PersonajeTemporal = PersNum;
			AccionesBotones.CadenaAleatoria = true;
		}
		
		p.CrearPersonaje(PersNum);
		
		AccionesBotones.NumColorPiel = int.Parse(PersNum[PersonajesManager.IdInArrayColorPiel] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPiel + 1]);
		AccionesBotones.NumColorPelo = int.Parse(PersNum[PersonajesManager.IdInArrayColorPelo] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPelo + 1]);
		AccionesBotones.NumColorRopa = int.Parse(PersNum[PersonajesManager.IdInArrayColorRopa] + string.Empty + PersNum[PersonajesManager.IdInArrayColorRopa + 1]);
		AccionesBotones.NumColorPupila = int.Parse(PersNum[PersonajesManager.IdInArrayColorPupila] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPupila + 1]);
		AccionesBotones.NumColorZapatillas = int.Parse(PersNum[PersonajesManager.IdInArrayColorZapatillas] + string.Empty + PersNum[PersonajesManager.IdInArrayColorZapatillas + 1]);
		AccionesBotones.NumColorPantalon = int.Parse(PersNum[PersonajesManager.IdInArrayColorPantalon] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPantalon + 1]);
		
		p.InstanciarPersonaje(Posicion);
		AccionesBotones.IniciarColores();
	}

	/// <summary>
	/// Puts a Tiles/Objeto prefab named Character at the map spot instead of building a model from
	/// a code.
	/// </summary>
	public static GameObject CargarMiPersonajeMapaLow(){
		Vector3 Posicion = new Vector3(-70.36421f, 2.5f, 19);
		GameObject Object = (GameObject)GameObject.Instantiate(Resources.Load("Tiles/Objeto"), Posicion, Quaternion.Euler(90, 180, 0));
		Object.transform.name = "Character";

		return Object;
	}
	
	/// <summary>
	/// Story variant: the caller picks the position and the returned instance is renamed
	/// PersonajeH.
	/// </summary>
	public static GameObject CargarMiPersonajeHistoria(Vector3 posicion){
		Vector3 Posicion = posicion;
		Personaje p = new Personaje();
		string PersNum = PersonajesManager.CargarPersonaje();
		AccionesBotones.CadenaAleatoria = false;
		print("ESTOY AQUI FUERA" + PersNum);
		// With no saved code this reuses PersonajeTemporal, the random look the start (or the map)
		// made.
		if(PersNum == string.Empty) {
			print("AccionesBotones.PersonajeTemporal" + AccionesBotones.PersonajeTemporal);

			print("ESTOY AQUI DENTRO" + PersNum);
			PersNum = AccionesBotones.PersonajeTemporal;
			AccionesBotones.CadenaInicial = PersNum;
			AccionesBotones.CadenaAleatoria = true;
			print("ESTOY AQUI DENTRO 2" + PersNum);
		}
		
		p.CrearPersonaje(PersNum);
		
		AccionesBotones.NumColorPiel = int.Parse(PersNum[PersonajesManager.IdInArrayColorPiel] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPiel + 1]);
		AccionesBotones.NumColorPelo = int.Parse(PersNum[PersonajesManager.IdInArrayColorPelo] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPelo + 1]);
		AccionesBotones.NumColorRopa = int.Parse(PersNum[PersonajesManager.IdInArrayColorRopa] + string.Empty + PersNum[PersonajesManager.IdInArrayColorRopa + 1]);
		AccionesBotones.NumColorPupila = int.Parse(PersNum[PersonajesManager.IdInArrayColorPupila] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPupila + 1]);
		AccionesBotones.NumColorZapatillas = int.Parse(PersNum[PersonajesManager.IdInArrayColorZapatillas] + string.Empty + PersNum[PersonajesManager.IdInArrayColorZapatillas + 1]);
		AccionesBotones.NumColorPantalon = int.Parse(PersNum[PersonajesManager.IdInArrayColorPantalon] + string.Empty + PersNum[PersonajesManager.IdInArrayColorPantalon + 1]);
		
		GameObject personaje = p.InstanciarPersonaje(Posicion);
		personaje.name = "PersonajeH";

		return personaje;
	}
	
	/// <summary>
	/// Builds from the given code instead of the saved one; IsNullOrEmpty also sends a null code to
	/// PersonajeTemporal. Unlike the loaders above, it leaves the AccionesBotones colour numbers as
	/// they were.
	/// </summary>
	public static GameObject CargarPersonajeConCadena(Vector3 posicion, string Cadena){
		Vector3 Posicion = posicion;
		Personaje p = new Personaje();
		AccionesBotones.CadenaAleatoria = false;
		
		if(string.IsNullOrEmpty(Cadena)) {
			Debug.Log ("ESTOY COGIENDO CADENA TEMPORAL");
			Cadena = AccionesBotones.PersonajeTemporal;
			AccionesBotones.CadenaInicial = Cadena;
			AccionesBotones.CadenaAleatoria = true;
		}
		
		p.CrearPersonaje(Cadena);
		GameObject personaje = p.InstanciarPersonaje(Posicion);
		personaje.name = "PersonajeH";
		
		return personaje;
	}
	
	public static void CrearPersonajeConcurso(){
		Personaje p = new Personaje();
		Vector3 Posicion = new Vector3(-70,-2f,9);
		string PersonajeCadena = JuegoManager.Jugadores.Person.CadenaTexto;
		p.CrearPersonaje(PersonajeCadena);
		p.InstanciarPersonaje(Posicion);
		// The scale is set through a lookup by the name PersonajeC, which runs before p.Objeto is
		// renamed on the next line.
		GameObject.Find("PersonajeC").transform.localScale = new Vector3(0.52f,0.52f,0.52f);
		p.Objeto.name = "PersonajeConcurso";
	}

	public static GameObject CrearEnemigos(Vector3 Posicion, int Dir, string cadena = ""){
		Vector3 posicion = Posicion;
		Personaje p = new Personaje();
		string PersNum = cadena;
		
		// Only an empty string, the default, triggers a random code; a null cadena is passed on to
		// CrearPersonaje as it is.
		if(PersNum == string.Empty) {
			PersNum = PersonajesManager.CreateCadenaRandomPersonaje();
		}
		
		p.CrearPersonaje(PersNum);
		GameObject Enemigo = p.InstanciarEnemigo(posicion, Dir);
		return Enemigo;
	}

	/// <summary>
	/// Same code handling as CrearEnemigos, but only a face is instanced, through InstanciarCara.
	/// </summary>
	public static GameObject CrearCaraUsuarios(Vector3 Posicion, string cadena = ""){
		Vector3 posicion = Posicion;
		Personaje p = new Personaje();
		string PersNum = cadena;
		
		if(PersNum == string.Empty) {
			PersNum = PersonajesManager.CreateCadenaRandomPersonaje();
		}
		
		p.CrearPersonaje(PersNum);
		GameObject Humano = p.InstanciarCara(posicion);
		return Humano;
	}

	/// <summary>
	/// Normal shares one prefab and picks a sprite cell; Final loads a whole texture per num and
	/// dir. Any other tipo leaves Malo null, so the Suelo lookup below throws a
	/// NullReferenceException.
	/// </summary>
	public static GameObject CrearMalos(Vector3 posicion, string tipo, int num, int dir){
		GameObject Malo = null;
		if(tipo == "Normal"){
			int Total = 73;
			int Num;
			if(num == 0){
				// num 0 means random: the int overload of Random.Range excludes its upper bound,
				// so Num runs from 0 to 71.
				Num = (int)Random.Range(0, Total - 1);
			}else{
				Num = num;
			}
			
			// Four cells per Num, offset by dir + 1: Num 2 with dir 1 gives 2 * 4 + 2 = 10.
			int Animacion = Num * 4 + (dir + 1);
			Malo = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Malo/PersonaMalo"), posicion, Quaternion.Euler(90,180,0));
			
			Vector2[] Vectores = Mapa.SetSpriteAnimation(17, 18, Animacion);
			Mapa.SetUV(Vectores[1], Vectores[0], Malo.transform.Find("Malo").GetComponent<MeshFilter>().mesh);
		}else if(tipo == "Final"){
			Debug.Log ("SOY NUN FINAL!");
			Malo = (GameObject)GameObject.Instantiate(Resources.Load("Prefabs/Malo/PersonaMalo"), posicion, Quaternion.Euler(90,180,0));
			// The path ends in num padded to three digits, then dir: num 5 with dir 2 loads
			// Texturas/Malos/Final/0052.
			Malo.transform.Find("Malo").renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Malos/" + tipo + "/" + num.ToString("000") + string.Empty + dir.ToString());
		}
		
		// Tests the num argument, not the picked Num, so a random Normal pick still gets the trns
		// texture on Suelo with its animation stopped.
		if(num == 0){
			Malo.transform.Find("Suelo").renderer.material.mainTexture = (Texture2D)Resources.Load("trns");			
			Malo.transform.Find("Suelo").animation.Stop();
		}else{
			Malo.transform.Find("Suelo").animation.Play("SueloCharacter");
			
		}
		return Malo;
	}
}
