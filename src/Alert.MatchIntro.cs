/*
 * Fills the pre-battle alert object AlertCobatesPartido with both sides of a match. The entry
 * method reads a stored string preference to choose between two layout routines, and logs an event
 * with the chosen option in the branch where it sets that preference. The newer routine first
 * destroys the character models left by the previous call. It then spawns the player's character
 * and the opponent, fills the stat texts, and shows up to six pet slots per side. The layout
 * depends on BattleManager.tipozona ("fight", "multiplayer" or "explore"). It ends by queuing the
 * staggered slot animations.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public partial class Alert : MonoBehaviour {
	public static void RellenarAlertCombatesPartido(string Enemigo, float Elem_R=0, float Elem_G=0, float Elem_B=0, string Imagen="",GameObject Objeto2=null) {
		PlayerPrefs.SetString("ABTestingTerapetsCombatesPartido", "Nuevo");
		
		if (PlayerPrefs.HasKey("ABTestingTerapetsCombatesPartido")) {
			if (PlayerPrefs.GetString("ABTestingTerapetsCombatesPartido")=="Nuevo") {
				RellenarAlertCombatesPartidoNuevo(Enemigo ,Elem_R ,Elem_G ,Elem_B , Imagen , Objeto2);
			}
			else {
				RellenarAlertCombatesPartidoAntiguo(Enemigo ,Elem_R ,Elem_G ,Elem_B , Imagen , Objeto2);
			}
		}
		else {
			string OpcABTesting;
			// Random.Range with int arguments excludes the maximum, so it returns 0..999; values
			// 501..999 (499 of 1000) take the "Nuevo" path, slightly under half.
			if (UnityEngine.Random.Range(0,1000)>500) {
				PlayerPrefs.SetString("ABTestingTerapetsCombatesPartido", "Nuevo");
				RellenarAlertCombatesPartidoNuevo(Enemigo ,Elem_R ,Elem_G ,Elem_B , Imagen , Objeto2);
				OpcABTesting="Nuevo";
			}
			else {
				PlayerPrefs.SetString("ABTestingTerapetsCombatesPartido", "Viejo");
				RellenarAlertCombatesPartidoAntiguo(Enemigo ,Elem_R ,Elem_G ,Elem_B , Imagen , Objeto2);
				OpcABTesting="Viejo";
			}
			
			// The event records which alert ("AlertCombates") was shown and which option was
			// stored, so the two variants can be told apart.
			Dictionary<string, string> parameters = new Dictionary<string, string>();
			parameters.Add("Cual", "AlertCombates");
			parameters.Add("Opcion", OpcABTesting);
			
			FlurryAndroid.logEvent("ABTesting",parameters,false);
		}
	}
	
	public static void RellenarAlertCombatesPartidoNuevo(string Enemigo, float Elem_R=0, float Elem_G=0, float Elem_B=0,string Imagen="",GameObject Objeto2=null) {
		// Shared placeholder textures: Empty blanks the held-item and face quads, and trns is a
		// transparent texture used to hide static quads behind spawned models or cleared slots.
		Texture2D Empty = (Texture2D)Resources.Load("Batalla/empty");
		Texture2D trns = (Texture2D)Resources.Load("trns");
		// This static flag of the class is set to false before any content is built.
		PuedoPulsarBotonAlertasNuevas=false;
		
		// Fixed local positions used to swap the Player2Fight and Player2Explore panels. One
		// position of each pair is on screen and the other is offset about 14 units along x,
		// depending on the zone type.
		Vector3 PosicionRival=new Vector3(1.950577f,2.338200f,-0.2305661f);
		Vector3 PosicionPet=new Vector3(15.950577f,2.338200f,-0.2305661f);
		Vector3 PosicionRival2=new Vector3(2.768204f,11.99057f,-0.2305708f);
		Vector3 PosicionPet2=new Vector3(16.768204f,1.988914f,-0.2305708f);
		DefineEnemigo("Nuevo");
		
		// Models from an earlier call carry the names Borrarme and Borrarme2, so repeated calls do
		// not stack characters. Unity's Destroy takes effect at the end of the frame.
		if (AlertCobatesPartido.transform.Find("Borrarme")!=null) {
			Destroy(AlertCobatesPartido.transform.Find("Borrarme").gameObject);
		}
		if (AlertCobatesPartido.transform.Find("Borrarme2")!=null) {
			Destroy(AlertCobatesPartido.transform.Find("Borrarme2").gameObject);
		}
		// The multiplayer rival is parented under Player2Fight/Personaje2 rather than the alert
		// root, so it needs its own lookup path.
		if (AlertCobatesPartido.transform.Find("Player2Fight/Personaje2/Borrarme2")!=null) {
			Destroy(AlertCobatesPartido.transform.Find("Player2Fight/Personaje2/Borrarme2").gameObject);
		}
		
		// The spawn point is read from the placeholder Personaje1 before the model exists. The new
		// model is then reparented to the alert root, not to that placeholder.
		Vector3 Posicion=AlertCobatesPartido.transform.Find("Player1/Personaje1").position;
		// At or above the configured quality level, the full customised character is built and
		// every body-part animation is stopped so it stands still. Below it, a low-detail prefab
		// with a fixed body texture is used.
		if (JuegoManager.Calidad>=Configuration.MinimoPersonalizar) {
			GameObject Personaje=CrearPersonaje.CargarMiPersonajeHistoria(Posicion);
			Personaje.transform.Find("Cara").animation.Stop();
			Personaje.transform.Find("BrazoD").animation.Stop();
			Personaje.transform.Find("BrazoI").animation.Stop();
			Personaje.transform.Find("PieD").animation.Stop();
			Personaje.transform.Find("PieI").animation.Stop();
			Personaje.transform.Find("Pelo").animation.Stop();
			Personaje.transform.Find("Pelo1").animation.Stop();
			Personaje.transform.Find("Ropa").animation.Stop();
			Personaje.transform.Find("Cejas").animation.Stop();
			Personaje.transform.Find("Ojos").animation.Stop();
			Personaje.transform.Find("Pupilas").animation.Stop();
			// The scale is set before reparenting, so 0.2 is applied in world terms, and the name
			// is what the cleanup at the top of the next call looks for.
			Personaje.transform.localScale=new Vector3(0.2f,0.2f,0.2f);
			Personaje.transform.name="Borrarme";
			Personaje.transform.parent=AlertCobatesPartido.transform;
		}
		else {
			// Euler(90,180,0) turns the low-detail prefab to face the camera the same way as the
			// full rig.
			GameObject Personaje=(GameObject)Instantiate(Resources.Load("Tiles/CharacterLow"),Posicion,Quaternion.Euler(90f,180f,0));
			Personaje.transform.Find("Cuerpo").renderer.materials[0].mainTexture=Resources.Load("Texturas/Personaje/Unico/"+21) as Texture2D;
			Personaje.transform.localScale=new Vector3(0.2f,0.2f,0.2f);
			Personaje.transform.name="Borrarme";
			Personaje.transform.parent=AlertCobatesPartido.transform;
		}
		
		//Personatges
		if (Objeto2!=null) {
			// The enemy texture name must have at least three characters, or Substring throws. For
			// a name "abcX", Valor becomes "abc2", the variant loaded from the Malos folder.
			string name=Objeto2.transform.Find("Malo").renderer.material.mainTexture.name;
			string Valor=name.Substring(0,1)+name.Substring(1,1)+name.Substring(2,1)+"2";
			if (Enemigo=="Normal") {
				// A "Normal" enemy hides the flat Personaje2 quad with trns and clones Objeto2
				// itself at a fixed local position. Other enemy kinds just put the derived texture
				// on that quad.
				AlertCobatesPartido.transform.Find("Player2Fight/Personaje2").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
				GameObject Personaje2=(GameObject)Instantiate(Objeto2,new Vector3(0,0,0),AlertCobatesPartido.transform.Find("Player2Fight/Personaje2").transform.rotation);
				Personaje2.transform.name="Borrarme2";
				Personaje2.transform.parent=AlertCobatesPartido.transform;
				Personaje2.transform.localScale=new Vector3(0.2f,0.2f,0.2f);
				Personaje2.transform.localPosition=new Vector3(6.3f,3.15f,0.1f);
			}
			else {
				AlertCobatesPartido.transform.Find("Player2Fight/Personaje2").renderer.material.mainTexture=(Texture2D)Resources.Load("Texturas/Malos/"+Enemigo+"/"+Valor);
			}
		}
		else if (BattleManager.tipozona=="multiplayer") {
			Debug.Log("***ESTAMOS DENTRO DE MULTI");

			AlertCobatesPartido.transform.Find("Player2Fight/Personaje2").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
			
			Vector3 Posicion2=AlertCobatesPartido.transform.Find("Player2Fight/Personaje2").position;
			GameObject PersonajeJugador2=null;
			// An empty or null character string for Player2 falls back to the same low-detail
			// prefab used for the local player.
			if (string.IsNullOrEmpty(BattleManager.Player2.CadenaPersonaje)) {
				PersonajeJugador2=(GameObject)Instantiate(Resources.Load("Tiles/CharacterLow"),Posicion2,Quaternion.Euler(90f,180f,0));
				PersonajeJugador2.transform.Find("Cuerpo").renderer.materials[0].mainTexture=Resources.Load("Texturas/Personaje/Unico/"+21) as Texture2D;
				PersonajeJugador2.transform.localScale=new Vector3(0.2f,0.2f,0.2f);
				PersonajeJugador2.transform.name="Borrarme2";
				PersonajeJugador2.transform.parent=AlertCobatesPartido.transform.Find("Player2Fight/Personaje2").transform;
			}
			else {
				PersonajeJugador2=CrearPersonaje.CargarPersonajeConCadena(Posicion2,BattleManager.Player2.CadenaPersonaje);
				Debug.Log("***CrearPersonaje "+BattleManager.Player2.CadenaPersonaje);
				
				PersonajeJugador2.transform.Find("Cara").animation.Stop();
				PersonajeJugador2.transform.Find("BrazoD").animation.Stop();
				PersonajeJugador2.transform.Find("BrazoI").animation.Stop();
				PersonajeJugador2.transform.Find("PieD").animation.Stop();
				PersonajeJugador2.transform.Find("PieI").animation.Stop();
				PersonajeJugador2.transform.Find("Pelo").animation.Stop();
				PersonajeJugador2.transform.Find("Pelo1").animation.Stop();
				PersonajeJugador2.transform.Find("Ropa").animation.Stop();
				PersonajeJugador2.transform.Find("Cejas").animation.Stop();
				PersonajeJugador2.transform.Find("Ojos").animation.Stop();
				PersonajeJugador2.transform.Find("Pupilas").animation.Stop();
				PersonajeJugador2.transform.localScale=new Vector3(0.2f,0.2f,0.2f);
				PersonajeJugador2.transform.name="Borrarme2";
				PersonajeJugador2.transform.parent=AlertCobatesPartido.transform.Find("Player2Fight/Personaje2").transform;
			}
		}
		
		//INFORMACIÓ DEL PLAYER1
		AlertCobatesPartido.transform.Find("Player1/FondoTextos/NumeroVictorias").GetComponent<TextMesh>().text=UsersManager.Player.victorias+"/"+UsersManager.Player.combates;
		AlertCobatesPartido.transform.Find("Player1/FondoTextos/NumeroPets").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.getnumberDistincPets();
		AlertCobatesPartido.transform.Find("Player1/FondoTextos/NumeroMonedas").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.dinero;
		AlertCobatesPartido.transform.Find("Player1/FondoTextos/NumeroDiamantes").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.Fichas;
		
		//EN EL CASO DE FIGHT O MULTIPLAYER HAY QUE ACTUALIZAR LA INFORMACIÓN DEL PLAYER2
		if (BattleManager.tipozona=="fight" || BattleManager.tipozona=="multiplayer") {
			// In fight and multiplayer, the fight panel moves on screen and the explore panel
			// moves aside. The explore branch inside the loop below reverses this.
			AlertCobatesPartido.transform.Find("Player2Fight").transform.localPosition=PosicionRival;
			AlertCobatesPartido.transform.Find("Player2Explore").transform.localPosition=PosicionPet2;
			if (BattleManager.tipozona=="multiplayer") {
				// Multiplayer shows the real rival's stats and name.
				int victoriasRival=BattleManager.Player2.victorias;
				int combatesRival=BattleManager.Player2.combates;
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroVictorias").GetComponent<TextMesh>().text=victoriasRival+"/"+combatesRival;
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroPets").GetComponent<TextMesh>().text=string.Empty+BattleManager.Player2.NumeroPetsMultiPlayer;
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroMonedas").GetComponent<TextMesh>().text=string.Empty+BattleManager.Player2.dinero;
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroDiamantes").GetComponent<TextMesh>().text=string.Empty+BattleManager.Player2.Fichas;
				AlertCobatesPartido.transform.Find("Player2Fight/NombreUsuario").GetComponent<TextMesh>().text=string.Empty+BattleManager.Player2.Nombre;
			}
			else {
				// The rival's fight stats are random values derived from the player's own wins.
				// For example, with 40 wins, Random.Range(-10, 10) gives -10..9, so the rival
				// shows 30..49 wins. The username is left blank.
				int victoriasAInventar=UsersManager.Player.victorias+UnityEngine.Random.Range((int)(Mathf.Round(UsersManager.Player.victorias*0.25f)*-1),(int)Mathf.Round(UsersManager.Player.victorias*0.25f));
				int CombatesAInventar=victoriasAInventar+UnityEngine.Random.Range(victoriasAInventar,(int)Mathf.Round(victoriasAInventar*0.25f));
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroVictorias").GetComponent<TextMesh>().text=victoriasAInventar+"/"+CombatesAInventar;
				// Pets, coins and diamonds are random in [6,50), [5,500000) and [5,1000).
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroPets").GetComponent<TextMesh>().text=string.Empty+UnityEngine.Random.Range(6,50);
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroMonedas").GetComponent<TextMesh>().text=string.Empty+UnityEngine.Random.Range(5,500000);
				AlertCobatesPartido.transform.Find("Player2Fight/FondoTextos/NumeroDiamantes").GetComponent<TextMesh>().text=string.Empty+UnityEngine.Random.Range(5,1000);
				AlertCobatesPartido.transform.Find("Player2Fight/NombreUsuario").GetComponent<TextMesh>().text=string.Empty;
			}
		}
		
		// j counts occupied slots among the first six. An id_pet of 0 marks an empty slot, and
		// Pets must hold at least six entries. j sets the start of the rival's stagger below.
		int j=0;
		for (int i=0;i<6;i++) {
			if (UsersManager.Player.Pets[i].id_pet!=0) {
				j+=1;
			}
		}
		
		int PetsJugador1=0;
		int PetsJugador2=0;
		
		for (int i=0;i<6;i++) {
			if (UsersManager.Player.Pets[i].id_pet!=0) {
				PetsJugador1+=1;
				// Slots are named Pet1..Pet6, so index i maps to "Pet"+(i+1).
				Transform t1 = AlertCobatesPartido.transform.Find("Player1/Pet"+(i+1));
				t1.gameObject.SetActive(true);
				t1.transform.Find("PetBatalla").renderer.material.mainTexture=pet.CambiarColor((Texture2D)Resources.Load("Caras/"+UsersManager.Player.Pets[i].id_pet),UsersManager.Player.Pets[i].ColorCazado,true);
				// Pets with PS below 1 get a grey tint (57/255); others get white.
				if (UsersManager.Player.Pets[i].PS<1) {
					t1.transform.Find("PetBatalla").renderer.material.color=new Color(57f/255f,57f/255f,57f/255f,1f);
				}
				else {
					t1.transform.Find("PetBatalla").renderer.material.color=new Color(1f,1f,1f,1f);
				}
				t1.transform.Find("NivelPet").GetComponent<TextMesh>().text=string.Empty+UsersManager.Player.Pets[i].level;
				// A held-item Id of 0 means no item, so the Empty texture is shown.
				if (UsersManager.Player.Pets[i].ObjetoPet.Id!=0) {
					t1.transform.Find("ObjetoPetBatalla").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+UsersManager.Player.Pets[i].ObjetoPet.Id);
				}
				else {
					t1.transform.Find("ObjetoPetBatalla").renderer.material.mainTexture=Empty;
				}
				// Player1 slot i gets i*3 as its wait argument, so slot 2 gets 6, before
				// "Player1Good" is queued after the current clips.
				WaitAnimation(t1.gameObject,i*3);
				
				t1.animation.PlayQueued("Player1Good",QueueMode.CompleteOthers);
			}
			else {
				Transform t1 = AlertCobatesPartido.transform.Find("Player1/Pet"+(i+1));
				t1.gameObject.SetActive(false);
			}
			
			// In fight and multiplayer, the rival's slot i is filled alongside the player's slot i
			// in the same iteration.
			if (BattleManager.tipozona=="fight" || BattleManager.tipozona=="multiplayer") {
				Transform t2 = AlertCobatesPartido.transform.Find("Player2Fight/Pet"+(i+1));
				PetsJugador2=0;
				if (BattleManager.Player2.Pets[i].id_pet!=0) {
					t2.gameObject.SetActive(true);
					PetsJugador2+=1;
					t2.transform.Find("PetBatalla").renderer.material.mainTexture=pet.CambiarColor((Texture2D)Resources.Load("Caras/"+BattleManager.Player2.Pets[i].id_pet),BattleManager.Player2.Pets[i].ColorCazado,true);
					t2.transform.Find("NivelPet").GetComponent<TextMesh>().text=string.Empty+BattleManager.Player2.Pets[i].level;
					
					// When the rival has a pet in this slot, the explore panel's single-pet fields
					// are blanked so they show nothing.
					AlertCobatesPartido.transform.Find("Player2Explore/PetBatalla1").renderer.material.mainTexture=trns;
					AlertCobatesPartido.transform.Find("Player2Explore/NivelPet1").GetComponent<TextMesh>().text=string.Empty;
					AlertCobatesPartido.transform.Find("Player2Explore/TienesPetDescrip").GetComponent<TextMesh>().text=string.Empty;
					
					if (BattleManager.Player2.Pets[i].ObjetoPet.Id!=0) {
						t2.transform.Find("ObjetoPetBatalla").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+BattleManager.Player2.Pets[i].ObjetoPet.Id);
					}
					else {
						t2.transform.Find("ObjetoPetBatalla").renderer.material.mainTexture=Empty;
					}
					// The rival's wait argument starts after the player's slots. With j=3, rival
					// slot 0 gets (3+1+0)*4=16 and slot 1 gets 20.
					WaitAnimation(t2.gameObject,(j+1+i)*4);
					t2.animation.PlayQueued("Player1Good",QueueMode.CompleteOthers);
				}
				else {
					// An empty rival slot is hidden, and its face and level are cleared so nothing
					// from a previous match remains.
					t2.gameObject.SetActive(false);
					t2.transform.Find("PetBatalla").renderer.material.mainTexture=Empty;
					t2.transform.Find("NivelPet").GetComponent<TextMesh>().text=string.Empty;
				}
				Color ColorText=t2.transform.Find("FondoCara").renderer.material.color;
				// Every part of the rival slot is set to alpha 0.
				Color ColorFinal=new Color(1f,1f,1f,0f);
				t2.transform.Find("FondoCara").renderer.material.color=ColorFinal;
				ColorText=t2.transform.Find("PetBatalla").renderer.material.color;
				ColorFinal=new Color(0f,0f,0f,0f);
				t2.transform.Find("PetBatalla").renderer.material.color=ColorFinal;
				ColorText=t2.transform.Find("CirculoObjetoBatalla").renderer.material.color;
				ColorFinal=new Color(1f,1f,1f,0f);
				t2.transform.Find("CirculoObjetoBatalla").renderer.material.color=ColorFinal;
				ColorText=t2.transform.Find("NivelPet").renderer.material.color;
				ColorFinal=new Color(1f,1f,1f,0f);
				t2.transform.Find("NivelPet").renderer.material.color=ColorFinal;
				ColorText=t2.transform.Find("ObjetoPetBatalla").renderer.material.color;
				ColorFinal=new Color(0f,0f,0f,0f);
				t2.transform.Find("ObjetoPetBatalla").renderer.material.color=ColorFinal;
			}
			else if (BattleManager.tipozona=="explore") {
				// Explore shows one wild pet, always from Player2.Pets[0]. These assignments
				// repeat on every loop pass, with the same result each time.
				PetsJugador2=1;
				AlertCobatesPartido.transform.Find("Player2Fight").transform.localPosition=PosicionPet;
				AlertCobatesPartido.transform.Find("Player2Explore").transform.localPosition=PosicionRival2;
				AlertCobatesPartido.transform.Find("Player2Explore/PetBatalla1").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+BattleManager.Player2.Pets[0].id_pet);
				// The loaded pet texture is recoloured with CambiarColor using the pet's
				// ColorCazado. The third argument is false here and true for the face icons in the
				// slots.
				AlertCobatesPartido.transform.Find("Player2Explore/PetBatalla1").renderer.material.mainTexture=pet.CambiarColor((Texture2D)AlertCobatesPartido.transform.Find("Player2Explore/PetBatalla1").renderer.material.mainTexture, BattleManager.Player2.Pets[0].ColorCazado, false);
				AlertCobatesPartido.transform.Find("Player2Explore/Tipo1").renderer.material.mainTexture=(Texture2D)Resources.Load("Tipos/"+BattleManager.Player2.Pets[0].type1);
				AlertCobatesPartido.transform.Find("Player2Explore/Tipo2").renderer.material.mainTexture=(Texture2D)Resources.Load("Tipos/"+BattleManager.Player2.Pets[0].type2);
				AlertCobatesPartido.transform.Find("Player2Explore/NombrePet1").GetComponent<TextMesh>().text=string.Empty+BattleManager.Player2.Pets[0].Name;
				AlertCobatesPartido.transform.Find("Player2Explore/NivelPet1").GetComponent<TextMesh>().text=string.Empty+BattleManager.Player2.Pets[0].level;
				// BiblioPets is indexed by the wild pet's id_pet. The text tells the player
				// whether they already have this species.
				if (UsersManager.Player.BiblioPets[BattleManager.Player2.Pets[0].id_pet]) {
					AlertCobatesPartido.transform.Find("Player2Explore/TienesPetDescrip").GetComponent<TextMesh>().text=IdiomaManager.GetText("SiTienePet");
				}
				else {
					AlertCobatesPartido.transform.Find("Player2Explore/TienesPetDescrip").GetComponent<TextMesh>().text=IdiomaManager.GetText("NoTienePet");
				}
				// In explore, the fight panel's slot i gets the transparent texture and an empty
				// level, so no rival slot shows.
				AlertCobatesPartido.transform.Find("Player2Fight/Pet"+(i+1)+"/PetBatalla").renderer.material.mainTexture=trns;
				AlertCobatesPartido.transform.Find("Player2Fight/Pet"+(i+1)+"/NivelPet").GetComponent<TextMesh>().text=string.Empty;
			}
			
			// Each Player1 slot is set to alpha 0 in every iteration. This overwrites the grey or
			// white tint given to PetBatalla earlier in the same iteration.
			Transform t=AlertCobatesPartido.transform.Find("Player1/Pet"+(i+1));
			Color ColorJugador1=new Color(1f,1f,1f,0f);
			t.transform.Find("FondoCara").renderer.material.color=ColorJugador1;
			
			ColorJugador1=new Color(0f,0f,0f,0f);
			t.transform.Find("PetBatalla").renderer.material.color=ColorJugador1;
			ColorJugador1=new Color(1f,1f,1f,0f);
			t.transform.Find("CirculoObjetoBatalla").renderer.material.color=ColorJugador1;
			
			ColorJugador1=new Color(1f,1f,1f,0f);
			t.transform.Find("NivelPet").renderer.material.color=ColorJugador1;
			
			ColorJugador1=new Color(1f,1f,1f,0f);
			t.transform.Find("ObjetoPetBatalla").renderer.material.color=ColorJugador1;
		}
		
		//AÑADO ANIMACIONES FINALES Y COMIENZO DEL DESPLAZAMIENTO
		if (BattleManager.tipozona=="explore") {
			// In explore, the wild-pet panel's wait argument comes after all of the player's
			// slots. With j=2 it is (2+1)*4=12, and "Pet2Explore" is queued before
			// "ActivarPulsado".
			WaitAnimation(AlertCobatesPartido.transform.Find("Player2Explore").gameObject,(j+1)*4);
			AlertCobatesPartido.transform.Find("Player2Explore").animation.PlayQueued("Pet2Explore",QueueMode.CompleteOthers);
			AlertCobatesPartido.transform.Find("Player2Explore").animation.PlayQueued("ActivarPulsado",QueueMode.CompleteOthers);
			// DameRareza returns -1 when no rarity applies. In that case the Rareza quad keeps its
			// current texture.
			int RarezaFinal=Zona.PetZonaRespaldo.DameRareza();
			if (RarezaFinal!=-1) {
				AlertCobatesPartido.transform.Find("Player2Explore/Rareza").renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/Rareza/"+RarezaFinal);
			}
		}
		else {
			// In fight and multiplayer, "ActivarPulsado" is queued on Player1/Pet1 with a wait
			// argument of (PetsJugador1+PetsJugador2)*4, taken from the counts left by the loop.
			WaitAnimation(AlertCobatesPartido.transform.Find("Player1/Pet1").gameObject,(PetsJugador1+PetsJugador2)*4);
			AlertCobatesPartido.transform.Find("Player1/Pet1").animation.PlayQueued("ActivarPulsado",QueueMode.CompleteOthers);
		}
		// Only the local references are cleared here. The textures stay assigned to the materials
		// that use them.
		Empty=null;
		trns=null;
	}
}
