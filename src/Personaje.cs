/*
 * Builds layered character models from a compact text code. CrearPersonaje must run first: it
 * reads two-digit decimal fields out of the code string at offsets held by PersonajesManager and
 * stores them in the int fields. The instancing methods then load a prefab from Resources, clone
 * it, and give each named child part a texture. Each texture path is built from the sex folder
 * (Chico for Sexo 1, Chica otherwise), a view folder and a zero-padded code. Parts are then tinted
 * with colors picked from PersonajesManager's color arrays by the stored color indexes, and the
 * new clone is stored in Objeto and returned.
 */
using UnityEngine;

/// <summary>
/// Holds one character's decoded appearance codes between the parse step and the instancing calls.
/// The instancing methods only read these fields, so one decode can feed several clones.
/// </summary>
public class Personaje : MonoBehaviour
{ 
	/// <summary>
	/// Last code string handed to CrearPersonaje; it holds "Vacia" until the first call.
	/// </summary>
	public string CadenaTexto;
	
	/// <summary>
	/// 1 picks the Chico texture folders and any other value picks Chica. InstanciarPersonaje and
	/// InstanciarCara also put the raw value in the Sexo texture path, so a value of 2 would load
	/// Sexo/02.
	/// </summary>
	public int Sexo;
	/// <summary>
	/// Each part code is parsed from two characters, so a digit pair yields 0 to 99. The codes are
	/// turned back into file names with ToString("00"); for example, 7 becomes "07".
	/// </summary>
	public int Pelo;
	public int Cara;
	public int Cejas;
	public int Ojos;
	public int Ropa;
	/// <summary>
	/// BrazoD selects the trouser textures in InstanciarPersonaje and both arm textures in
	/// GenerarCaraGameObject. PieD selects the shoe textures, the enemy's trousers and, in
	/// GenerarCaraGameObject, both feet.
	/// </summary>
	public int BrazoD;
	public int PieD;
	
	/// <summary>
	/// Color fields are indexes, not colors: each is used as an index into one of
	/// PersonajesManager's color arrays. A value at or beyond that array's length throws
	/// IndexOutOfRangeException when a clone is tinted.
	/// </summary>
	public int ColorPiel;
	/// <summary>
	/// ColorRopa, ColorPantalon and ColorZapatillas all index the same ColoresRopa array, so shirt,
	/// trousers and shoes share one palette.
	/// </summary>
	public int ColorRopa;
	public int ColorPelo;
	public int ColorPupila;
	public int ColorPantalon;
	public int ColorZapatillas;
	
	/// <summary>
	/// Most recent clone made by any of the four instancing methods. Each call overwrites this
	/// field, and nothing in this class destroys the earlier clone, so that clone stays in the
	/// scene.
	/// </summary>
	public GameObject Objeto;
	
	// Use this for initialization
	public Personaje()
	{
		// Placeholder kept until CrearPersonaje stores a real code string.
		CadenaTexto = "Vacia";
	}

	/// <summary>
	/// Decodes a code string into the appearance fields. It creates no object and returns Objeto as
	/// it stands, which is null until an instancing method has run on this component. The string
	/// must reach every offset plus one, or indexing throws IndexOutOfRangeException. Each pair
	/// must parse as an int, or int.Parse throws FormatException, leaving the fields already
	/// assigned with their new values.
	/// </summary>
	public GameObject CrearPersonaje(string CadenaDeTexto)
	{
		
		// Called first on every decode, before any field is read from the string.
		PersonajesManager.CargarColoresPersonaje();

		
		Debug.Log("CrearPersonaje : "+CadenaDeTexto);
		
		// Kept on the component so the last decoded string stays visible after the call.
		CadenaTexto = CadenaDeTexto;
		
		// Each field is the character at its offset plus the next one. string.Empty in the middle
		// makes the expression string concatenation; two chars added directly would sum their
		// numeric codes instead. For example, '0' and '1' give "01", so Sexo becomes 1.
		Sexo = int.Parse(CadenaTexto[PersonajesManager.IdInArraySexo]+string.Empty+ CadenaTexto[PersonajesManager.IdInArraySexo+1]);
		Pelo = int.Parse(CadenaTexto[PersonajesManager.IdInArrayPelo ]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayPelo +1]);
		Cara = int.Parse(CadenaTexto[PersonajesManager.IdInArrayCara ]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayCara +1]);
		Cejas = int.Parse(CadenaTexto[PersonajesManager.IdInArrayCejas]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayCejas+1]);
		Ojos = int.Parse(CadenaTexto[PersonajesManager.IdInArrayOjos]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayOjos+1]);
		Ropa = int.Parse(CadenaTexto[PersonajesManager.IdInArrayRopa]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayRopa+1]);
		
		// Color indexes are decoded the same way: a pair such as "12" becomes index 12 into the
		// matching color array at instancing time.
		ColorPiel = int.Parse(CadenaTexto[PersonajesManager.IdInArrayColorPiel]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayColorPiel+1]);
		ColorRopa = int.Parse(CadenaTexto[PersonajesManager.IdInArrayColorRopa]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayColorRopa+1]);
	    ColorPelo = int.Parse(CadenaTexto[PersonajesManager.IdInArrayColorPelo]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayColorPelo+1]);
		ColorPupila = int.Parse(CadenaTexto[PersonajesManager.IdInArrayColorPupila]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayColorPupila+1]);
		ColorPantalon = int.Parse(CadenaTexto[PersonajesManager.IdInArrayColorPantalon]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayColorPantalon+1]);
		ColorZapatillas = int.Parse(CadenaTexto[PersonajesManager.IdInArrayColorZapatillas]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayColorZapatillas+1]);
		
		// BrazoD and PieD are read last, but each has its own offset, so the order of these
		// statements does not change any result.
		BrazoD = int.Parse(CadenaTexto[PersonajesManager.IdInArrayBrazoD]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayBrazoD+1]);
		PieD = int.Parse(CadenaTexto[PersonajesManager.IdInArrayPieD]+string.Empty+ CadenaTexto[PersonajesManager.IdInArrayPieD+1]);
		
		
		// Objeto is returned unchanged; a caller that needs a clone must call an instancing method
		// afterwards.
		return Objeto;
	}
	
	/// <summary>
	/// Builds the full front-facing character at Posicion from the PersonajeC prefab. The prefab
	/// needs every child named below, including nested ones such as BrazoD/RopaBD and
	/// PieI/ZapatillasI. If one is missing, Find returns null and the next .renderer access throws
	/// NullReferenceException partway through skinning.
	/// </summary>
	public GameObject InstanciarPersonaje(Vector3 Posicion)
	{
		// Resources.Load returns null when no asset exists at that path under a Resources folder,
		// and Instantiate then throws, so this path must match the asset layout.
		GameObject PrefabPersonaje = (GameObject) Resources.Load("Prefabs/PrefabsComunes/PersonajeC", typeof(GameObject));
		// InstanciarCara and InstanciarEnemigo use the same fixed Euler rotation, so all three
		// kinds of clone are oriented alike.
		Objeto = (GameObject) Instantiate(PrefabPersonaje, Posicion, Quaternion.Euler(90,180,0));
		// Renaming replaces the default "PersonajeC(Clone)" name Unity gives the copy.
		Objeto.name = "PersonajeC";
		
		// Only Sexo 1 takes the Chico folders; 0, 2 or any other value falls through to Chica.
		if(Sexo == 1)
		{
			// A texture path is a folder plus a zero-padded code: with Pelo 3, the Pelo child
			// loads "Texturas/Personaje/Chico/Frente/Pelo/03". A path with no asset makes
			// Resources.Load return null, and the part is left with no main texture rather than
			// failing.
			Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+Sexo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Cara/"+Cara.ToString("00"), typeof(Texture2D));
			// Bare limbs and neck come from the "Chico Cuerpo" folder with no code appended, so
			// every boy built here shares these body textures and only their tint varies.
			Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/Frente/BrazoD", typeof(Texture2D));
			Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/Frente/BrazoI", typeof(Texture2D));
			Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/Frente/PieD", typeof(Texture2D));
			Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/Frente/PieI", typeof(Texture2D));
			// Transform.Find accepts a slash path, so "Ropa/Cuello" walks from Ropa down to its
			// Cuello child.
			Objeto.transform.Find("Ropa/Cuello").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/Frente/Cuello", typeof(Texture2D));
			
			// Sleeves follow the Ropa code, so they use the same number as the shirt texture set
			// at the end of this branch.
			Objeto.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/RopaBD/"+Ropa.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/RopaBI/"+Ropa.ToString("00"), typeof(Texture2D));
			// Trouser textures are chosen by BrazoD and shoe textures by PieD, each code applied
			// to both the right and the left side.
			Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/PantalonD/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/PantalonI/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
	
			// Eyebrows and eyes get textures here but no color assignment anywhere in this method.
			Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
			// Pupils reuse the Ojos code, so the eye and pupil textures of one character always
			// carry the same number.
			Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Pupilas/"+Ojos.ToString("00"), typeof(Texture2D));
			// Each assignment in this branch targets a different child, so their order does not
			// affect the result.
			Objeto.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Ropa/"+Ropa.ToString("00"), typeof(Texture2D));
		
			
		}
		else
		{
			// Same parts and codes as the Chico branch, read from the Chica folders.
			Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+Sexo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Cara/"+Cara.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/Frente/BrazoD", typeof(Texture2D));
			Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/Frente/BrazoI", typeof(Texture2D));
			Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/Frente/PieD", typeof(Texture2D));
			Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/Frente/PieI", typeof(Texture2D));
			Objeto.transform.Find("Ropa/Cuello").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/Frente/Cuello", typeof(Texture2D));
			
			Objeto.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/RopaBD/"+Ropa.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/RopaBI/"+Ropa.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/PantalonD/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/PantalonI/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
			
			Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Ropa/"+Ropa.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Pupilas/"+Ojos.ToString("00"), typeof(Texture2D));
			
		}
		// Tinting runs after both branches and is the same for either sex. Renderer.material hands
		// each renderer its own material instance, so setting color changes only this clone's
		// part, not the prefab or other clones.
		Objeto.transform.Find("Cara").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];		
		Objeto.transform.Find("Sexo").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];		
		Objeto.transform.Find("Pelo").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
		Objeto.transform.Find("Pelo1").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
		// Shirt and both sleeves take ColoresRopa[ColorRopa]; trousers and shoes below index the
		// same array through their own fields.
		Objeto.transform.Find("Ropa").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];
		Objeto.transform.Find("Pupilas").renderer.material.color = PersonajesManager.ColoresPupilas[ColorPupila];
		
		// One ColorPiel value colors face, the Sexo part, both arms, both feet and the neck.
		Objeto.transform.Find("BrazoD").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];		
		Objeto.transform.Find("BrazoI").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];		
		Objeto.transform.Find("PieD").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];		
		Objeto.transform.Find("PieI").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];		
		Objeto.transform.Find("Ropa/Cuello").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
		
		Objeto.transform.Find("BrazoD/RopaBD").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];		
		Objeto.transform.Find("BrazoI/RopaBI").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];		
		// ColorPantalon and ColorZapatillas index ColoresRopa as well, so their valid range is
		// bounded by that array's length.
		Objeto.transform.Find("PieD/PantalonD").renderer.material.color = PersonajesManager.ColoresRopa[ColorPantalon];		
		Objeto.transform.Find("PieI/PantalonI").renderer.material.color = PersonajesManager.ColoresRopa[ColorPantalon];
		Objeto.transform.Find("PieD/ZapatillasD").renderer.material.color = PersonajesManager.ColoresRopa[ColorZapatillas];		
		Objeto.transform.Find("PieI/ZapatillasI").renderer.material.color = PersonajesManager.ColoresRopa[ColorZapatillas];		
		
		// The same reference is also kept in Objeto.
		return Objeto;
	}

	
	/// <summary>
	/// Skins a new instance of the "Personaje" prefab returned by Resources.Load, and returns that
	/// instance.
	/// </summary>
	public GameObject GenerarCaraGameObject()
	{
		// No position or rotation is passed to Instantiate here, so the clone keeps the prefab's
		// own transform, unlike the other three instancing methods.
		GameObject PrefabPersonaje = (GameObject) Resources.Load("Prefabs/PrefabsComunes/Personaje", typeof(GameObject));
		Objeto = (GameObject) Instantiate(PrefabPersonaje);
		
		// Only the Chico branch renames children to name plus code, so the Find calls after the
		// branches must choose their names by Sexo.
		if(Sexo == 1)
		{
			Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
			// Renamed right after its texture is set, because afterwards Find("Pelo") no longer
			// matches this child; with Pelo 4 it becomes "Pelo04".
			Objeto.transform.Find("Pelo").name = "Pelo"+Pelo.ToString("00");
			Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Cara/"+Cara.ToString("00"), typeof(Texture2D));
			// Cara is renamed the same way, so the skin tint after the branches looks it up
			// through the Cara code when Sexo is 1.
			Objeto.transform.Find("Cara").name = "Cara"+Cara.ToString("00");
			
			Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
			// Cejas and Ojos are renamed too, but this method does not look them up again.
			Objeto.transform.Find("Cejas").name = "Cejas"+Cejas.ToString("00");
			Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Ojos").name = "Ojos"+Ojos.ToString("00");
			
			// Limb textures here come from coded files in the Chico/Frente folders rather than the
			// "Chico Cuerpo" folder: BrazoD picks both arms and PieD both feet.
			Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/BrazoD/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/BrazoI/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/PieD/"+PieD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/PieI/"+PieD.ToString("00"), typeof(Texture2D));
		
		}
		else
		{
			// The Chica branch sets the same kinds of textures without renaming, so all children
			// keep their prefab names.
			Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Cara/"+Cara.ToString("00"), typeof(Texture2D));
			
			Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
			
			Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/BrazoD/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/BrazoI/"+BrazoD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/PieD/"+PieD.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/PieI/"+PieD.ToString("00"), typeof(Texture2D));
		}
		
		// Both branches meet here. For Sexo 1 and Cara 5 the face is found as "Cara05", and for
		// any other Sexo as "Cara". Looking up the plain name after a rename would make Find
		// return null and throw.
		Objeto.transform.Find(Sexo == 1 ? "Cara"+Cara.ToString("00") : "Cara").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
		// Sexo is never renamed, so it is found by its prefab name in both cases; this method
		// tints it but sets no texture on it.
		Objeto.transform.Find("Sexo").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
		// When Sexo == 1, the child has been renamed to "Pelo"+code above, so it is looked up by
		// that name.
		Objeto.transform.Find(Sexo == 1 ? "Pelo"+Pelo.ToString("00") : "Pelo").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
		
		// Only face, Sexo and hair are tinted here; limbs keep whatever color their materials
		// already had.
		return Objeto;
	}
	
	/// <summary>
	/// Builds only the head at Posicion from the PersonajeCara prefab, using front-view textures.
	/// Children are not renamed, so every lookup uses the prefab names, and the clone keeps its
	/// default clone name.
	/// </summary>
	public GameObject InstanciarCara(Vector3 Posicion)
	{
		GameObject PrefabPersonaje = (GameObject) Resources.Load("Prefabs/PrefabsComunes/PersonajeCara", typeof(GameObject));
		Objeto = (GameObject) Instantiate(PrefabPersonaje, Posicion, Quaternion.Euler(90,180,0));
		
		// Uses the same folder choice as the other methods: Sexo 1 reads Chico paths and anything
		// else reads Chica, while the Sexo texture uses the raw Sexo value.
		if(Sexo == 1)
		{
			Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+Sexo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Cara/"+Cara.ToString("00"), typeof(Texture2D));
			
			Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
			// Pupils take the Ojos code here as well.
			Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/Frente/Pupilas/"+Ojos.ToString("00"), typeof(Texture2D));
			
		}
		else
		{
			Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+Sexo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Cara/"+Cara.ToString("00"), typeof(Texture2D));
			
			Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
			Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/Frente/Pupilas/"+Ojos.ToString("00"), typeof(Texture2D));
		}
		
		// Tints skin, both hair layers and pupils with the same arrays and indexes as
		// InstanciarPersonaje, so a head and a full body built from one decode get matching
		// colors.
		Objeto.transform.Find("Cara").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
		Objeto.transform.Find("Sexo").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
		Objeto.transform.Find("Pelo").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
		Objeto.transform.Find("Pelo1").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
		Objeto.transform.Find("Pupilas").renderer.material.color = PersonajesManager.ColoresPupilas[ColorPupila];
		

		return Objeto;
	}
	
	
	
	private void PintarPersonaje()
	{
				
	}
	
	/// <summary>
	/// Builds a full character from the PersonajeEnemigo prefab, seen from one of four sides. Dir 0
	/// is Detras, 1 Derecha, 2 Frente and 3 Izquierda, and the view name goes into each coded
	/// texture path. For example, Dir 1 with Pelo 2 on a boy loads
	/// "Texturas/Personaje/Chico/Derecha/Pelo/02".
	/// </summary>
	public GameObject InstanciarEnemigo(Vector3 Posicion, int Dir)
	{
		GameObject PrefabPersonaje = (GameObject) Resources.Load("Prefabs/PrefabsComunes/PersonajeEnemigo", typeof(GameObject));
		// Same rotation as the other positioned instancing calls; the prefab is loaded again on
		// every call.
		Objeto = (GameObject) Instantiate(PrefabPersonaje, Posicion, Quaternion.Euler(90,180,0));
		// Named PersonajeEnemigo instead of the default clone name.
		Objeto.name = "PersonajeEnemigo";
		
		// Any Dir outside 0 to 3 leaves this empty. Empty is not "Detras", so such a call takes
		// the face-showing branch and matches none of the per-view adjustments.
		string Vista = string.Empty;
		
		if(Dir == 0)
			Vista = "Detras";
		else if(Dir == 1)
			Vista = "Derecha";
		else if(Dir == 2)
			Vista = "Frente";
		else if(Dir == 3)
			Vista = "Izquierda";
		
		
		// SexoA folds Sexo to 1 or 0, so the Sexo texture here is always Sexo/01 or Sexo/00, even
		// when Sexo holds another value.
		int SexoA =0;
		if(Sexo == 1)
			SexoA = 1;
		else
			SexoA = 0;
		
		// Every view except the back shows the face; the back branch further down hides the facial
		// parts instead.
		if(Vista !="Detras")
		{
			if(SexoA == 1)
			{
				// SexoA, not Sexo, goes into this path.
				Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+SexoA.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Cara/"+Cara.ToString("00"), typeof(Texture2D));
				// Body textures take the view folder but no code, as in InstanciarPersonaje.
				Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/BrazoD", typeof(Texture2D));
				Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/BrazoI", typeof(Texture2D));
				Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/PieD", typeof(Texture2D));
				Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/PieI", typeof(Texture2D));
				Objeto.transform.Find("Ropa/Cuello").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/Cuello", typeof(Texture2D));
				
				Objeto.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/RopaBD/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/RopaBI/"+Ropa.ToString("00"), typeof(Texture2D));
				// Here PieD chooses both the trouser and the shoe textures.
				Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/PantalonD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/PantalonI/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
		
				Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Pupilas/"+Ojos.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Ropa/"+Ropa.ToString("00"), typeof(Texture2D));
			}
			else
			{
				// Chica branch: the same parts and codes, read from the Chica folders of the
				// chosen view.
				Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+SexoA.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Pelo/"+Pelo.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Cara/"+Cara.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/BrazoD", typeof(Texture2D));
				Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/BrazoI", typeof(Texture2D));
				Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/PieD", typeof(Texture2D));
				Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/PieI", typeof(Texture2D));
				Objeto.transform.Find("Ropa/Cuello").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/Cuello", typeof(Texture2D));
				
				// Sleeves again follow the Ropa code.
				Objeto.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/RopaBD/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/RopaBI/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/PantalonD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/PantalonI/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
		
				Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Cejas/"+Cejas.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Ojos/"+Ojos.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Ropa/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Pupilas/"+Ojos.ToString("00"), typeof(Texture2D));
			}

			
			// Per-view adjustments run after texturing because some of them overwrite what the
			// branch above just loaded. Only the local y coordinate is changed, so x and z keep
			// the prefab values.
			if(Vista == "Derecha")
			{
				// For the right-side view, the left arm moves to local y -0.2. Vector3 is a
				// struct, so the position is read, changed and written back; changing the copy
				// alone would not move the arm.
				Vector3 p = Objeto.transform.Find("BrazoI").localPosition;
				p.y = -0.2f;
				Objeto.transform.Find("BrazoI").localPosition = p;
				
			}
			else if(Vista == "Izquierda")
		    {
				// The left-side view moves the right arm the same way and then swaps the foot
				// textures.
				Vector3 p = Objeto.transform.Find("BrazoD").localPosition;
				p.y = -0.2f;
				Objeto.transform.Find("BrazoD").localPosition = p;
				
				if(SexoA == 1)
				{
					// Swaps sides: the PieD child receives the PieI texture and the other way
					// round, overwriting what the branch above loaded, so this must stay after it.
					// Trousers and shoes are swapped the same way.
					Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/PieI", typeof(Texture2D));
					Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/PieD", typeof(Texture2D));
					
					Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/PantalonI/"+PieD.ToString("00"), typeof(Texture2D));
					Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
					Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/PantalonD/"+PieD.ToString("00"), typeof(Texture2D));
					Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
				}
				else
				{
					// The same swap using the Chica folders.
					Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/PieI", typeof(Texture2D));
					Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/PieD", typeof(Texture2D));
					
					Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/PantalonI/"+PieD.ToString("00"), typeof(Texture2D));
					Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
					Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/PantalonD/"+PieD.ToString("00"), typeof(Texture2D));
					Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
				}
			}
			else if(Vista == "Frente")
			{
				// The front view sets the shirt's local y to 0.02; the back view below does the
				// same.
				Vector3 p = Objeto.transform.Find("Ropa").localPosition;
				p.y = 0.02f;
				Objeto.transform.Find("Ropa").localPosition = p;
				
			}
			
			// Tints for every non-back view, with the same palette mapping as InstanciarPersonaje;
			// Cejas and Ojos get no color here either.
			Objeto.transform.Find("Cara").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			
			Objeto.transform.Find("BrazoD").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("BrazoI").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("PieD").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("PieI").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("Ropa/Cuello").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			
			// The Sexo part gets the skin color, like the face.
			Objeto.transform.Find("Sexo").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("Pelo").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
			Objeto.transform.Find("Pelo1").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
			Objeto.transform.Find("Ropa").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];
			Objeto.transform.Find("Pupilas").renderer.material.color = PersonajesManager.ColoresPupilas[ColorPupila];
			
			Objeto.transform.Find("BrazoD/RopaBD").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];		
			Objeto.transform.Find("BrazoI/RopaBI").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];		
			Objeto.transform.Find("PieD/PantalonD").renderer.material.color = PersonajesManager.ColoresRopa[ColorPantalon];		
			Objeto.transform.Find("PieI/PantalonI").renderer.material.color = PersonajesManager.ColoresRopa[ColorPantalon];
			Objeto.transform.Find("PieD/ZapatillasD").renderer.material.color = PersonajesManager.ColoresRopa[ColorZapatillas];		
			Objeto.transform.Find("PieI/ZapatillasI").renderer.material.color = PersonajesManager.ColoresRopa[ColorZapatillas];		
		}
		else
		{
			// Back view: the face, eyebrows, eyes, pupils and the Pelo1 child get the trns texture
			// from TexturasComunes, and later a zero-alpha color. The Pelo child keeps a coded
			// hair texture.
			if(SexoA == 1)
			{
				Debug.Log("SOY UN CHICO ---------------------");
				Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+SexoA.ToString("00"), typeof(Texture2D));
				// The Pelo child loads from the Pelo1 folder of the Detras view, while the Pelo1
				// child itself gets trns.
				Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/BrazoD", typeof(Texture2D));
				Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/BrazoI", typeof(Texture2D));
				Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/PieD", typeof(Texture2D));
				Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/PieI", typeof(Texture2D));
				Objeto.transform.Find("Ropa/Cuello").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico Cuerpo/"+Vista+"/Cuello", typeof(Texture2D));
				
				Objeto.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/RopaBD/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/RopaBI/"+Ropa.ToString("00"), typeof(Texture2D));
				// Limb clothing is loaded without any left-right swap, the same as in the front
				// and right views.
				Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/PantalonD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/PantalonI/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
				
				Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				// The shirt keeps its coded texture in the back view, taken from the Detras
				// folder.
				Objeto.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chico/"+Vista+"/Ropa/"+Ropa.ToString("00"), typeof(Texture2D));
				
			}
			else
			{
				Debug.Log("SOY UNA CHICA ---------------------");
				Objeto.transform.Find("Sexo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Sexo/"+SexoA.ToString("00"), typeof(Texture2D));
				// Chica back view: the same substitutions as the Chico branch, with Chica folders.
				Objeto.transform.Find("Pelo").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Pelo1/"+Pelo.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pelo1").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				Objeto.transform.Find("Cara").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				Objeto.transform.Find("BrazoD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/BrazoD", typeof(Texture2D));
				Objeto.transform.Find("BrazoI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/BrazoI", typeof(Texture2D));
				Objeto.transform.Find("PieD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/PieD", typeof(Texture2D));
				Objeto.transform.Find("PieI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/PieI", typeof(Texture2D));
				Objeto.transform.Find("Ropa/Cuello").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica Cuerpo/"+Vista+"/Cuello", typeof(Texture2D));
				
				Objeto.transform.Find("BrazoD/RopaBD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/RopaBD/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("BrazoI/RopaBI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/RopaBI/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieD/PantalonD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/PantalonD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieD/ZapatillasD").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/ZapatillaD/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/PantalonI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/PantalonI/"+PieD.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("PieI/ZapatillasI").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/ZapatillaI/"+PieD.ToString("00"), typeof(Texture2D));
				
				Objeto.transform.Find("Cejas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				Objeto.transform.Find("Ojos").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
				
				Objeto.transform.Find("Ropa").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/Personaje/Chica/"+Vista+"/Ropa/"+Ropa.ToString("00"), typeof(Texture2D));
				Objeto.transform.Find("Pupilas").renderer.material.mainTexture = (Texture2D) Resources.Load("Texturas/TexturasComunes/trns", typeof(Texture2D));
			}
			
			// The same shirt offset as the front view.
			Vector3 p = Objeto.transform.Find("Ropa").localPosition;
			p.y = 0.02f;
			Objeto.transform.Find("Ropa").localPosition = p;
			
			// Face, Pelo1, pupils, eyebrows and eyes get white with alpha 0 instead of a palette
			// color.
			Objeto.transform.Find("Cara").renderer.material.color = new Color(1f, 1f, 1f, 0);
			
			Objeto.transform.Find("BrazoD").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("BrazoI").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("PieD").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("PieI").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("Ropa/Cuello").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			
			// Sexo, main hair and shirt keep their palette tints in the back view.
			Objeto.transform.Find("Sexo").renderer.material.color = PersonajesManager.ColoresPiel[ColorPiel];
			Objeto.transform.Find("Pelo").renderer.material.color = PersonajesManager.ColoresPelos[ColorPelo];
			Objeto.transform.Find("Pelo1").renderer.material.color = new Color(1f, 1f, 1f, 0);
			Objeto.transform.Find("Ropa").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];
			Objeto.transform.Find("Pupilas").renderer.material.color = new Color(1f, 1f, 1f, 0);
			Objeto.transform.Find("Cejas").renderer.material.color = new Color(1f, 1f, 1f, 0);
			Objeto.transform.Find("Ojos").renderer.material.color = new Color(1f, 1f, 1f, 0);
			
			
			// Sleeves, trousers and shoes use the same indexes as in the other views.
			Objeto.transform.Find("BrazoD/RopaBD").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];		
			Objeto.transform.Find("BrazoI/RopaBI").renderer.material.color = PersonajesManager.ColoresRopa[ColorRopa];		
			Objeto.transform.Find("PieD/PantalonD").renderer.material.color = PersonajesManager.ColoresRopa[ColorPantalon];		
			Objeto.transform.Find("PieI/PantalonI").renderer.material.color = PersonajesManager.ColoresRopa[ColorPantalon];
			Objeto.transform.Find("PieD/ZapatillasD").renderer.material.color = PersonajesManager.ColoresRopa[ColorZapatillas];		
			Objeto.transform.Find("PieI/ZapatillasI").renderer.material.color = PersonajesManager.ColoresRopa[ColorZapatillas];		
			
		}
		
		float TTT = UnityEngine.Random.Range(0.0f, 4.0f);
		
		
		// The same reference is also kept in Objeto, as in the other instancing methods.
		return Objeto;
	}
}
