/*
 * Keeps a character's look in step with the direction it faces, in one of two modes chosen by
 * comparing JuegoManager.Calidad with Configuration.MinimoPersonalizar. In the customised mode it
 * reads texture names and colours from the "PersonajeC" object, loads the matching per-direction
 * textures onto this object's child body parts, then restarts each part's animation clip. In the
 * low mode it shows four preloaded frames per direction in turn on the "Cuerpo" material of the
 * "Character" object. DirectionTexture takes the movement input, updates Direccion and
 * DireccionAnterior, and calls CambioTexturas. Start fills TexturasLow, so it must run before any
 * low-mode CambioTexturas call. BoteAtacado plays jump-attack clips and sets ModoAtacando, which
 * stops DirectionTexture from reacting until the flag is cleared.
 */
using UnityEngine;

public class CharacterTexture : MonoBehaviour {

	/// <summary>
	/// Static, so every instance shares it. It holds the object whose child renderers are read as
	/// the source of texture names and colours, and the value is reassigned by name lookup in Start
	/// and CambioTexturas.
	/// </summary>
	public static GameObject PersonajesTexturas;
	/// <summary>
	/// Folder name used in resource paths. CambioTexturas sets it from the number in the source
	/// "Sexo" texture's name: 0 gives "Chica", and any other value gives "Chico".
	/// </summary>
	private string Sexo="Chico";
	/// <summary>
	/// Current facing, one of "Derecha", "Izquierda", "Frente", "Detras" or "Idle". It is both a
	/// segment of the texture resource paths and the key for choosing animation clips and low-mode
	/// frames.
	/// </summary>
	private string Direccion="Idle";
	private Material MiMaterial;
	/// <summary>
	/// Low-mode frames indexed by [direction row, frame]. The rows are 0 Detras, 1 Derecha, 2
	/// Frente (also used for Idle) and 3 Izquierda. Start loads only frame columns 1 to 4, which
	/// matches the 1 to 4 range CambioTexturas computes, so column 0 stays null.
	/// </summary>
	public static Texture2D[,] TexturasLow=new Texture2D[4,5];
	private Transform ParteCuerpo;
	private int TipoPersonaje=1;
	/// <summary>
	/// While true, DirectionTexture ignores all input, so an attack animation is not cut off by a
	/// direction change.
	/// </summary>
	public bool ModoAtacando;
	/// <summary>
	/// Last non-idle facing. Idle has no textures of its own, so CambioTexturas loads textures for
	/// this direction instead, and the Idle clips use it to decide whether the limbs are mirrored.
	/// </summary>
	private string DireccionAnterior="Derecha";
	/// <summary>
	/// Low-mode frame counter. Each low-mode CambioTexturas call moves it through 1 to 36 and then
	/// wraps.
	/// </summary>
	public int ContadorSprite;
	/// <summary>
	/// Previous input, stored so DirectionTexture only reacts when the input changes and not on
	/// every repeated call.
	/// </summary>
	private int DirectXAnt;
	private int DirectYAnt;


	/// <summary>
	/// Ensures a fresh appearance source exists before the first texture update. If "PersonajeC" is
	/// already present, it is destroyed and rebuilt rather than reused.
	/// </summary>
	void Start(){
		if (JuegoManager.Calidad>=Configuration.MinimoPersonalizar) {
			if(GameObject.Find ("PersonajeC")==null){
				CrearPersonaje.CargarMiPersonajeMapa();
			}else{
				Destroy(GameObject.Find("PersonajeC"));
				CrearPersonaje.CargarMiPersonajeMapa();
			}
		}else{
			// Loads the low-mode frames by concatenating row and column into the name. For
			// example, i=1 and j=3 loads "Texturas/Personaje/Unico/13".
			for(int i=0;i<4;i++){
				for(int j=1;j<=4;j++){
					TexturasLow[i,j]=Resources.Load("Texturas/Personaje/Unico/"+i+""+j) as Texture2D;
				}
			}


			if(GameObject.Find ("PersonajeC")==null){
				PersonajesTexturas=CrearPersonaje.CargarMiPersonajeMapaLow();
			}else{
				Destroy(GameObject.Find("PersonajeC"));
				PersonajesTexturas=CrearPersonaje.CargarMiPersonajeMapaLow();
			}
		}
		// The reference is set by name lookup after both branches, replacing the value returned by
		// CargarMiPersonajeMapaLow in the low branch.
		PersonajesTexturas=GameObject.Find ("PersonajeC");
		// Starts the frame counter at 0. The first low-mode CambioTexturas call then raises it to
		// 1, which shows frame 1.
		ContadorSprite=0;
		// Applies the initial appearance. With Direccion still "Idle" at this point, the
		// customised branch uses DireccionAnterior ("Derecha") for textures.
		CambioTexturas ();
	}
	/// <summary>
	/// Applies the current Direccion to the character. In customised mode it copies every body
	/// part's texture name and colour from the source object, resets the parts' poses and plays the
	/// direction's clips. In low mode it advances ContadorSprite and puts the matching frame on the
	/// "Character" object's Cuerpo material. Low mode relies on TexturasLow having been filled by
	/// Start.
	/// </summary>
	public void CambioTexturas(){
		// Keeps the requested direction. Direccion is swapped for DireccionAnterior while textures
		// are loaded, because no "Idle" texture folders are used, and the customised branch
		// restores it before choosing clips.
		string DiAux = Direccion;
		if(Direccion=="Idle"){
			Direccion=DireccionAnterior;
		}

		if(JuegoManager.Calidad>=Configuration.MinimoPersonalizar){
			//Cargamos los datos del personaje
			PersonajesTexturas=GameObject.Find("PersonajeC");
			// Rebuilds the source object if it has gone, so the Find calls below have something to
			// read from.
			if(GameObject.Find("PersonajeC")==null){
				CrearPersonaje.CargarMiPersonajeMapa();
				PersonajesTexturas=GameObject.Find("PersonajeC");
			}
			Transform PTranform=PersonajesTexturas.transform;

			//Obtenemos transform de la parte del cuerpo
			Transform Cuerpo=this.gameObject.transform;
			Transform Cara=Cuerpo.Find("Cara");
			Transform Cejas=Cara.Find("Cejas");
			Transform Ojos=Cara.Find("Ojos");
			Transform Pupilas=Cara.Find("Pupilas");
			Transform Pelo=Cuerpo.Find("Pelo");
			Transform Pelo1=Cuerpo.Find("Pelo1");
			Transform Brazo1=Cuerpo.Find("Brazo1");
			Transform Brazo2=Cuerpo.Find("Brazo2");
			Transform CuerpoP=Cuerpo.Find("Cuerpo");
			Transform Pie1=Cuerpo.Find("Pie1");
			Transform Pie2=Cuerpo.Find("Pie2");
			Transform ColorRopa=CuerpoP.Find("Ropa");
			Transform ColorCuello=CuerpoP.Find("Cuello");
			
			// int.Parse throws if the source texture's name is not an integer. Example: a texture
			// named "0" selects the "Chica" folders.
			int valortexsexo=int.Parse(PTranform.Find("Sexo").renderer.material.mainTexture.name);
			if(valortexsexo==0){
				Sexo="Chica";
			}else{
				Sexo="Chico";
			}
			string value;
			//Actualizamos las texturas segun parte del cuerpo y las propiedades de su menu personalizar
			if(Direccion!="Detras"){
			//Ojos,Cejas y Pelo del Frente, si la imagen es la de detras no tienen que actulizarse
				value=PTranform.Find("Cara").renderer.material.mainTexture.name;
				// The path is built from sex, direction, part and the source texture's name. For
				// example, Chico, Derecha and "3" give "Texturas/Personaje/Chico/Derecha/Cara/3".
				// Resources.Load returns null when no asset exists at that path.
				Cara.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Cara/"+value);
				Cara.renderer.material.color=PersonajesTexturas.transform.Find("Cara").renderer.material.color;

				value=PTranform.Find("Cejas").renderer.material.mainTexture.name;
				Cejas.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Cejas/"+value);
				Cejas.renderer.material.color=PersonajesTexturas.transform.Find("Cejas").renderer.material.color;

				value=PTranform.Find("Ojos").renderer.material.mainTexture.name;
				Ojos.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Ojos/"+value);
				Ojos.renderer.material.color=PersonajesTexturas.transform.Find("Ojos").renderer.material.color;
				
				// Pupilas reuses the name read from Ojos just above, so the two always load
				// textures with the same name from their own folders.
				Pupilas.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pupilas/"+value);
				Pupilas.renderer.material.color=PersonajesTexturas.transform.Find("Pupilas").renderer.material.color;
		
				value=PTranform.Find("Pelo").renderer.material.mainTexture.name;
				Pelo.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pelo/"+value);
				Pelo.renderer.material.color=PersonajesTexturas.transform.Find("Pelo").renderer.material.color;

				// Pelo1 takes the same texture name and colour as Pelo, but loads from the Pelo1
				// folder.
				Pelo1.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pelo1/"+value);
				Pelo1.renderer.material.color=PersonajesTexturas.transform.Find("Pelo").renderer.material.color;
			}else{
			//En este caso la imagen de detras son transparentes, ya que la textura que se absorve es la de frente
				Cara.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
				Cara.renderer.material.color=new Color(1,1,1,0);

				Cejas.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
				Cejas.renderer.material.color=new Color(1,1,1,0);
				
				Ojos.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
				Ojos.renderer.material.color=new Color(1,1,1,0);
				
				Pupilas.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
				Pupilas.renderer.material.color=new Color(1,1,1,0);

				value=PersonajesTexturas.transform.Find("Pelo").renderer.material.mainTexture.name;
				// From behind, the Pelo part shows the texture from the Pelo1 folder, and Pelo1
				// itself is made invisible below.
				Pelo.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Pelo1/"+value);
				Pelo.renderer.material.color=PersonajesTexturas.transform.Find("Pelo").renderer.material.color;

				Pelo1.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/TexturasComunes/trns");
				Pelo1.renderer.material.color=new Color(1,1,1,0);

			}


			//Cuerpo,brazo y pie corresponde a la Direccion y Sexo
			if(Direccion=="Izquierda"){
				value=PTranform.Find("BrazoD").renderer.material.mainTexture.name;
				// The arm textures come from the fixed "<Sexo> Cuerpo/<Direccion>" folder and do
				// not depend on the customised name. Only their colour is taken from the source,
				// and both arms use the BrazoD colour.
				Brazo2.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoI");
				Brazo2.renderer.material.color=PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
				Brazo1.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoD");
				Brazo1.renderer.material.color=PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
			}else{
				value=PTranform.Find("BrazoD").renderer.material.mainTexture.name;
				Brazo1.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoD");
				Brazo1.renderer.material.color=PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
				Brazo2.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/BrazoI");
				Brazo2.renderer.material.color=PersonajesTexturas.transform.Find("BrazoD").renderer.material.color;
			}

			string value1=PTranform.Find("Ropa/Cuello").renderer.material.mainTexture.name;
			// The neck uses a fixed per-direction texture, and its colour comes from the source's
			// "Ropa/Cuello" child.
			ColorCuello.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/Cuello");
			ColorCuello.renderer.material.color=PersonajesTexturas.transform.Find("Ropa/Cuello").renderer.material.color;


			value=PTranform.Find("BrazoD/RopaBD").renderer.material.mainTexture.name;
			// The clothing layers are grandchildren of the arm and leg parts. Each one copies its
			// texture name and colour from the source child at the same relative path.
			Brazo1.Find("RopaBD").renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/RopaBD/"+value);
			Brazo1.Find("RopaBD").renderer.material.color=PersonajesTexturas.transform.Find("BrazoD/RopaBD").renderer.material.color;

			value=PTranform.Find("BrazoI/RopaBI").renderer.material.mainTexture.name;
			Brazo2.Find("RopaBI").renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/RopaBI/"+value);
			Brazo2.Find("RopaBI").renderer.material.color=PersonajesTexturas.transform.Find("BrazoI/RopaBI").renderer.material.color;

			value=PTranform.Find("PieD/PantalonD").renderer.material.mainTexture.name;
			Pie1.Find("PantalonD").renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/PantalonD/"+value);
			Pie1.Find("PantalonD").renderer.material.color=PersonajesTexturas.transform.Find("PieD/PantalonD").renderer.material.color;
			value=PTranform.Find("PieI/PantalonI").renderer.material.mainTexture.name;
			Pie2.Find("PantalonI").renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/PantalonI/"+value);
			Pie2.Find("PantalonI").renderer.material.color=PersonajesTexturas.transform.Find("PieI/PantalonI").renderer.material.color;

			value=PTranform.Find("PieD/ZapatillasD").renderer.material.mainTexture.name;
			// The folders are named "ZapatillaD" and "ZapatillaI", singular, while the child
			// objects are "ZapatillasD" and "ZapatillasI".
			Pie1.Find("ZapatillasD").renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/ZapatillaD/"+value);
			Pie1.Find("ZapatillasD").renderer.material.color=PersonajesTexturas.transform.Find("PieD/ZapatillasD").renderer.material.color;
			value=PTranform.Find("PieI/ZapatillasI").renderer.material.mainTexture.name;
			Pie2.Find("ZapatillasI").renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/ZapatillaI/"+value);
			Pie2.Find("ZapatillasI").renderer.material.color=PersonajesTexturas.transform.Find("PieI/ZapatillasI").renderer.material.color;
			
			string value2=PTranform.Find("Sexo").renderer.material.mainTexture.name;
			// The body texture depends only on the source "Sexo" texture's name, not on direction.
			CuerpoP.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/Sexo/"+value2);

			string value3=PTranform.Find("PieD").renderer.material.mainTexture.name;
			// The feet use fixed per-direction textures. Both feet take the PieD colour.
			Pie1.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/PieD");
			Pie1.renderer.material.color=PersonajesTexturas.transform.Find("PieD").renderer.material.color;
			
			Pie2.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+" Cuerpo/"+Direccion+"/PieI");
			Pie2.renderer.material.color=PersonajesTexturas.transform.Find("PieD").renderer.material.color;

			value=PTranform.Find("Ropa").renderer.material.mainTexture.name;
			ColorRopa.renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Personaje/"+Sexo+"/"+Direccion+"/Ropa/"+value);
			ColorRopa.renderer.material.color=PersonajesTexturas.transform.Find("Ropa").renderer.material.color;

			//Rewind para que salte la animacion del inicio
			Brazo1.animation.Rewind();
			Brazo2.animation.Rewind();
			Cara.animation.Rewind();
			CuerpoP.animation.Rewind();
			Pelo.animation.Rewind();
			Pie1.animation.Rewind();
			Pie2.animation.Rewind();
			//Stop para que no pase nada con la animacion actual
			Brazo1.animation.Stop();
			Brazo2.animation.Stop();
			Cara.animation.Stop();
			CuerpoP.animation.Stop();
			Pelo.animation.Stop();
			Pie1.animation.Stop();
			Pie2.animation.Stop();
			//Situamos todas las partes del cuerpo a 0
			Brazo1.transform.localPosition=new Vector3(0,Brazo1.transform.localPosition.y,0);
			Brazo1.transform.localRotation=Quaternion.Euler(0,0,0);
			Brazo1.transform.localScale=new Vector3(1,1,1);
			Brazo2.transform.localPosition=new Vector3(0,Brazo2.transform.localPosition.y,0);
			Brazo2.transform.localRotation=Quaternion.Euler(0,0,0);
			Brazo2.transform.localScale=new Vector3(1,1,1);
			Cara.transform.localPosition=new Vector3(0,Cara.transform.localPosition.y,0);
			Cara.transform.localRotation=Quaternion.Euler(0,0,0);
			Cara.transform.localScale=new Vector3(1,1,1);
			CuerpoP.transform.localPosition=new Vector3(0,CuerpoP.transform.localPosition.y,0);
			CuerpoP.transform.localRotation=Quaternion.Euler(0,0,0);
			CuerpoP.transform.localScale=new Vector3(1,1,1);
			Pelo.transform.localPosition=new Vector3(0,Pelo.transform.localPosition.y,0);
			Pelo.transform.localRotation=Quaternion.Euler(0,0,0);
			Pelo.transform.localScale=new Vector3(1,1,1);
			Pelo1.transform.localPosition=new Vector3(0,Pelo1.transform.localPosition.y,0);
			Pelo1.transform.localRotation=Quaternion.Euler(0,0,0);
			Pelo1.transform.localScale=new Vector3(1,1,1);
			Pie1.transform.localPosition=new Vector3(0,Pie1.transform.localPosition.y,0);
			Pie1.transform.localRotation=Quaternion.Euler(0,0,0);
			Pie1.transform.localScale=new Vector3(1,1,1);
			Pie2.transform.localPosition=new Vector3(0,Pie2.transform.localPosition.y,0);
			Pie2.transform.localRotation=Quaternion.Euler(0,0,0);
			Pie2.transform.localScale=new Vector3(1,1,1);

			// Restores the requested direction so an "Idle" request reaches the Idle clip branch
			// below and not the clips of the previous facing.
			Direccion=DiAux;
			//Lanza la animacion del personaje segun la variable Direccion
			if(Direccion=="Derecha"){
				Brazo1.animation.Play("Brazo1_Derecha");
				Brazo2.animation.Play("Brazo2_Derecha");
				Cara.animation.Play("Cara_Derecha");
				CuerpoP.animation.Play("Cuerpo_Derecha");
				Pelo.animation.Play("Pelo_Derecha");
				Pelo1.animation.Play("Pelo1_Derecha");
				Pie1.animation.Play("Pie1_Derecha");
				Pie2.animation.Play("Pie2_Derecha");
			}else if(Direccion=="Izquierda"){
				// Facing left reuses the right-side rig mirrored, so Brazo1 plays the Brazo2 clip,
				// Pie1 plays the Pie2 clip, and the reverse.
				Brazo1.animation.Play("Brazo2_Izquierda");
				Brazo2.animation.Play("Brazo1_Izquierda");
				Cara.animation.Play("Cara_Izquierda");
				CuerpoP.animation.Play("Cuerpo_Izquierda");
				Pelo.animation.Play("Pelo_Izquierda");
				Pelo1.animation.Play("Pelo1_Izquierda");
				Pie1.animation.Play("Pie2_Izquierda");
				Pie2.animation.Play("Pie1_Izquierda");
			}else if(Direccion=="Detras" || Direccion=="Frente"){
				Brazo1.animation.Play("Brazo1_Detras");
				Brazo2.animation.Play("Brazo2_Detras");
				Cara.animation.Play("Cara_Detras");
				CuerpoP.animation.Play("Cuerpo_Detras");
				Pelo.animation.Play("Pelo_Detras");
				Pelo1.animation.Play("Pelo1_Detras");
				Pie1.animation.Play("Pie1_Frente");
				Pie2.animation.Play("Pie2_Frente");
			}else if(Direccion=="Idle"){
				// If the character last faced front or back, both arms play Brazo2_Idle. After a
				// left facing the limb clips are swapped, as in the walking case.
				if(DireccionAnterior!="Izquierda" && DireccionAnterior!="Derecha"){
				Brazo1.animation.Play("Brazo2_Idle");
				Brazo2.animation.Play("Brazo2_Idle");
				Cara.animation.Play("Cara_Idle");
				CuerpoP.animation.Play("Cuerpo_Idle");
				Pelo.animation.Play("Pelo_Idle");
				Pelo1.animation.Play("Pelo1_Idle");
				Pie1.animation.Play("Pie1_Idle");
				Pie2.animation.Play("Pie2_Idle");
				}else{
					if(DireccionAnterior=="Izquierda"){
					Brazo1.animation.Play("Brazo2_Idle");
					Brazo2.animation.Play("Brazo1_Idle");
					Pie1.animation.Play("Pie2_Idle");
					Pie2.animation.Play("Pie1_Idle");
					}else{
					Brazo1.animation.Play("Brazo1_Idle");
					Brazo2.animation.Play("Brazo2_Idle");
					Pie1.animation.Play("Pie1_Idle");
					Pie2.animation.Play("Pie2_Idle");
					}
					Cara.animation.Play("Cara_Idle");
					CuerpoP.animation.Play("Cuerpo_Idle");
					Pelo.animation.Play("Pelo_Idle");
					Pelo1.animation.Play("Pelo1_Idle");
				}
			}
		}else{
			// Advances the frame counter through 1 to 36. Reaching 37 wraps it to 1, so it never
			// reaches 37.
			ContadorSprite++;
			if(ContadorSprite>=37){
				ContadorSprite=1;
			}
			// In low mode the target object is "Character" and not "PersonajeC". It is rebuilt if
			// absent.
			PersonajesTexturas=GameObject.Find("Character");
			if(GameObject.Find("Character")==null){
				PersonajesTexturas=CrearPersonaje.CargarMiPersonajeMapaLow();
			}
			// Maps the counter to frame 1 to 4, nine calls per frame. For example, 9 gives
			// ceil(1.0)=1, 10 gives ceil(1.11)=2, 27 gives 3 and 36 gives 4.
			int ValorCamara=(int)Mathf.Ceil((float)ContadorSprite/(float)36*4);
			if(Direccion=="Derecha"){
				PersonajesTexturas.transform.Find("Cuerpo").renderer.materials[0].mainTexture=TexturasLow[1,ValorCamara];
			}else if(Direccion=="Izquierda"){
				PersonajesTexturas.transform.Find("Cuerpo").renderer.materials[0].mainTexture=TexturasLow[3,ValorCamara];
			}else if(Direccion=="Detras"){
				PersonajesTexturas.transform.Find("Cuerpo").renderer.materials[0].mainTexture=TexturasLow[0,ValorCamara];
			}else if(Direccion=="Frente"){
				PersonajesTexturas.transform.Find("Cuerpo").renderer.materials[0].mainTexture=TexturasLow[2,ValorCamara];
			}else if(Direccion=="Idle"){
				// Idle shows the Frente row.
				PersonajesTexturas.transform.Find("Cuerpo").renderer.materials[0].mainTexture=TexturasLow[2,ValorCamara];
			}
		}
	}
	/// <summary>
	/// Blocks VolverMenu pushes by setting VolverMenu.CanPush to false. It then spawns the
	/// "particulas/EncuentraBatalla" effect at this object's x and y with z fixed at 16.
	/// </summary>
	public void InstanciaParticulasCombate(){
		VolverMenu.CanPush=false;
		GameObject ObjParticula=(GameObject)Instantiate(
			          Resources.Load("particulas/EncuentraBatalla"),
			          new Vector3(this.transform.position.x,this.transform.position.y,16.0f),
			          Quaternion.Euler(0,0,0)
			          );
	}
	//Ataca al enemigo salta y se lanza contra el
	public void BoteAtacado(){
		// Set first so that DirectionTexture stops reacting while the jump clips run.
		ModoAtacando=true;
		if(JuegoManager.Calidad>=Configuration.MinimoPersonalizar){
			// Same rewind, stop and pose reset as in CambioTexturas, so the jump clips start from
			// the rest pose. Each part is looked up again by name on every access.
			this.gameObject.transform.Find("Brazo1").animation.Rewind();
			this.gameObject.transform.Find("Brazo2").animation.Rewind();
			this.gameObject.transform.Find("Cara").animation.Rewind();
			this.gameObject.transform.Find("Cuerpo").animation.Rewind();
			this.gameObject.transform.Find("Pelo").animation.Rewind();
			this.gameObject.transform.Find("Pie1").animation.Rewind();
			this.gameObject.transform.Find("Pie2").animation.Rewind();
			this.gameObject.transform.Find("Brazo1").animation.Stop();
			this.gameObject.transform.Find("Brazo2").animation.Stop();
			this.gameObject.transform.Find("Cara").animation.Stop();
			this.gameObject.transform.Find("Cuerpo").animation.Stop();
			this.gameObject.transform.Find("Pelo").animation.Stop();
			this.gameObject.transform.Find("Pie1").animation.Stop();
			this.gameObject.transform.Find("Pie2").animation.Stop();
			this.gameObject.transform.Find("Brazo1").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Brazo1").transform.localPosition.y,0);
			this.gameObject.transform.Find("Brazo1").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Brazo1").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Brazo2").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Brazo2").transform.localPosition.y,0);
			this.gameObject.transform.Find("Brazo2").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Brazo2").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Cara").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Cara").transform.localPosition.y,0);
			this.gameObject.transform.Find("Cara").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Cara").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Cuerpo").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Cuerpo").transform.localPosition.y,0);
			this.gameObject.transform.Find("Cuerpo").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Cuerpo").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pelo").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pelo").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pelo").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pelo").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pelo1").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pelo1").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pelo1").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pelo1").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pie1").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pie1").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pie1").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pie1").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pie2").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pie2").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pie2").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pie2").transform.localScale=new Vector3(1,1,1);
			
			this.gameObject.transform.Find("Brazo1").animation.Play("SaltoBrazo1");
			this.gameObject.transform.Find("Brazo2").animation.Play("SaltoBrazo2");
			this.gameObject.transform.Find("Cara").animation.Play("SaltoCara");
			this.gameObject.transform.Find("Cuerpo").animation.Play("SaltoCuerpo");
			this.gameObject.transform.Find("Pelo").animation.Play("SaltoPelo");
			this.gameObject.transform.Find("Pelo1").animation.Play("SaltoPelo1");
			this.gameObject.transform.Find("Pie1").animation.Play("SaltoPie1");
			this.gameObject.transform.Find("Pie2").animation.Play("SaltoPie2");
		}else{
			// In low mode the attack animation is not played. The flag is cleared at once and
			// Alert.showAlertCombatesPartido is called instead.
			ModoAtacando=false;
			Alert.showAlertCombatesPartido();
		}
	}

	//Ataca al enemigo salta y se lanza contra el  segun el jugador
	public void BoteAtacado(bool Player){
		// Same as BoteAtacado(), except that Player chooses the Brazo1 clip: "SaltoBrazo1" when
		// true and "SaltoBrazo1Enemy" when false.
		ModoAtacando=true;
		if(JuegoManager.Calidad>=Configuration.MinimoPersonalizar){
			this.gameObject.transform.Find("Brazo1").animation.Rewind();
			this.gameObject.transform.Find("Brazo2").animation.Rewind();
			this.gameObject.transform.Find("Cara").animation.Rewind();
			this.gameObject.transform.Find("Cuerpo").animation.Rewind();
			this.gameObject.transform.Find("Pelo").animation.Rewind();
			this.gameObject.transform.Find("Pie1").animation.Rewind();
			this.gameObject.transform.Find("Pie2").animation.Rewind();
			this.gameObject.transform.Find("Brazo1").animation.Stop();
			this.gameObject.transform.Find("Brazo2").animation.Stop();
			this.gameObject.transform.Find("Cara").animation.Stop();
			this.gameObject.transform.Find("Cuerpo").animation.Stop();
			this.gameObject.transform.Find("Pelo").animation.Stop();
			this.gameObject.transform.Find("Pie1").animation.Stop();
			this.gameObject.transform.Find("Pie2").animation.Stop();
			this.gameObject.transform.Find("Brazo1").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Brazo1").transform.localPosition.y,0);
			this.gameObject.transform.Find("Brazo1").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Brazo1").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Brazo2").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Brazo2").transform.localPosition.y,0);
			this.gameObject.transform.Find("Brazo2").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Brazo2").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Cara").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Cara").transform.localPosition.y,0);
			this.gameObject.transform.Find("Cara").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Cara").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Cuerpo").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Cuerpo").transform.localPosition.y,0);
			this.gameObject.transform.Find("Cuerpo").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Cuerpo").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pelo").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pelo").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pelo").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pelo").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pelo1").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pelo1").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pelo1").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pelo1").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pie1").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pie1").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pie1").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pie1").transform.localScale=new Vector3(1,1,1);
			this.gameObject.transform.Find("Pie2").transform.localPosition=new Vector3(0,this.gameObject.transform.Find("Pie2").transform.localPosition.y,0);
			this.gameObject.transform.Find("Pie2").transform.localRotation=Quaternion.Euler(0,0,0);
			this.gameObject.transform.Find("Pie2").transform.localScale=new Vector3(1,1,1);
			if(Player){
			this.gameObject.transform.Find("Brazo1").animation.Play("SaltoBrazo1");
			}else{
				this.gameObject.transform.Find("Brazo1").animation.Play("SaltoBrazo1Enemy");
			}
			this.gameObject.transform.Find("Brazo2").animation.Play("SaltoBrazo2");
			this.gameObject.transform.Find("Cara").animation.Play("SaltoCara");
			this.gameObject.transform.Find("Cuerpo").animation.Play("SaltoCuerpo");
			this.gameObject.transform.Find("Pelo").animation.Play("SaltoPelo");
			this.gameObject.transform.Find("Pelo1").animation.Play("SaltoPelo1");
			this.gameObject.transform.Find("Pie1").animation.Play("SaltoPie1");
			this.gameObject.transform.Find("Pie2").animation.Play("SaltoPie2");
		}else{
			ModoAtacando=false;
			Alert.showAlertCombatesPartido();
		}
	}
	/// <summary>
	/// Clearing the flag lets DirectionTexture react to input again after an attack.
	/// </summary>
	private void DesactivarModoAtaque(){
		ModoAtacando=false;
	}



	//Para actualizar la direccion lookat dentro del Update
	public void DirectionTexture(int DirectX,int DirectY){
		// While attacking, nothing is updated, including DirectXAnt and DirectYAnt. The first
		// input after the attack is therefore compared with the input from before it.
		if(!ModoAtacando){
		// Example: (1,0) after (0,0) sets "Derecha". Sending (1,0) again matches no branch because
		// DirectX equals DirectXAnt.
		if(DirectX!=0 && DirectX!=DirectXAnt && DirectY==0)
		{
				if(DirectX==-1){
				Direccion="Izquierda";
				if(JuegoManager.Calidad>=Configuration.MinimoPersonalizar){
					CambioTexturas ();
				}
				}else if(DirectX==1){
				Direccion="Derecha";
					if(JuegoManager.Calidad>=Configuration.MinimoPersonalizar){
						CambioTexturas ();
					}
			
				}
				// Any x value other than -1 or 1 changes no facing, but DireccionAnterior is still
				// set from the current Direccion.
				DireccionAnterior=Direccion;
			}
			else if(DirectY!=0 && DirectY!=DirectYAnt && DirectX==0)
		{
				if(DirectY==-1){
				Direccion="Frente";
				CambioTexturas ();
				}else if(DirectY==1){
				Direccion="Detras";
					if(JuegoManager.Calidad>=Configuration.MinimoPersonalizar){
						CambioTexturas ();
					}
				}
				DireccionAnterior=Direccion;
			}
			else if(DirectX==0 && DirectY==0 && Direccion!="Idle")
			{
				// DireccionAnterior is left as it is, so idle textures and clips keep the last
				// walking facing.
				Direccion="Idle";
				if(JuegoManager.Calidad>=Configuration.MinimoPersonalizar){
					CambioTexturas ();
				}
			}
			// In low mode CambioTexturas runs on every call, whether or not the facing changed.
			// This is what advances ContadorSprite and steps through the frames.
			if(JuegoManager.Calidad<Configuration.MinimoPersonalizar){
				CambioTexturas();
			}
			// Stored after the comparisons so the next call detects changes relative to this
			// input.
			DirectXAnt=DirectX;
			DirectYAnt=DirectY;
		}
	}
}
