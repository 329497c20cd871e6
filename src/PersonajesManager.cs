/*
 * Builds, stores and shows the player character's look as a code string of two-digit fields.
 * Random codes come from CreateCadenaRandomPersonaje, chosen ones from CreatePersonajeConPartes,
 * and a saved one from PlayerPrefs through CargarPersonaje. Each is handed to
 * Personaje.CrearPersonaje to build a character. Every code-building entry point first refills the
 * palette arrays through CargarColoresPersonaje, so they are ready whichever is called first.
 * ActualizaPersona copies the edited character onto back and side views, and MostrarCustomize and
 * EliminarCustomize open and close the customize screen, sharing the static object references held
 * here.
 */
using UnityEngine;

/// <summary>
/// Holds only static members; the MonoBehaviour base is what lets Instantiate and DestroyImmediate
/// be called unqualified below.
/// </summary>
public class PersonajesManager : MonoBehaviour
{
	/// <summary>
	/// Set by ActualizaPersona: PersonOrigen to the edited character "PersonajeC", PersonDestino to
	/// the view being written, ending on "PersonajeD".
	/// </summary>
	public static GameObject PersonOrigen;
	public static GameObject PersonDestino;
	/// <summary>
	/// Text objects on the customize screen, found again by MostrarCustomize each time it opens;
	/// after EliminarCustomize destroys the screen they refer to destroyed objects.
	/// </summary>
	public static GameObject DineroD;
	public static GameObject FichasD;

	/// <summary>
	/// Exclusive upper bounds: Random.Range(0, Max) with ints yields 0 to Max-1, so
	/// MaximoPelosChico = 8 gives hair codes "00" to "07".
	/// </summary>
	public static int MaximoSexo = 2;
	public static int MaximoPelosChico = 8;
	public static int MaximoCarasChico = 9;
	public static int MaximoCejasChico = 9;
	public static int MaximoOjosChico = 9;
	public static int MaximoRopaChico = 7;
	public static int MaximoPantalonChico = 7;
	public static int MaximoZapatillasChico = 7;
	public static int MaximoBrazoDChico = 7;
	public static int MaximoPieDChico = 7;
	
	public static int MaximoPelosChica = 9;
	public static int MaximoCarasChica= 7;
	public static int MaximoCejasChica = 7;
	public static int MaximoOjosChica = 8;
	public static int MaximoRopaChica = 7;
	public static int MaximoPantalonChica = 7;
	public static int MaximoZapatillasChica = 7;
	public static int MaximoBrazoDChica = 7;
	public static int MaximoPieDChica = 7;
	
	/// <summary>
	/// Also the lengths of the palette arrays below, which are sized once when the type
	/// initializes; raising a value at runtime does not grow its array, and each new slot needs a
	/// line in CargarColoresPersonaje or it stays a default Color with every component zero.
	/// </summary>
	public static int MaximoColorPiel = 9;
	public static int MaximoColorRopa = 11;
	public static int MaximoColorPelo = 8;
	public static int MaximoColorPupilas = 7;
	public static int MaximoColorPantalon = 11;
	public static int MaximoColorZapatillas = 11;

	/// <summary>
	/// Character offsets of each two-digit field, matching the order in which
	/// CreateCadenaRandomPersonaje and CreatePersonajeConPartes append them, for a 28-character
	/// code. Offsets 18 and 20, named BrazoD and PieD, receive the trouser and shoe picks in the
	/// random builder.
	/// </summary>
	public static int IdInArraySexo = 0;
	public static int IdInArrayPelo = 2;
	public static int IdInArrayCara = 4;
	public static int IdInArrayCejas = 6;
	public static int IdInArrayOjos = 8;
	public static int IdInArrayRopa = 10;

	public static int  IdInArrayColorPiel = 12;
	public static int IdInArrayColorRopa = 14;
	public static int IdInArrayColorPelo = 16;

	public static int IdInArrayBrazoD = 18;
	public static int IdInArrayPieD = 20;

	public static int IdInArrayColorPupila = 22;
	public static int IdInArrayColorPantalon = 24;
	public static int IdInArrayColorZapatillas = 26;

	/// <summary>
	/// Cache of the last code saved or loaded; CargarPersonaje overwrites it from PlayerPrefs on
	/// every call.
	/// </summary>
	public static string CadenaPersonajeGuardado = string.Empty;

	/// <summary>
	/// Palettes indexed by the color fields of the code: a color field of "03" selects index 3.
	/// </summary>
	public static Color[] ColoresPiel = new Color[MaximoColorPiel];
	public static Color[] ColoresRopa = new Color[MaximoColorRopa];
	public static Color[] ColoresPelos = new Color[MaximoColorPelo];
	public static Color[] ColoresPupilas = new Color[MaximoColorPupilas];
	
	public static Color[] ColoresPantalon = new Color[MaximoColorPantalon];
	public static Color[] ColoresZapatilla = new Color[MaximoColorZapatillas];
	
	/// <summary>
	/// Overwrites every slot with fixed values, so the repeated calls from the builders below are
	/// harmless. Components use Unity's 0 to 1 range, with alpha 1 in every entry.
	/// </summary>
	public static void CargarColoresPersonaje()
	{
		ColoresPiel[0] = new Color(1f,1f,1f,1f); //Blanco
		ColoresPiel[1] = new Color(0.92f,0.768f,0.694f,1f); //Claro
		ColoresPiel[2] = new Color(0.94f,0.756f,0.57f,1f); //Centrico
		ColoresPiel[3] = new Color(0.898f,0.64f,0.56f,1f); //Rosa
		ColoresPiel[4] = new Color(1f,0.733f,0.533f,1f); //Naranjito
		ColoresPiel[5] = new Color(0.988f,0.851f,0.764f,1f); //Lavanda
		ColoresPiel[6] = new Color(0.278f,0.168f,0.08f,1f); //Moreno
		ColoresPiel[7] = new Color(1f,0.784f,0.4f,1f); //Rubio
		ColoresPiel[8] = new Color(0.7f,0.42f,0.23f,1f); //Morenito
		
		// The clothing, trouser and shoe palettes hold the same eleven colors in the same order,
		// so one index gives the same color on each part.
		ColoresRopa[0] = new Color(1f,1f,1f,1f); // Blanco
		ColoresRopa[1] = new Color(0.798f,0.1068f,0.1068f,1f); // Rojo
		ColoresRopa[2] = new Color(0.977f,0.964f,0.0291f,1f); // Amarillo
		ColoresRopa[3] = new Color(0.5601f,0.858f,0.038f,1f); // Verde-amarillo
		ColoresRopa[4] = new Color(0.3941f,0.574f,0.2058f,1f); // Verde-musguillo
		ColoresRopa[5] = new Color(0.168f,0.94f,0.091f,1f); // Verde
		ColoresRopa[6] = new Color(0.091f,0.94f,0.9f,1f); // Cyan-verdoso
		ColoresRopa[7] = new Color(0f,0.674f,1f,1f); // Cyan
		ColoresRopa[8] = new Color(0.0499f,0.28f,0.5149f,1f); // Azul
		ColoresRopa[9] = new Color(0.517f,0.15668f,0.63f,1f); // Purpura
		ColoresRopa[10] = new Color(0.92f,0f,0.58f,1f); // Fucsia

		ColoresPantalon[0] = new Color(1f,1f,1f,1f); // Blanco
		ColoresPantalon[1] = new Color(0.798f,0.1068f,0.1068f,1f); // Rojo
		ColoresPantalon[2] = new Color(0.977f,0.964f,0.0291f,1f); // Amarillo
		ColoresPantalon[3] = new Color(0.5601f,0.858f,0.038f,1f); // Verde-amarillo
		ColoresPantalon[4] = new Color(0.3941f,0.574f,0.2058f,1f); // Verde-musguillo
		ColoresPantalon[5] = new Color(0.168f,0.94f,0.091f,1f); // Verde
		ColoresPantalon[6] = new Color(0.091f,0.94f,0.9f,1f); // Cyan-verdoso
		ColoresPantalon[7] = new Color(0f,0.674f,1f,1f); // Cyan
		ColoresPantalon[8] = new Color(0.0499f,0.28f,0.5149f,1f); // Azul
		ColoresPantalon[9] = new Color(0.517f,0.15668f,0.63f,1f); // Purpura
		ColoresPantalon[10] = new Color(0.92f,0f,0.58f,1f); // Fucsia

		ColoresZapatilla[0] = new Color(1f,1f,1f,1f); // Blanco
		ColoresZapatilla[1] = new Color(0.798f,0.1068f,0.1068f,1f); // Rojo
		ColoresZapatilla[2] = new Color(0.977f,0.964f,0.0291f,1f); // Amarillo
		ColoresZapatilla[3] = new Color(0.5601f,0.858f,0.038f,1f); // Verde-amarillo
		ColoresZapatilla[4] = new Color(0.3941f,0.574f,0.2058f,1f); // Verde-musguillo
		ColoresZapatilla[5] = new Color(0.168f,0.94f,0.091f,1f); // Verde
		ColoresZapatilla[6] = new Color(0.091f,0.94f,0.9f,1f); // Cyan-verdoso
		ColoresZapatilla[7] = new Color(0f,0.674f,1f,1f); // Cyan
		ColoresZapatilla[8] = new Color(0.0499f,0.28f,0.5149f,1f); // Azul
		ColoresZapatilla[9] = new Color(0.517f,0.15668f,0.63f,1f); // Purpura
		ColoresZapatilla[10] = new Color(0.92f,0f,0.58f,1f); // Fucsia
		
		ColoresPelos[0] = new Color(1f, 1f, 1f, 1f); //Blanco
		ColoresPelos[1] = new Color(0.2877f, 0.91779f, 0.3361f, 1f); //Verde
		ColoresPelos[2] = new Color(0.3465f, 0.5441f, 0.9477f, 1f); //Azul
		ColoresPelos[3] = new Color(0.8507f, 0.203f, 0.2031f, 1f); //Rojo
		ColoresPelos[4] = new Color(0.9328f, 0.2158f, 0.9228f, 1f); //Morado
		ColoresPelos[5] = new Color(1f, 0.776f, 0f, 1f); //Marron
		ColoresPelos[6] = new Color(0.9402f, 0.4424f, 0f, 1f); //Naranja
		ColoresPelos[7] = new Color(0.373f, 0.3731f, 0.3731f, 1f); //Gris
		
		ColoresPupilas[0] = new Color(0.2f,0.2f,0.2f,1f); //Negras
		ColoresPupilas[1] = new Color(0.98f,0.82f,0.12f,1f); //Amarillo
		ColoresPupilas[2] = new Color(0f,1f,0f,1f); //Verde
		ColoresPupilas[3] = new Color(0.18f,0.59f,1f,1f); //Azul
		ColoresPupilas[4] = new Color(1f,0f,0f,1f); //Rojo
		ColoresPupilas[5] = new Color(1f,1f,0f,1f); //Marron
		ColoresPupilas[6] = new Color(0.67f,0f,1f,1f); //Morado
	}
	
	/// <summary>
	/// Builds a fresh random look; nothing is saved, so each call gives a different character.
	/// </summary>
	public static Personaje CreateRandomPersonaje()
	{
		CargarColoresPersonaje();
		Personaje p = new Personaje();

		string Cadena = CreateCadenaRandomPersonaje ();

		p.CrearPersonaje(Cadena);

		return p;
	}

	/// <summary>
	/// Returns the 28-character code only, without building a character.
	/// </summary>
	public static string CreateCadenaRandomPersonaje()
	{
		CargarColoresPersonaje();
		string Cadena = string.Empty;
		
		// Picks 0 or 1; value 1 takes the boy branch below, 0 the girl branch.
		int Sexo = Random.Range(0,MaximoSexo);
		
		// ToString("00") pads to two digits, e.g. 7 becomes "07", which keeps every later field at
		// its fixed offset.
		Cadena += Sexo.ToString("00");
		
		if (Sexo == 1) //Niño
		{
			Cadena += Random.Range(0,MaximoPelosChico).ToString("00");
			Cadena += Random.Range(0,MaximoCarasChico).ToString("00");
			Cadena += Random.Range(0,MaximoCejasChico).ToString("00");
			Cadena += Random.Range(0,MaximoOjosChico).ToString("00");
			Cadena += Random.Range(0,MaximoRopaChico).ToString("00");
			
			// Skin, clothing and hair colors follow the five shape parts, at offsets 12, 14 and
			// 16, with the same bounds for both sexes.
			Cadena += Random.Range(0,MaximoColorPiel).ToString("00");
			Cadena += Random.Range(0,MaximoColorRopa).ToString("00");
			Cadena += Random.Range(0,MaximoColorPelo).ToString("00");
			
			Cadena += Random.Range(0,MaximoPantalonChico).ToString("00");
			Cadena += Random.Range(0,MaximoZapatillasChico).ToString("00");
			Cadena += Random.Range(0,MaximoColorPupilas).ToString("00");
			Cadena += Random.Range(0,MaximoColorPantalon).ToString("00");
			Cadena += Random.Range(0,MaximoColorZapatillas).ToString("00");
		}
		else //Niña
		{
			// Girl parts use the Chica bounds for hair, face, brows, eyes and top; the last five
			// fields use the same bounds as the boy branch.
			Cadena += Random.Range(0,MaximoPelosChica).ToString("00");
			Cadena += Random.Range(0,MaximoCarasChica).ToString("00");
			Cadena += Random.Range(0,MaximoCejasChica).ToString("00");
			Cadena += Random.Range(0,MaximoOjosChica).ToString("00");
			Cadena += Random.Range(0,MaximoRopaChica).ToString("00");
			
			Cadena += Random.Range(0,MaximoColorPiel).ToString("00");
			Cadena += Random.Range(0,MaximoColorRopa).ToString("00");
			Cadena += Random.Range(0,MaximoColorPelo).ToString("00");

			Cadena += Random.Range(0,MaximoPantalonChico).ToString("00");
			Cadena += Random.Range(0,MaximoZapatillasChico).ToString("00");
			Cadena += Random.Range(0,MaximoColorPupilas).ToString("00");
			Cadena += Random.Range(0,MaximoColorPantalon).ToString("00");
			Cadena += Random.Range(0,MaximoColorZapatillas).ToString("00");
		}
		
		return Cadena;
	}

	/// <summary>
	/// String parts are appended as given with no padding, so each must already be two characters;
	/// int parts are padded, e.g. ColorPiel 3 becomes "03". A value of 100 or more yields three
	/// characters and shifts every later field. Parameter order differs from output order: ojos is
	/// written after cejas.
	/// </summary>
	public static string CreatePersonajeConPartes(string sexo, string ojos, string pelos, string caras, string cejas, string ropa, int ColorPiel, int ColorRopa, int ColorPelo, string brazod, string pied, int ColorPupila, int ColorPantalon, int ColorZapatillas)
	{
		CargarColoresPersonaje();
		
		string Cadena = string.Empty;
		
		Cadena += sexo;

		Cadena += pelos;
		Cadena += caras;
		Cadena += cejas;
		Cadena += ojos;
		Cadena += ropa;
		
		// Writes the three base colors to the Unity console on each call.
		Debug.Log ("ColorPiel: " + ColorPiel);
		Debug.Log ("ColorRopa: " + ColorRopa);
		Debug.Log ("ColorPelo: " + ColorPelo);
		
		Cadena += ColorPiel.ToString("00");
		Cadena += ColorRopa.ToString("00");
		Cadena += ColorPelo.ToString("00");
		
		// brazod and pied fill offsets 18 and 20.
		Cadena += brazod;
		Cadena += pied;
		
		Cadena += ColorPupila.ToString ("00");
		Cadena += ColorPantalon.ToString ("00");
		Cadena += ColorZapatillas.ToString ("00");
		
		return Cadena;
	}
	

	/// <summary>
	/// The stored code takes precedence. A random one is used only when CargarPersonaje returns
	/// empty. The random code is not saved here; it is kept as AccionesBotones.PersonajeTemporal, the
	/// look the story and the social prompts draw while no character is saved.
	/// </summary>
	public static string DamePersonajeGuardadoOAleatorio()
	{
		CargarColoresPersonaje();
		
		string CadenaPerso = CargarPersonaje();
		
		// An empty string marks "no saved code", whether the key is missing or an empty string was
		// stored. Each call in that state draws a new random look, replacing the previous
		// temporary one.
		if (CadenaPerso == string.Empty) // No tiene personaje guardado -> crear personaje aleatorio e iniciar
			CadenaPerso = AccionesBotones.PersonajeTemporal = CreateCadenaRandomPersonaje ();

		return CadenaPerso;
	}

	/// <summary>
	/// Palette loading happens inside DamePersonajeGuardadoOAleatorio.
	/// </summary>
	public static Personaje CreateGuardadoORandomPersonaje()
	{
		Personaje p = new Personaje();
		
		string CadenaPerso = DamePersonajeGuardadoOAleatorio ();

		p.CrearPersonaje(CadenaPerso);
		
		return p;
	}
	
	/// <summary>
	/// Updates the cache and PlayerPrefs together so CargarPersonaje returns this code afterwards.
	/// SetString alone does not force a disk write; Unity writes PlayerPrefs on quit or on
	/// PlayerPrefs.Save.
	/// </summary>
	public static void GuardarPersonaje (string Cadena)
	{
		CadenaPersonajeGuardado = Cadena;
		
		PlayerPrefs.SetString("AdventuresOfTerapetsCadenaPersonaje", Cadena);
	}
	
	public static string CargarPersonaje ()
	{
		// A missing key means no character was ever saved; the cache is cleared rather than left
		// holding an earlier value, and the empty result sends DamePersonajeGuardadoOAleatorio to
		// a random look.
		if (PlayerPrefs.HasKey("AdventuresOfTerapetsCadenaPersonaje")) // Si ya esta jugado crear personaje anterior
		{
			CadenaPersonajeGuardado = PlayerPrefs.GetString ("AdventuresOfTerapetsCadenaPersonaje");
		}
		else // Si es primera vez
		{
			CadenaPersonajeGuardado = string.Empty;
		}

		return CadenaPersonajeGuardado;
	}

	/// <summary>
	/// Mirrors the edited character onto its back view ("PersonajeA") and right-side view
	/// ("PersonajeD"), reading each part's texture name on "PersonajeC" and loading that name from
	/// the view's folder, while copying each part's tint. All three objects must be active, since
	/// GameObject.Find skips inactive ones and a null result fails at the first .transform.
	/// </summary>
	public static void ActualizaPersona(){

		PersonOrigen = GameObject.Find("PersonajeC");
		string tipo;
		
		Transform o = PersonOrigen.transform;
		// Only these part names are carried over; pupils, arms, feet and neck take just their tint
		// from the origin.
		string Cara = o.Find ("Cara").renderer.material.mainTexture.name;
		string Cejas = o.Find ("Cejas").renderer.material.mainTexture.name;
		string Ojos = o.Find ("Ojos").renderer.material.mainTexture.name;
		string Pelo = o.Find ("Pelo").renderer.material.mainTexture.name;
		string PantalonD = o.Find ("PieD/PantalonD").renderer.material.mainTexture.name;
		string ZapatillasD = o.Find ("PieD/ZapatillasD").renderer.material.mainTexture.name;
		string Sexo = o.Find ("Sexo").renderer.material.mainTexture.name;
		string Ropa = o.Find ("Ropa").renderer.material.mainTexture.name;

		// The sex texture name picks the folder: "00" selects Chica, any other name Chico, so "01"
		// loads from Texturas/Personaje/Chico/...
		if (Sexo == "00")
			tipo = "Chica";
		else
			tipo = "Chico";
		
		//PersonajeA
		PersonDestino = GameObject.Find("PersonajeA");
		
		Transform t = PersonDestino.transform;
		
		Transform CaraD = t.Find ("Cara");
		Transform CejasD = t.Find ("Cejas");
		Transform OjosD = t.Find ("Ojos");
		Transform PupilasD = t.Find ("Pupilas");
		Transform PeloD = t.Find ("Pelo");
		Transform Pelo1D = t.Find ("Pelo1");
		Transform BrazoDerD = t.Find ("BrazoD");
		Transform BrazoIzqD = t.Find ("BrazoI");
		Transform PieDerD = t.Find ("PieD");
		Transform PieIzqD = t.Find ("PieI");
		Transform SexoD = t.Find ("Sexo");
		Transform RopaD = t.Find ("Ropa");
		Transform CuelloD = RopaD.Find ("Cuello");
		Transform RopaAD = BrazoDerD.Find ("RopaBD");
		Transform RopaAI = BrazoIzqD.Find ("RopaBI");
		Transform PantalonDerD = PieDerD.Find ("PantalonD");
		Transform PantalonIzqD = PieIzqD.Find ("PantalonI");
		Transform ZapatillaDerD = PieDerD.Find ("ZapatillasD");
		Transform ZapatillaIzqD = PieIzqD.Find ("ZapatillasI");
		
		
		// Face, brows, eyes and pupils are hidden from behind with the shared transparent texture
		// and a zero-alpha tint. Each renderer.material access gives that renderer its own
		// material instance, so these changes stay on this object.
		CaraD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
		CaraD.renderer.material.color = new Color (1,1,1, 0);
		
		CejasD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
		CejasD.renderer.material.color = new Color (1,1,1, 0);
		
		OjosD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
		OjosD.renderer.material.color = new Color (1,1,1, 0);
		
		PupilasD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
		PupilasD.renderer.material.color = new Color (1,1,1, 0);
		
		// Example: tipo "Chica" and hair "03" load Texturas/Personaje/Chica/Detras/Pelo1/03.
		// Resources.Load returns null for a missing path, which leaves the part with no texture.
		PeloD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo + "/Detras/Pelo1/" + Pelo);
		PeloD.renderer.material.color = o.Find ("Pelo").renderer.material.color;
		
		Pelo1D.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo + "/Detras/Pelo/" + Pelo);
		Pelo1D.renderer.material.color = o.Find ("Pelo1").renderer.material.color;
		
		// Arms, feet and neck load one texture per sex from the " Cuerpo" folder, with no part
		// code in the path; only the copied tint varies between characters.
		BrazoDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Detras/BrazoD");
		BrazoDerD.renderer.material.color = o.Find ("BrazoD").renderer.material.color;
		
		BrazoIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Detras/BrazoI");
		BrazoIzqD.renderer.material.color = o.Find ("BrazoI").renderer.material.color;
		
		PieDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Detras/PieD");
		PieDerD.renderer.material.color = o.Find ("PieD").renderer.material.color;
		
		PieIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Detras/PieI");
		PieIzqD.renderer.material.color = o.Find ("PieI").renderer.material.color;
		
		CuelloD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Detras/Cuello");
		CuelloD.renderer.material.color = o.Find ("Ropa/Cuello").renderer.material.color;
		
		// The sex layer is loaded but given a zero-alpha tint, on both views.
		SexoD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/Sexo/" + Sexo);
		SexoD.renderer.material.color = new Color (1,1,1,0);
		
		RopaD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/Ropa/" + Ropa);
		RopaD.renderer.material.color = o.Find ("Ropa").renderer.material.color;
		
		// Both sleeves reuse the top's name and tint, so a top always brings its matching sleeves.
		RopaAD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/RopaBD/" + Ropa);
		RopaAD.renderer.material.color = o.Find ("Ropa").renderer.material.color;
		
		RopaAI.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/RopaBI/" + Ropa);
		RopaAI.renderer.material.color = o.Find ("Ropa").renderer.material.color;
		
		PantalonDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/PantalonD/" + PantalonD);
		PantalonDerD.renderer.material.color = o.Find ("PieD/PantalonD").renderer.material.color;
		
		// Left trouser and shoe load by the right-side part's name but copy the left part's own
		// tint.
		PantalonIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/PantalonI/" + PantalonD);
		PantalonIzqD.renderer.material.color = o.Find ("PieI/PantalonI").renderer.material.color;
		
		ZapatillaDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/ZapatillaD/" + ZapatillasD);
		ZapatillaDerD.renderer.material.color = o.Find ("PieD/ZapatillasD").renderer.material.color;
		
		ZapatillaIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Detras/ZapatillaI/" + ZapatillasD);
		ZapatillaIzqD.renderer.material.color = o.Find ("PieI/ZapatillasI").renderer.material.color;
		
		
		// Second pass: the same lookups on the right-side view, this time loading visible face
		// textures from the Derecha folders.
		PersonDestino = GameObject.Find("PersonajeD");
		t = PersonDestino.transform;
		t = PersonDestino.transform;
		t = PersonDestino.transform;
		
		CaraD = t.Find ("Cara");
		CejasD = t.Find ("Cejas");
		OjosD = t.Find ("Ojos");
		PupilasD = t.Find ("Pupilas");
		PeloD = t.Find ("Pelo");
		Pelo1D = t.Find ("Pelo1");
		BrazoDerD = t.Find ("BrazoD");
		BrazoIzqD = t.Find ("BrazoI");
		PieDerD = t.Find ("PieD");
		PieIzqD = t.Find ("PieI");
		SexoD = t.Find ("Sexo");
		RopaD = t.Find ("Ropa");
		CuelloD = RopaD.Find ("Cuello");
		RopaAD = BrazoDerD.Find ("RopaBD");
		RopaAI = BrazoIzqD.Find ("RopaBI");
		PantalonDerD = PieDerD.Find ("PantalonD");
		PantalonIzqD = PieIzqD.Find ("PantalonI");
		ZapatillaDerD = PieDerD.Find ("ZapatillasD");
		ZapatillaIzqD = PieIzqD.Find ("ZapatillasI");
		
		
		CaraD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/Cara/" + Cara);
		CaraD.renderer.material.color = o.Find ("Cara").renderer.material.color;
		
		CejasD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/Cejas/" + Cejas);
		CejasD.renderer.material.color = o.Find ("Cejas").renderer.material.color;
		
		OjosD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/Ojos/" + Ojos);
		OjosD.renderer.material.color = o.Find ("Ojos").renderer.material.color;
		
		// Pupils load the eye name from the Pupilas folder and take the pupil tint.
		PupilasD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/Pupilas/" + Ojos);
		PupilasD.renderer.material.color = o.Find ("Pupilas").renderer.material.color;

		PeloD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo + "/Derecha/Pelo/" + Pelo);
		PeloD.renderer.material.color = o.Find ("Pelo").renderer.material.color;
		
		Pelo1D.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/Pelo1/" + Pelo);
		Pelo1D.renderer.material.color = o.Find ("Pelo1").renderer.material.color;
		
		BrazoDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Derecha/BrazoD");
		BrazoDerD.renderer.material.color = o.Find ("BrazoD").renderer.material.color;
		
		BrazoIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Derecha/BrazoI");
		BrazoIzqD.renderer.material.color = o.Find ("BrazoI").renderer.material.color;
		
		PieDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Derecha/PieD");
		PieDerD.renderer.material.color = o.Find ("PieD").renderer.material.color;
		
		PieIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Derecha/PieI");
		PieIzqD.renderer.material.color = o.Find ("PieI").renderer.material.color;

		CuelloD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +" Cuerpo/Derecha/Cuello");
		CuelloD.renderer.material.color = o.Find ("Ropa/Cuello").renderer.material.color;
		
		SexoD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/Sexo/" + Sexo);
		SexoD.renderer.material.color = new Color (1,1,1,0);
		
		RopaD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/Ropa/" + Ropa);
		RopaD.renderer.material.color = o.Find ("Ropa").renderer.material.color;
		
		RopaAD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/RopaBD/" + Ropa);
		RopaAD.renderer.material.color = o.Find ("Ropa").renderer.material.color;
		
		RopaAI.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/RopaBI/" + Ropa);
		RopaAI.renderer.material.color = o.Find ("Ropa").renderer.material.color;
		
		PantalonDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/PantalonD/" + PantalonD);
		PantalonDerD.renderer.material.color = o.Find ("PieD/PantalonD").renderer.material.color;
		
		PantalonIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/PantalonI/" + PantalonD);
		PantalonIzqD.renderer.material.color = o.Find ("PieI/PantalonI").renderer.material.color;
		
		ZapatillaDerD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/ZapatillaD/" + ZapatillasD);
		ZapatillaDerD.renderer.material.color = o.Find ("PieD/ZapatillasD").renderer.material.color;
		
		ZapatillaIzqD.renderer.material.mainTexture = (Texture2D)Resources.Load("Texturas/Personaje/"+ tipo +"/Derecha/ZapatillaI/" + ZapatillasD);
		ZapatillaIzqD.renderer.material.color = o.Find ("PieI/ZapatillasI").renderer.material.color;



	}
	
	
	/// <summary>
	/// Opens the customize screen at Pos and moves the camera to it.
	/// </summary>
	public static void MostrarCustomize(Vector3 Pos)
	{
		GameObject customize = (GameObject) Instantiate(Resources.Load("Prefabs/Escenas/Customize/Customize"), Pos, Quaternion.Euler(0,0,0));
		// Renaming drops the "(Clone)" suffix Instantiate adds, so GameObject.Find("Customize") in
		// EliminarCustomize can locate it.
		customize.transform.name = "Customize";	
		// The screen's CrearPersonaje: its Start builds the character being edited ("PersonajeC").
		customize.AddComponent<CrearPersonaje>();
		
		DineroD = customize.transform.Find ("TusMonedas/DiamantesMercado").gameObject;
		FichasD = customize.transform.Find ("TusMonedas/TeracoinsMercado").gameObject;
		
		// Concatenating with string.Empty turns the counts into text; the DiamantesMercado label
		// gets Player.Fichas and the TeracoinsMercado label Player.dinero.
		DineroD.transform.GetComponent<TextMesh> ().text = string.Empty + UsersManager.Player.Fichas;
		FichasD.transform.GetComponent<TextMesh> ().text = string.Empty + UsersManager.Player.dinero;
		
		GameObject TiendaPNG = customize.transform.Find ("Diamante").gameObject;
		GameObject Precio = customize.transform.Find ("TxtDiam").gameObject;
		
		// Until the first-customize key exists the price icon gets a transparent texture and the
		// price text is blank, so the first visit shows no cost. Nothing in this file sets that
		// key.
		if (PlayerPrefs.HasKey ("AdventuresOfTerapetsPrimeraVezCustomize")) {
			TiendaPNG.renderer.material.mainTexture = (Texture2D)Resources.Load ("Texturas/Personaje/ScenaCrear/diamante");
			Precio.GetComponent<TextMesh> ().text = Configuration.PrecioDiamantesCustomize.ToString ();
		} else {
			TiendaPNG.renderer.material.mainTexture = (Texture2D)Resources.Load ("trns");
			Precio.GetComponent<TextMesh> ().text = string.Empty;
		}
		
		JuegoManager.MoveCamera(Configuration.Customize_Position, 5);
	}
	
	/// <summary>
	/// Closes the customize screen and decides where play continues.
	/// </summary>
	public static void EliminarCustomize()
	{
		// DestroyImmediate rather than Destroy, so both objects are gone before the lookups below;
		// a deferred Destroy would leave them findable until the frame ends.
		DestroyImmediate(GameObject.Find("Customize"));
		DestroyImmediate(GameObject.Find("PersonajeC"));
		
		
		// The first-play key separates returning players from a new game. A returning player with
		// no pets restarts through BotonReinicio.Reinit; otherwise the camera returns to the menu
		// and the map character is rebuilt.
		if (PlayerPrefs.HasKey("AdventuresOfTerapetsPrimeraVez"))
		{
			//Cargar mi personaje dependiendo del total mascotas
			
			if (UsersManager.Player.getnumberTotalPets() <= 0)
			{
				//Empezamos de nuevo
				BotonReinicio.Reinit();

			}
			else
			{
				JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
				
				if (GameObject.Find("Character")!=null)
				{
					CrearPersonaje.CargarMiPersonajeMapa();
					GameObject.Find("Character").GetComponent<CharacterTexture>().CambioTexturas();

				}
			}
		}
		else
		{
			//COMIENZA EL JUEGO//

			PlayerPrefs.SetInt("AdventuresOfTerapetsPrimeraVez", 1);
			
			// The key was set just above, so every later close takes the returning-player branch;
			// this close moves the camera to the story and starts it with fixed arguments.
			JuegoManager.MoveCamera(Configuration.Historia_Position, 0);
			
			HistoriaManager.SetHistoria(1207, 1220, null,-1, string.Empty,null,-1,-1,-1,-1,-1);

		}
		
		
		// Runs on every path whenever a "Character" object exists, including after Reinit and
		// after the menu branch has already refreshed the textures.
		if (GameObject.Find("Character")!=null)
		{
			GameObject.Find("Character").GetComponent<CharacterTexture>().CambioTexturas();

		}
	}
	
	
}
