/*
 * Keeps a working copy of the player's pets in the static misPets array. The first six are drawn
 * as team slots in two rows of three; the rest are drawn as a scrollable name list parented under
 * the "menutext" object. Update runs only on the equip screen while the camera is still. It
 * applies a pending object use, completes a drag, scrolls the list, and acts on the save or cancel
 * flags. BorrarEquipo must run before any redraw: it destroys drawn objects, recreates "menutext"
 * and zeroes NumisPets, which DrawPetsEquip then recounts. All fields are static and shared with
 * other managers.
 */
using UnityEngine;



public class EquipManager : MonoBehaviour {
	private EquipManager(){}
	private static EquipManager equipmanager = null;

	/// <summary>
	/// Indexed by team position. Indexes 0–5 are drawn as team slots and higher indexes as list
	/// entries. GrabarMisPets walks the full 1000-entry length but writes only indexes below the
	/// player's pet total.
	/// </summary>
	public static pet[] misPets = new pet[1000];

    public static bool rayclick = false;

	/// <summary>
	/// Read by Update: finishing a drag and scrolling the list both require it to be false; it is
	/// set outside this class.
	/// </summary>
	public static bool pulsado = false;

    /// <summary>
    /// Gates the filling of misPets with fresh pet objects near the start of DrawPetsEquip.
    /// </summary>
    private static bool empieza = true;
    private static GameObject ppet;

    private static GameObject texto_nivel;

    private static GameObject texto_Info;

    private static GameObject objspl;
    /// <summary>
    /// Position the dragged object returns to when it is dropped without a target.
    /// </summary>
    public static Vector3 tempvec1;

	/// <summary>
	/// Object being dragged or chosen; its name is its misPets index as text, so int.Parse on that
	/// name gives the slot.
	/// </summary>
	public static GameObject tempobj1;

	public static int PetObj;

	/// <summary>
	/// Drop target of a drag; when null, inviertePosicion only snaps the dragged object back.
	/// </summary>
	public static GameObject tempobj2;

    /// <summary>
    /// Count of non-empty pets copied in DrawPetsEquip. It bounds the drawing loops and the scroll
    /// limit and is reset to 0 by BorrarEquipo.
    /// </summary>
    private static int NumisPets;

    /// <summary>
    /// Colour components are set just before drawing; DrawPetsEquip passes bb instead of b as the
    /// blue value for list entries.
    /// </summary>
    private static float r;

    private static float g;

    private static float b;
    private static float bb;

    private static float a;

    /// <summary>
    /// True while a pet is being moved; Update clears it after handling the drop.
    /// </summary>
    public static bool estado = false;

    /// <summary>
    /// Object id applied to the chosen pet when the UseObjectPet branch of Update runs.
    /// </summary>
    public static int UseObjectId;
	/// <summary>
	/// Found once by the static initializer; Update checks its tutorial dialog for step 29 when
	/// saving.
	/// </summary>
	public static GameObject PulsarTutorial = GameObject.Find("DTutorial");

    private static GameObject txt38 ;

	/// <summary>
	/// Parent of the list entries; scrolling moves it vertically. BorrarEquipo destroys it and
	/// instantiates a new one.
	/// </summary>
	public static GameObject nultxt = GameObject.Find ("menutext");

	/// <summary>
	/// One-shot requests consumed and reset by Update.
	/// </summary>
	public static bool Grabar = false;
	public static bool Cancelar = false;

	/// <summary>
	/// Corners of the scroll area. Input counts only if x lies between the two screen x values and
	/// y lies below Refermx's y and above Refermy's y.
	/// </summary>
	public static GameObject Refermx=GameObject.Find("Mousexsc");
	public static GameObject Refermy=GameObject.Find("Mouseysc");

	/// <summary>
	/// When true and a pet is selected, the next Update gives object UseObjectId to that pet.
	/// </summary>
	public static bool UseObjectPet = false;

	private static Vector2 touchDeltaPosition;

	public static void getEquipManager(){   // singleton
		if (equipmanager == null){
			equipmanager = new EquipManager();
		}
	}
	/// <summary>
	/// Scales the touch delta: a 20-pixel swipe moves the list 2 units.
	/// </summary>
	private static float speed = 0.1f;  
	private static int smooth;
	private static Vector3 targetPosition;
	/// <summary>
	/// Index stored by infopet for the pet whose info was requested.
	/// </summary>
	public static int PetEnInfo;

    public static void Update() 
    {
		// All handling is skipped unless the equip screen is shown and JuegoManager.Move is false.
		if(JuegoManager.Pantalla == Configuration.IntEquip && (JuegoManager.Move==false)){
			// miro a ver si estoy decidiendo usar el objeto como premio a un pet de mi equipo
			if(UseObjectPet==true && tempobj1 != null){     // si está seleccionado un pet 
				#region creo el objeto y seleccion pet si es el uso del objeto actual
				// A non-numeric object name here would make int.Parse throw FormatException.
				string nombrebuscado = tempobj1.transform.name;
				int intbuscado = int.Parse(nombrebuscado);
				
				Debug.Log ("Mi Pet " + intbuscado);

				// Button.ObjInUse carries the chosen index to CambiarObjeto, which reads it when
				// removing a pet's object.
				Button.ObjInUse= intbuscado;
				
				// Saving first makes Player.Pets follow the on-screen team order, so intbuscado
				// addresses the same pet in Player.Pets as in misPets.
				GrabarMisPets();

				//objecte
				ObjectsManager.dibujarBaseBag("Nulo", 180.3f, 0);
				ObjectsManager.dibujarBaseBag("OutGame",0, 185f);
				
				// Switches to the backpack screen and moves the camera there, keeping its depth.
				JuegoManager.Pantalla= Configuration.IntEquipMochila;
				
				Camera.main.transform.position = new Vector3(Configuration.Mochila_Position.x, Configuration.Mochila_Position.y, Camera.main.transform.position.z);
				
				txt38 = GameObject.Find("BotUsarO");
				txt38.GetComponent<TextMesh>().text = IdiomaManager.GetText("UsarObjeto");      //  les asignamos el texto
				
				// The object is applied to the player's pet directly; the rebuild then recopies
				// Player.Pets so the change shows. The flag is cleared so this runs once.
				UsersManager.Player.Pets[intbuscado].UsarObjetoOutGame(UseObjectId);
				BorrarEquipo();
				DrawPetsEquip();
				UseObjectPet=false;
					
				#endregion
			}
		  
            // Finishes a drag once the press has ended while estado still marks a move.
            if (pulsado == false && estado == true && UseObjectPet == false)   // Si estamos moviendo el objeto 
            {
                if (tempobj1 != null && tempobj1.transform.name != "BoxLimitTuto" && tempobj1.transform.name != "BoxLimitTuto_2" && tempobj1.transform.name != "BoxLimitTuto_3") {
                }
                // tempobj1 es el pet que estamos moviendo
                if (tempobj1 == null)
                {
                    tempobj2 = null;
                }
                else
                {
                    // Removes the collision component from the dragged object, then either snaps
                    // it back to tempvec1 or swaps it with tempobj2.
                    Destroy(tempobj1.GetComponent<collision>());
                    inviertePosicion(tempvec1, tempobj1, tempobj2); // tempvec1 --> lo usaremos para definir donde tiene que estar el pet cuando soltemos.
                }
                estado = false;  // ya no estamos moviendo el objeto
            }

                // The corner markers are converted to screen space so they can be compared with
                // Input.mousePosition.
                Vector3 PositionMouseRefx = Camera.main.WorldToScreenPoint(Refermx.transform.position);
                Vector3 PositionMouseRefy = Camera.main.WorldToScreenPoint(Refermy.transform.position);

                // The list scrolls only when there are at least eight pets.
                if (NumisPets >= 8)  // si numero de pets me dibuja la ruleta para moverlos...
                {
                    //EN CASO DE QUE SEA UN MOVIL O TABLET MIRA SI ESTÁ BAJANDO EL DEDO
                    if (Input.touchCount > 0){
                        if (Input.GetTouch(0).phase == TouchPhase.Moved && pulsado==false && estado==false)
                        {
                            if(Input.mousePosition.x>PositionMouseRefx.x){
                            if(Input.mousePosition.x<PositionMouseRefy.x){
                                if(Input.mousePosition.y<PositionMouseRefx.y){
                                    if(Input.mousePosition.y>PositionMouseRefy.y){
                                        touchDeltaPosition =Input.GetTouch(0).deltaPosition;
                                        Vector3 pos1 = nultxt.transform.position;
                                        // Shifts the container by the touch's vertical delta times
                                        // speed.
                                        pos1.y =nultxt.transform.position.y + touchDeltaPosition.y*speed;
                                        nultxt.transform.position=pos1;     
                                        
                                        // Clamps y to 0 first, then to (NumisPets-10)*1.5. With 14
                                        // pets the upper bound is 6; with 8 it is -3, so the
                                        // second check runs last and sets y to -3.
                                        if (nultxt.transform.position.y < 0)
                                        {
                                            Vector3 pos2= nultxt.transform.position;
                                            pos2.y=0;
                                            nultxt.transform.position=pos2; 
                                        }
                                        if (nultxt.transform.position.y > ((NumisPets -10)*1.5f))
                                        {
                                            Vector3 pos2= nultxt.transform.position;
                                            pos2.y=((NumisPets -10)*1.5f);
                                            nultxt.transform.position=pos2; 
                                        }
                                    }}}}
                        }
                    }  //END TOUCH CONTROLER
                    //AQUI COMPRUEBO SI USO EL RATOLI PER ARRASTRAR pets VERTICALMENT
                    if(Application.platform == RuntimePlatform.WindowsPlayer || Application.platform == RuntimePlatform.WindowsWebPlayer || Application.platform == RuntimePlatform.WindowsEditor ){	
                        // Mouse scrolling on Windows targets requires the left button held and no
                        // drag in progress.
                        if (pulsado == false && estado == false && Input.GetMouseButton(0))
                        {
                            Debug.Log("pasasaaaaaa");
                            if(Input.mousePosition.x>PositionMouseRefx.x){
                                if(Input.mousePosition.x<PositionMouseRefy.x){
                                    if(Input.mousePosition.y<PositionMouseRefx.y){
                                        if(Input.mousePosition.y>PositionMouseRefy.y){
                                        Vector3 pos1 = nultxt.transform.position;
                                        // Mouse Y is scaled by frame time and 15, so scroll speed
                                        // does not depend on frame rate.
                                        pos1.y =nultxt.transform.position.y + Input.GetAxis("Mouse Y")*Time.deltaTime*15;
                                        nultxt.transform.position=pos1;     
                                        
                                        if (nultxt.transform.position.y < 0)
                                        {
                                            Vector3 pos2= nultxt.transform.position;
                                            pos2.y=0;
                                            nultxt.transform.position=pos2; 
                                        }
                                        if (nultxt.transform.position.y > ((NumisPets -10)*1.5f))
                                        {
                                            Vector3 pos2= nultxt.transform.position;
                                            pos2.y=((NumisPets -10)*1.5f);
                                            nultxt.transform.position=pos2; 
                                        }
                                    }
                                }
                            }
                        }
                    }
                    }//END IF WINDOWS
                //END ruleta 
                }
        // Save: if the tutorial is at step 29 its dialog is marked as pressed. Then misPets is
        // written back, the drawing is cleared, and the camera returns to the adventure zone or
        // the menu.
        if(Grabar == true){
						if(PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().TutorialNum == 29){
							PulsarTutorial.transform.Find("DialogoTutorial").GetComponent<BotonesTutorial>().Pulsando = true;
						}
				GrabarMisPets();
				BorrarEquipo();
				if(JuegoManager.DesdeAventure)
				{
					// Returning to the adventure re-enables VolverMenu.CanPush and clears
					// DesdeAventure, so the next exit defaults to the menu.
					JuegoManager.MoveCamera(Configuration.Aventura_Position,5);
					JuegoManager.Pantalla = Configuration.IntZonaAventura;	
					VolverMenu.CanPush = true;
					JuegoManager.DesdeAventure = false;
					
				}
				else 
				{
					JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
	            	JuegoManager.Pantalla = Configuration.IntMenu;
				}
				  Grabar=false;
			}
		// Cancel navigates like save but skips GrabarMisPets. Player.Pets keeps the old order, and
		// the next DrawPetsEquip recopies from it, discarding the edits.
		if(Cancelar == true){ 
						    BorrarEquipo();
							if(JuegoManager.DesdeAventure)
							{
								JuegoManager.MoveCamera(Configuration.Aventura_Position,5);
								JuegoManager.Pantalla = Configuration.IntZonaAventura;
								VolverMenu.CanPush = true;
								JuegoManager.DesdeAventure = false;
								
							}
							else 
							{
								JuegoManager.MoveCamera(Configuration.Menu_Position, 5);
				            	JuegoManager.Pantalla = Configuration.IntMenu;
							}
							Cancelar=false;
		}
	}
}

	//GUARDAR PETS
	public static void GrabarMisPets(){
		// Copies each entry below the player's pet total with a non-zero id back into the same
		// Player.Pets index, then persists the player. The && stops id_pet from being read at or
		// beyond numpets.
		int numpets = UsersManager.Player.getnumberTotalPets();
		for(int i=0; i<misPets.Length; i++){
			if(i<numpets && misPets[i].id_pet !=0){
				UsersManager.Player.Pets[i]= PetsManager.CopiaMascota(misPets[i]);
			}
		}

		UsersManager.guardaPlayerGamePref();
	}

//CAMBIAR POSICION MIS PETS, CUANDO SE DESLIZA UN PET A OTRA POSICION DE MI EQUIPO
	private static void inviertePosicion(Vector3 pos1, GameObject obj1, GameObject obj2)
	{ 

		// Without a target the object just returns to pos1.
		if (obj2 == null)
		{
			obj1.transform.position = pos1;
		}
		else
		{
			// Both names are misPets indexes; dragging 1 onto 4 moves the pet at 1 to bottom-row
			// slot 4 and the pet at 4 to slot 1.
			int AntPosPet = int.Parse(obj1.transform.name);
			int NewPosPet =  int.Parse(obj2.transform.name);
			//borramos sus dibujos
			
			pet temppetAnt  =  misPets[AntPosPet];
			pet temppetNew  =  misPets[NewPosPet];
			// Clearing must happen before the swap. ClearPetsEquip picks team sprites or the list
			// entry by index, so each pet's own drawn objects are destroyed from its current slot.
			ClearPetsEquip(AntPosPet);
			ClearPetsEquip(NewPosPet);

			misPets[NewPosPet] = temppetAnt;
			misPets[AntPosPet] = temppetNew;
			
			// Each index is redrawn in the style of its slot, so a pet moved from the list into
			// slots 0–5 gets team sprites.
			ReloadPetsEquip(AntPosPet);
			ReloadPetsEquip(NewPosPet);
		}
	}

//DIBUJAMOS LOS PETSMINI DE MI EQUIPO EN PANTALLA
	public static void DrawPetsEquip(){
		// Starts clean so old objects are gone and NumisPets is 0 before the recount below.
		BorrarEquipo();   // borramos por si acaso

        if (GameObject.Find("menutext") != null)
        {
            nultxt = GameObject.Find("menutext");
        }

		ObjectsManager.DibujarFlecha ();
        // Fills the first numpets slots with new pet objects so later reads of misPets find
        // instances.
        if (empieza == true)
        {
            int numpets = UsersManager.Player.getnumberTotalPets();
            for (int k = 0; k < misPets.Length; k++ )
            {
                if (k < numpets)
                {
                    misPets[k] = new pet(false);
                }
                if (k >= misPets.Length)
                {
                    empieza = false;
                }

            }
        }
        tempobj1 = null;
        tempobj2 = null;
        
        r = 1;
		g =1;
		b =1;
		a =1;
        // primero copiamos mis pets
		for(int i =0;i<UsersManager.Player.Pets.Length;i++){
			if(UsersManager.Player.Pets[i].id_pet !=0){
                Debug.Log ("UsersManager.Player.Pets[e].id_pet" + UsersManager.Player.Pets[i].id_pet);
				misPets[i] = PetsManager.CopiaMascota(UsersManager.Player.Pets[i]);
				NumisPets++;
			}
		}  
        
        //ahora evaluamos mis pets reales
        for (int q = 0; q < NumisPets; q++)
        {
                if (misPets[q] != null && misPets[q].id_pet != 0)
                {
                    // Slots 0–2 form the top row and 3–5 the bottom row; the column is q or q-3.
                    // For q=4 the column is 1, so x = 135.3384+3.3 = 138.6384 at row y -1.940718.
                    // Type icons and level text are offset the same way.
                    if (q <= 5)
                    {
						if(q<3){
							misPets[q].equipplanepet = misPets[q].DrawSpriteBox(135.3384f + (q * (3.3f)), 2.282084f, 19.7f, 2.455528f, 2.455528f, q);
							misPets[q].equipplanetype1 = misPets[q].DrawSpriteTipo(134.628f + (q * (3.3f)), 0.5649f, 19f, 0.073f, 0.073f, 1);
							misPets[q].equipplanetype2 = misPets[q].DrawSpriteTipo(135.48f + (q * (3.3f)), 0.5649f, 19f, 0.073f, 0.073f, 2);
							misPets[q].texto_nivel = misPets[q].Ponertextopet(misPets[q].level.ToString(), 136.4075f + (q * (3.3f)), 1.154645f, 19, 0.09793137f, 0.09793137f, 0.09793137f, 1, 1, 1, 1);
						}else{
							misPets[q].equipplanepet = misPets[q].DrawSpriteBox(135.3384f + ((q-3) * (3.3f)), -1.940718f, 19.7f, 2.455528f, 2.455528f, q);
							misPets[q].equipplanetype1 = misPets[q].DrawSpriteTipo(134.628f + ((q-3) * (3.3f)), -3.62059f, 19f, 0.073f, 0.073f, 1);
							misPets[q].equipplanetype2 = misPets[q].DrawSpriteTipo(135.48f + ((q-3) * (3.3f)), -3.62059f, 19f, 0.073f, 0.073f, 2);
							misPets[q].texto_nivel = misPets[q].Ponertextopet(misPets[q].level.ToString(), 136.4075f + ((q-3) * (3.3f)), -3.021633f, 19, 0.09793137f, 0.09793137f, 0.09793137f, 1, 1, 1, 1);
						}
                        
						// Scene slot names are 1-based, so index q uses suffix q+1.
						GameObject Refe = GameObject.Find("Equipo/BasePet/BasePet" + (q+1));
						if(Refe != null){
							Refe.renderer.material.mainTexture = (Texture)(Texture2D)Resources.Load("Equipo/Pastilla_Pet");
						}

						GameObject Refe2 = GameObject.Find("Equipo/BaseInfoPet/Pos" + (q+1));
						GameObject Refe3 = GameObject.Find("Equipo/BaseInfoPet/InfoPet"+ (q+1));
						
						if(Refe3 != null){
							Refe3.renderer.material.mainTexture = (Texture)(Texture2D)Resources.Load("Equipo/Pastillas_Equip");
						}
						if(Refe2 != null){
							Refe2.GetComponent<TextMesh>().text = ((q+1)).ToString();
						}

                        // A gravity-free Rigidbody with z and all rotation frozen lets the sprite
                        // move only in the x/y plane.
                        misPets[q].equipplanepet.AddComponent<Rigidbody>();
                        misPets[q].equipplanepet.rigidbody.useGravity = false;
                        misPets[q].equipplanepet.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
                    }
                    else if (q > 5)
                    {
                        r = 0.3f;
                        g = 0.3f;
                        b = 0.9f;
                        a = 1;
                    }
                }
                else if (q <= 5)
                {
						Debug.Log ("ENTRAAAA");
						GameObject Refe = GameObject.Find("Equipo/BasePet/BasePet" + (q+1));
						if(Refe != null){
							Refe.renderer.material.mainTexture = (Texture)(Resources.Load("trns") as Texture2D);
						}
	
						GameObject Refe2 = GameObject.Find("Equipo/BaseInfoPet/InfoPet/Pos" + (q+1));
						GameObject Refe3 = GameObject.Find("Equipo/BaseInfoPet/InfoPet"+ (q+1));
						
						if(Refe2 != null){
							Refe2.GetComponent<TextMesh>().text = string.Empty;
						}
						if(Refe3 != null){
							Refe3.renderer.material.mainTexture = (Texture)(Resources.Load("Equipo/info") as Texture2D);
						}
                }
            }
        
		// List entries go from the last index down to 6 at y = 5.3-((NumisPets+5-i)-4)*1.1. With 9
		// pets, i=8 gives 3.1 and i=6 gives 0.9, so higher indexes sit higher.
		for(int i = NumisPets-1; i>5; i--){
			if(misPets[i] != null && misPets[i].id_pet !=0){
	          	r = 0.3f;
				g = 0.3f;
				bb = 0.9f;
				a = 1;
	            misPets[i].texto_nivelmasc = misPets[i].Ponertextopetmenu(misPets[i].Name, 146.2f, 5.3f - (((NumisPets + 5) - i) - 4) * (1.1f), 19.9f, 0.08f, 0.08f, 0.08f, r, g, bb, a, i, misPets[i].id_pet);
	          	misPets[i].texto_nivelmasc.AddComponent<Rigidbody>();
	          	misPets[i].texto_nivelmasc.rigidbody.useGravity = false;
	            misPets[i].texto_nivelmasc.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
	    		// Parenting under nultxt makes the whole list move when the container scrolls.
	    		misPets[i].texto_nivelmasc.transform.parent = nultxt.transform;
            }
        }
        // Resets the scroll to 0, the lower clamp used in Update.
        nultxt.transform.position = new Vector3(nultxt.transform.position.x, 0 , nultxt.transform.position.z);
        rayclick = true;
        
    }

    // borramos los pet que tengamos cargados antes...
	public static void BorrarEquipo(){
        tempobj1 = null;
	for(int i = 0;i< NumisPets;i++){
		// List entries are not destroyed here; they are children of nultxt and go with it below.
		if(misPets[i].id_pet != 0){
			Destroy(misPets[i].equipplanepet);
			Destroy(misPets[i].equipplanetype1);
			Destroy(misPets[i].equipplanetype2);
			Destroy(misPets[i].texto_nivel);
			Destroy(misPets[i].texto_Info);
		}
	}
    // Removes the arrow clones added by ObjectsManager.DibujarFlecha.
    if (GameObject.Find("FlechaDown(Clone)") != null)
    {
        Destroy(GameObject.Find("FlechaDown(Clone)"));
    }
    if (GameObject.Find("FlechaUp(Clone)") != null)
    {
        Destroy(GameObject.Find("FlechaUp(Clone)"));
    }

    if (nultxt != null)
    {
        Destroy(nultxt);
    }
    // Destroy only takes effect at the end of the frame. DestroyImmediate removes any remaining
    // "menutext" now, so the Find after instantiation returns the new object.
    if (GameObject.Find("menutext") != null)
    {
        GameObject.DestroyImmediate(GameObject.Find("menutext"));
    }

    GameObject prefabs1 = UnityEngine.GameObject.Instantiate(Resources.Load("menutext"), new Vector3(145.6562f, 0f, 12.11173f), Quaternion.Euler(0, 0, 0)) as UnityEngine.GameObject;
    // Renaming drops the "(Clone)" suffix so GameObject.Find("menutext") locates the new
    // container.
    prefabs1.name = "menutext";
    nultxt = GameObject.Find("menutext");
    NumisPets = 0;
	}
	
//OBJECTOS PET
	
	private static void ClearPetsEquip(int idAr)
	{
		// Indexes 0–5 own the team sprites and level text; higher indexes own only the list name
		// entry.
		if (idAr <= 5){
			Destroy(misPets[idAr].equipplanepet);
			Destroy(misPets[idAr].equipplanetype1);
			Destroy(misPets[idAr].equipplanetype2);
			Destroy(misPets[idAr].texto_nivel);
		}
		else {Destroy(misPets[idAr].texto_nivelmasc); }
	}
	
	private static void ReloadPetsEquip(int idAr)
	{
		// Counts the player's non-empty pets rather than using NumisPets.
		int numpets = 0;
		for(int i =0;i<UsersManager.Player.Pets.Length;i++){
			if(UsersManager.Player.Pets[i].id_pet !=0){
                numpets++;
			}
		}  

		r = 1;
		g =1;
		b =1 ;
		a =1;
		if (idAr <= 5){
			
			if(idAr<3){
				misPets[idAr].equipplanepet = misPets[idAr].DrawSpriteBox(135.3384f +(idAr*3.3f),2.282084f, 19.7f, 2.455528f, 2.455528f, idAr);
				misPets[idAr].equipplanetype1 = misPets[idAr].DrawSpriteTipo(134.628f +  (idAr *(3.3f)), 0.5649f, 19f, 0.073f, 0.073f, 1);
				misPets[idAr].equipplanetype2 = misPets[idAr].DrawSpriteTipo(135.48f + (idAr*(3.3f)), 0.5649f,19f, 0.073f, 0.073f, 2);
				misPets[idAr].texto_nivel = misPets[idAr].Ponertextopet(misPets[idAr].level.ToString(), 136.4075f+ (idAr*(3.3f)), 1.154645f, 19, 0.09793137f, 0.09793137f, 0.09793137f, 1, 1, 1, 1);
			}else{
				misPets[idAr].equipplanepet = misPets[idAr].DrawSpriteBox(135.3384f +((idAr-3)*3.3f),-1.940718f, 19.7f, 2.455528f, 2.455528f, idAr);
				misPets[idAr].equipplanetype1 = misPets[idAr].DrawSpriteTipo(134.628f +  ((idAr-3) *(3.3f)), -3.62059f, 19f, 0.073f, 0.073f, 1);
				misPets[idAr].equipplanetype2 = misPets[idAr].DrawSpriteTipo(135.48f + ((idAr-3)*(3.3f)), -3.62059f,19f, 0.073f, 0.073f, 2);
				misPets[idAr].texto_nivel = misPets[idAr].Ponertextopet(misPets[idAr].level.ToString(), 136.4075f+((idAr-3)*(3.3f)), -3.021633f, 19, 0.09793137f, 0.09793137f, 0.09793137f, 1, 1, 1, 1);
			}
			misPets[idAr].equipplanepet.AddComponent<Rigidbody>();
			misPets[idAr].equipplanepet.rigidbody.useGravity = false;
			misPets[idAr].equipplanepet.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
		}else{
			r = 0.3f;
			g = 0.3f;
			b = 0.9f;
			a = 1;
	            // y = 5.3-((numpets+1)-idAr)*1.1 matches DrawPetsEquip's formula, since (N+5-i)-4
	            // = N+1-i. For 9 pets and idAr 8 it gives 3.1. nultxt's y is added because the
	            // position is set in world space before parenting to the scrolled container.
	            misPets[idAr].texto_nivelmasc = misPets[idAr].Ponertextopetmenu(misPets[idAr].Name, 146.2f, 5.3f - (((numpets + 1) - idAr)) * (1.1f) + nultxt.transform.position.y, 19.9f, 0.08f, 0.08f, 0.08f, r, g, b, a, idAr, misPets[idAr].id_pet);
	            misPets[idAr].texto_nivelmasc.AddComponent<Rigidbody>();
	            misPets[idAr].texto_nivelmasc.rigidbody.useGravity = false;
	            misPets[idAr].texto_nivelmasc.rigidbody.constraints = RigidbodyConstraints.FreezePositionZ | RigidbodyConstraints.FreezeRotationX | RigidbodyConstraints.FreezeRotationY | RigidbodyConstraints.FreezeRotationZ;
				misPets[idAr].texto_nivelmasc.transform.parent = nultxt.transform;
		}
	}
	
	public static GameObject Ponertexto(string ntexto,float x, float y, float z, float xs, float ys, float zs, float r, float g, float b, float a){
        // Returns a new text object named ntexto plus "z", using the BD_Cartoon_Shout font at size
        // 80, centred, with the given colour, scale and position; the caller is responsible for
        // destroying it.
        GameObject objsplz = new GameObject(ntexto + "z");
		objsplz.AddComponent<TextMesh>();
		objsplz.AddComponent<MeshRenderer>();
		Font font = (Font)Resources.Load("Fonts/BD_Cartoon_Shout");
		objsplz.GetComponent<TextMesh>().text = ntexto;
		objsplz.GetComponent<TextMesh>().font = font;

        objsplz.renderer.material = font.material;
        objsplz.GetComponent<TextMesh>().fontSize = 80;
        objsplz.renderer.material.color = new Color(r, g, b, a);
        objsplz.GetComponent<TextMesh>().anchor = TextAnchor.MiddleCenter;
        objsplz.transform.localScale = new Vector3(xs, ys, zs);
        objsplz.transform.position = new Vector3(x, y, z);
		return objsplz;
	}

	//Info pet cojemos nombre de quien hemos pulsado sobre un pet de nuestro equipo.
	public static void infopet(int idAr){
		PetEnInfo =idAr;
	}
	
	//VISTA DE PERFIL DEL PET.
	public static void infoOtroPet(int IdPet){
		
		// Reads from PetsManager.Pets rather than the player's pets, so level and victories are
		// shown as "-".
		pet pet_info = PetsManager.Pets[IdPet];

		GameObject Info= GameObject.Find("infodetallesVf");
		GameObject nombre= GameObject.Find("infoName");
		GameObject nivel= GameObject.Find("infolevel");
		GameObject victorias= GameObject.Find("infoVictories");
		GameObject combates= GameObject.Find("infoBat");
		GameObject atake1= GameObject.Find("infoatake1Vf");
		GameObject atake2= GameObject.Find("infoatake2Vf");
		GameObject atake3= GameObject.Find("infoatake3Vf");
		GameObject atake4= GameObject.Find("infoatake4Vf");
		GameObject atake5= GameObject.Find("infoatake5Vf");
		GameObject ate= GameObject.Find("infoattk");
		GameObject ateS= GameObject.Find("infoattkS");
		GameObject def= GameObject.Find("infodef");
		GameObject defS= GameObject.Find("infodefS");
		GameObject velocidad= GameObject.Find("infoVelo");
		GameObject PS= GameObject.Find("infoPS");
		GameObject exp= GameObject.Find("infoEXP");
		GameObject expnext= GameObject.Find("infoEXPS");
		GameObject type01= GameObject.Find("infodetallestipo1Vf");
		GameObject type02= GameObject.Find("infodetallestipo2Vf");

		Info.renderer.material.color = Color.black;
		// The texture is loaded by pet id and then recoloured with the pet's ColorCazado value.
		Info.renderer.material.mainTexture= (Texture) (Resources.Load("Pets/"+pet_info.id_pet ) as Texture2D);
		Info.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Info.renderer.material.mainTexture , pet_info.ColorCazado, false);

		type01.renderer.material.mainTexture= (Texture) (Resources.Load("Tipos/"+pet_info.type1) as Texture2D);
		type02.renderer.material.mainTexture= (Texture) (Resources.Load("Tipos/"+pet_info.type2) as Texture2D);

		nombre.GetComponent<TextMesh> ().text = pet_info.Name;
		nivel.GetComponent<TextMesh> ().text = "-";
		victorias.GetComponent<TextMesh>().text = "-";
		combates.GetComponent<TextMesh> ().text = pet_info.combates.ToString();
		Debug.Log ("Ataqueeeeeee 1 del pet que no tengo:     "+pet_info.attacks[0].namee);
		// Attack names come from attackstotales indexes 0–4, so that array needs at least five
		// entries.
		atake1.GetComponent<TextMesh> ().text = pet_info.attackstotales[0].namee.ToString();
		atake2.GetComponent<TextMesh> ().text = pet_info.attackstotales[1].namee.ToString();
		atake3.GetComponent<TextMesh> ().text = pet_info.attackstotales[2].namee.ToString();
		atake4.GetComponent<TextMesh> ().text = pet_info.attackstotales[3].namee.ToString();
		atake5.GetComponent<TextMesh> ().text = pet_info.attackstotales[4].namee.ToString();
		ate.GetComponent<TextMesh> ().text = pet_info.AT_def.ToString();
		ateS.GetComponent<TextMesh> ().text = pet_info.AT_EXP_def.ToString();
		def.GetComponent<TextMesh> ().text = pet_info.DF_def.ToString();
		defS.GetComponent<TextMesh> ().text = pet_info.DF_EXP_def.ToString();
		velocidad.GetComponent<TextMesh> ().text = pet_info.VE_def.ToString();
		PS.GetComponent<TextMesh> ().text = pet_info.PS_def.ToString();
		exp.GetComponent<TextMesh> ().text = pet_info.exp_base.ToString();
		expnext.GetComponent<TextMesh> ().text = pet_info.getNextExpLevel().ToString();
	}

    
}
