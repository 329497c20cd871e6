/*
 * Builds every encyclopedia page by loading a prefab from Resources and filling its named
 * children. Text meshes get localized strings from IdiomaManager, renderers get textures by
 * resource path, and BotonesBiblioteca2 components get an action string in Que and an id in IdQue.
 * Static fields remember the current page, list filter, zone and pet, so each PasarPagina method
 * can add a step and rebuild the same page through the matching Iniciar method, which wraps the
 * page number. The "trns" texture is loaded wherever a slot, arrow or star must be blanked, and
 * unseen pets or locked zones keep their picture but are tinted black.
 */
using System;

using UnityEngine;

/// <summary>
/// Static screen builder for the encyclopedia. At most one screen object exists at a time, held in
/// BiBlioteca, and every Iniciar method destroys it before it instantiates its own prefab at
/// Configuration.Biblioteca_Position.
/// </summary>
public class Biblioteca2Manager : MonoBehaviour
{
    //CONTROL PAGINAS

    public static int PaginaActual=1; 
    /// <summary>
    /// Page of the attack list on the single pet screen, set by IniciarPetSolo after wrapping and
    /// stepped by PasarPaginaAtaques. PaginaActual, above it, is shared by the pet list, the item
    /// list and the zone list, so each of those builders overwrites the others' page.
    /// </summary>
    public static int PaginaAtaquesActual=1; 
    /// <summary>
    /// The zone screen keeps its pet page and item page apart, so paging one list rebuilds the
    /// screen with the other list still on its own page.
    /// </summary>
    public static int PaginaPetsZonaActual=1; 
    public static int PaginaItemsZonaActual=1;

    /// <summary>
    /// Filter of the last item list, replayed by PasarPaginaItems so paging stays inside the same
    /// category.
    /// </summary>
    public static string CategoriaActual="";
    /// <summary>
    /// Second filter of the last item list, passed with CategoriaActual to ObjectsManager for both
    /// the count and the array.
    /// </summary>
    public static string Caracter1Actual="";

    /// <summary>
    /// Species id of the pet on the single pet screen; PasarPaginaAtaques rebuilds this pet, so it
    /// must be set before paging.
    /// </summary>
    public static int PetActual=1;
    /// <summary>
    /// Zone shown by IniciarZonaSolo, or -1 after IniciarBiblioteca or IniciarPets. The zone paging
    /// methods pass it back to IniciarZonaSolo, so they need that screen to have been built first.
    /// </summary>
    public static int ZonaActual=-1;
    /// <summary>
    /// Index into UsersManager.Player.Pets of the owned pet shown by IniciarPetSoloMio, not a
    /// species id; IniciarBiblioteca resets it to -1.
    /// </summary>
    public static int PetEquipActual=-1;


    /// <summary>
    /// The single live screen; null until the first Iniciar call, and destroyed but not nulled by
    /// VolverMenu and VolverEquip.
    /// </summary>
    public static GameObject BiBlioteca;

    /// <summary>
    /// Main encyclopedia page with five category buttons.
    /// </summary>
    public static void IniciarBiblioteca(){

		// Entering the main page drops any zone or owned-pet selection from an earlier visit.
		PetEquipActual=-1;
        ZonaActual=-1;

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);

        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 

        // Each button label is a localized word cut by LimitarTexto to 10 characters so it fits
        // the button.
        BiBlioteca.transform.Find("BiblioBotonAtaques/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("Ataques"),10);
        BiBlioteca.transform.Find("BiblioBotonItems/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("Items"),10);
        BiBlioteca.transform.Find("BiblioBotonPets/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("Dragones"),10);
        BiBlioteca.transform.Find("BiblioBotonTipos/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("Tipos"),10);
        BiBlioteca.transform.Find("BiblioBotonZonas/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("Zonas"),10);
    }

    /// <summary>
    /// Leaves the encyclopedia for the menu: removes the screen, moves the camera to the menu
    /// position and sets JuegoManager.Pantalla so the game knows which screen is active.
    /// </summary>
    public static void VolverMenu(){
        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        JuegoManager.MoveCamera (Configuration.Menu_Position, 5);
        JuegoManager.Pantalla=Configuration.IntMenu;
    }

    /// <summary>
    /// Same as VolverMenu but returns to the team screen at Configuration.Equipo_Position; the logs
    /// print Pantalla before and after the change.
    /// </summary>
    public static void VolverEquip(){
        Debug.Log("VolverEquip");
        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        Debug.Log("JuegoManager.Pantalla1"+JuegoManager.Pantalla);
        JuegoManager.MoveCamera (Configuration.Equipo_Position, 5);
        JuegoManager.Pantalla=Configuration.IntEquip;
        Debug.Log("JuegoManager.Pantalla2"+JuegoManager.Pantalla);
    }

    /// <summary>
    /// Attacks page: the prefab is built with no labels, buttons or state set here.
    /// </summary>
    public static void IniciarAtaques(){

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/BiblioAtaques"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 

    }

    /// <summary>
    /// Item hub with four category buttons; labels come from the TYPE_TITLE keys and are cut to 16
    /// characters.
    /// </summary>
    public static void IniciarItems(){

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2Items"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 
        
        BiBlioteca.transform.Find("BiblioBotonItemEquip/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("TYPE_TITLE_6"),16);
        BiBlioteca.transform.Find("BiblioBotonItemInGame/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("TYPE_TITLE_2"),16);
        BiBlioteca.transform.Find("BiblioBotonItemKeyObj/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("TYPE_TITLE_1"),16);
        BiBlioteca.transform.Find("BiblioBotonItemOutGAme/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("TYPE_TITLE_3"),16);

    }

    /// <summary>
    /// Sub-menu of equipment items; its four labels are cut to 21 characters, the widest of these
    /// menus.
    /// </summary>
    public static void IniciarItemsEquip(){
        
        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2ItemsEquip"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 
        
        BiBlioteca.transform.Find("BiblioBotonItemAtaques/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("PotenciadorAtaques"),21);
        BiBlioteca.transform.Find("BiblioBotonItemCaracteristicas/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("PotenciadorCaracter"),21);
        BiBlioteca.transform.Find("BiblioBotonItemEvolucion/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("Evolucion"),21);
        BiBlioteca.transform.Find("BiblioBotonItemEstados/Texto").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("PotenciadorEstados"),21);
    }

    /// <summary>
    /// Zone detail page with a travel button, a completion rating, and two paged grids of six: the
    /// zone's pets and its items. The page arguments may be out of range and are wrapped before
    /// use.
    /// </summary>
    public static void IniciarZonaSolo(int IdZona,int PaginaPets=1,int PaginaItems=1){
        
        // Stored first so PasarPaginaPetsZona and PasarPaginaItemsZona can rebuild this zone
        // later.
        ZonaActual=IdZona;
        Zona ZonaDios=ZonesManager.getZonaWithID(IdZona);

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2ZonaSolo"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 
        
        BiBlioteca.transform.Find("Nombre").GetComponent<TextMesh>().text=IdiomaManager.GetText("ZONA"+IdZona);
        // Zone name and icon are both looked up by zone id: text key "ZONA"+id, texture
        // "ZonasIconos/"+id.
        BiBlioteca.transform.Find("Zona/ZonaImagen").renderer.material.mainTexture=(Texture2D)Resources.Load("ZonasIconos/"+IdZona);


        // Both branches give the Volar button the zone id; only the action string differs, and a
        // zone that cannot be visited also gets its button texture replaced by "trns".
        if(ZonesManager.PuedoVisitar(IdZona)){
            BiBlioteca.transform.Find("Volar").GetComponent<BotonesBiblioteca2>().Que="Volar";
            BiBlioteca.transform.Find("Volar").GetComponent<BotonesBiblioteca2>().IdQue=IdZona;
        }else{
            BiBlioteca.transform.Find("Volar").GetComponent<BotonesBiblioteca2>().Que="NoVolar";
            BiBlioteca.transform.Find("Volar").GetComponent<BotonesBiblioteca2>().IdQue=IdZona;
            BiBlioteca.transform.Find("Volar").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
        }

        // Share of the zone's pets the player has, as a float. Example: 5 of 8 gives 0.625. If the
        // zone reports 0 of 0, float division gives NaN, every comparison below fails and the last
        // branch shows no stars.
        float Porcentaje=(float)ZonaDios.GetNumberPetsZoneTengo()/(float)ZonaDios.GetNumberPetsZone();

        Texture2D EstrellaPuesta = (Texture2D)Resources.Load("Biblioteca2/Imagenes/Nuevo/estrellaTodo");
        
        // Stars by share: at least 0.99 gives three, 0.66 two, 0.33 one, else none. Example: 0.625
        // is under 0.66 but over 0.33, so only Estrella1 is filled.
        if(Porcentaje>=.99f){
            BiBlioteca.transform.Find("Estrellas/Estrella1").renderer.material.mainTexture=(Texture)EstrellaPuesta;
            BiBlioteca.transform.Find("Estrellas/Estrella2").renderer.material.mainTexture=(Texture)EstrellaPuesta;
            BiBlioteca.transform.Find("Estrellas/Estrella3").renderer.material.mainTexture=(Texture)EstrellaPuesta;
        }else if(Porcentaje>=.66f){
            BiBlioteca.transform.Find("Estrellas/Estrella1").renderer.material.mainTexture=(Texture)EstrellaPuesta;
            BiBlioteca.transform.Find("Estrellas/Estrella2").renderer.material.mainTexture=(Texture)EstrellaPuesta;
            BiBlioteca.transform.Find("Estrellas/Estrella3").renderer.material.mainTexture=(Texture)Resources.Load("trns");
        }else if(Porcentaje>=.33f){
            BiBlioteca.transform.Find("Estrellas/Estrella1").renderer.material.mainTexture=(Texture)EstrellaPuesta;
            BiBlioteca.transform.Find("Estrellas/Estrella2").renderer.material.mainTexture=(Texture)Resources.Load("trns");
            BiBlioteca.transform.Find("Estrellas/Estrella3").renderer.material.mainTexture=(Texture)Resources.Load("trns");
        }else{
            BiBlioteca.transform.Find("Estrellas/Estrella1").renderer.material.mainTexture=(Texture)Resources.Load("trns");
            BiBlioteca.transform.Find("Estrellas/Estrella2").renderer.material.mainTexture=(Texture)Resources.Load("trns");
            BiBlioteca.transform.Find("Estrellas/Estrella3").renderer.material.mainTexture=(Texture)Resources.Load("trns");
        }


        // Score text as owned/total, e.g. "5/8".
        BiBlioteca.transform.Find("Puntuacion").GetComponent<TextMesh>().text=ZonaDios.GetNumberPetsZoneTengo()+"/"+ZonaDios.GetNumberPetsZone();

        int Slots=6;
        int NumPets=ZonaDios.GetNumberPetsZone();
        // Page count by rounding up. Example: 14 pets in 6 slots gives ceil(2.33) = 3 pages; 0
        // pets gives 0 pages.
        int PaginasTotales=(int)Mathf.Ceil((float)NumPets/(float)Slots);

        // Paging wraps: below 1 jumps to the last page, past the last jumps to 1. With 0 pages a
        // request for page 1 becomes 1 again and every slot is blanked below.
        if(PaginaPets<1)
            PaginaPets=PaginasTotales;

        if(PaginaPets>PaginasTotales)
            PaginaPets=1;

        // The previous and next arrows lose their texture on the first and last page; with a
        // single page both are hidden.
        if(PaginaPets==1)
            BiBlioteca.transform.Find("Pets/MenosPetsZona").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");

        if(PaginaPets==PaginasTotales)
            BiBlioteca.transform.Find("Pets/MasPetsZona").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");

        PaginaPetsZonaActual=PaginaPets;
        
        // The arguments -666 and "explore" are passed as they stand; Pets is only indexed while
        // Numero is below NumPets.
        PetsZona[] Pets=ZonaDios.getPetsZone(-666,"explore");

        for(int i=1;i<=Slots;i++){
            
            // Zero-based index into Pets. Example: page 2, slot 1 gives (2-1)*6+1-1 = 6, and slot
            // 6 gives 11.
            int Numero=((PaginaPets-1)*Slots)+i-1;

            if(Numero<NumPets){
                // BiblioPets is indexed by species id and holds whether the player has seen that
                // pet; both branches load the same face, the unseen one only adds the black tint.
                if(UsersManager.Player.BiblioPets[Pets[Numero].Pet.id_pet]){
                    BiBlioteca.transform.Find("Pets/PetsZona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Caras/"+(Pets[Numero].Pet.id_pet));
                }else{
                    BiBlioteca.transform.Find("Pets/PetsZona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Caras/"+(Pets[Numero].Pet.id_pet));
                    BiBlioteca.transform.Find("Pets/PetsZona"+i+"/Cara").renderer.material.color=Color.black;
                }
                // Seen or not, the slot is tagged "Pet" with the species id.
                BiBlioteca.transform.Find("Pets/PetsZona"+i).GetComponent<BotonesBiblioteca2>().Que="Pet";
                BiBlioteca.transform.Find("Pets/PetsZona"+i).GetComponent<BotonesBiblioteca2>().IdQue=Pets[Numero].Pet.id_pet;
            }else{
                // Slots past the end blank both frame and face and are tagged "Nada".
                BiBlioteca.transform.Find("Pets/PetsZona"+i+"").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Pets/PetsZona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Pets/PetsZona"+i).GetComponent<BotonesBiblioteca2>().Que="Nada";
            }
        }


        // Items are paged the same way as pets, with the same six slots, but from an int array of
        // item ids and its own count.
        int[] Objetos = ZonaDios.DameArrayObjetosEnInt();
        int NumItems=ZonaDios.DameNumerObjetosTotales();
        int PaginasTotalesItems=(int)Mathf.Ceil((float)NumItems/(float)Slots);

        if(PaginaItems<1)
            PaginaItems=PaginasTotalesItems;

        if(PaginaItems>PaginasTotalesItems)
            PaginaItems=1;

        if(PaginaItems==1)
            BiBlioteca.transform.Find("Items/MenosItemsZona").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");

        // With 0 items, PaginaItems ends at 1 while PaginasTotalesItems is 0, so only the previous
        // arrow is hidden here.
        if(PaginaItems==PaginasTotalesItems)
            BiBlioteca.transform.Find("Items/MasItemsZona").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");

        Debug.Log("PAGINA ITEMS"+PaginaItems+" PaginasTotalesItems:"+PaginasTotalesItems);
        PaginaItemsZonaActual=PaginaItems;
		
        // Item slots only get a texture; unlike pet slots, no button action or id is set on them.
        for(int i=1;i<=Slots;i++){
            
            int Numero=((PaginaItems-1)*Slots)+i-1;

            if(Numero<NumItems){
                BiBlioteca.transform.Find("Items/ItemZona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Objetos/"+Objetos[Numero]);
                
            }else{
                BiBlioteca.transform.Find("Items/ItemZona"+i+"").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Items/ItemZona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
            }
        }
        
    }

    /// <summary>
    /// Encyclopedia page for one species: name, types, base stats, home zone, rarity, a paged list
    /// of attacks learned by level, and the evolution target. Details stay hidden until the player
    /// has seen the pet.
    /// </summary>
    public static void IniciarPetSolo(int IdPet,int PaginaAtaques=1){

        // Kept for PasarPaginaAtaques, which rebuilds this page with another attack page.
        PetActual=IdPet;
        
        pet Pet=PetsManager.DameMascota(IdPet);

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2PetSolo"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 

        BiBlioteca.transform.Find("Nombre").GetComponent<TextMesh>().text=Pet.Name;
        BiBlioteca.transform.Find("Tipo1").renderer.material.mainTexture=(Texture2D)Resources.Load ("Tipos/"+Pet.type1);
        BiBlioteca.transform.Find("Tipo2").renderer.material.mainTexture=(Texture2D)Resources.Load ("Tipos/"+Pet.type2);
         
        // A seen pet shows its picture and the base values from the pet definition (the _def
        // fields).
        if(UsersManager.Player.BiblioPets[IdPet]){
            BiBlioteca.transform.Find("Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Pets/"+IdPet);

            BiBlioteca.transform.Find("Stats/TxtAT").GetComponent<TextMesh>().text=Pet.AT_def.ToString();
            BiBlioteca.transform.Find("Stats/TxtDF").GetComponent<TextMesh>().text=Pet.DF_def.ToString();
            BiBlioteca.transform.Find("Stats/TxtVE").GetComponent<TextMesh>().text=Pet.VE_def.ToString();

            BiBlioteca.transform.Find("Stats/TxtATMAS").GetComponent<TextMesh>().text=Pet.AT_EXP_def.ToString();
            BiBlioteca.transform.Find("Stats/TxtDFMAS").GetComponent<TextMesh>().text=Pet.DF_EXP_def.ToString();

            BiBlioteca.transform.Find("Stats/TxtPS").GetComponent<TextMesh>().text=Pet.PS_def.ToString();

        }else{
            // An unseen pet shows its picture tinted black and "-" for every stat.
            BiBlioteca.transform.Find("Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Pets/"+IdPet);
            BiBlioteca.transform.Find("Cara").renderer.material.color=Color.black;
            BiBlioteca.transform.Find("Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Pets/"+IdPet);
            
            BiBlioteca.transform.Find("Stats/TxtAT").GetComponent<TextMesh>().text="-";
            BiBlioteca.transform.Find("Stats/TxtDF").GetComponent<TextMesh>().text="-";
            BiBlioteca.transform.Find("Stats/TxtVE").GetComponent<TextMesh>().text="-";
            BiBlioteca.transform.Find("Stats/TxtATMAS").GetComponent<TextMesh>().text="-";
            BiBlioteca.transform.Find("Stats/TxtDFMAS").GetComponent<TextMesh>().text="-";
            BiBlioteca.transform.Find("Stats/TxtPS").GetComponent<TextMesh>().text="-";
        }
        
        PetsZona Zona=ZonesManager.DamePetZona(IdPet);
        string Horario=Zona.DameHorario();
        int Zoni=ZonesManager.DameZonaEstePet(IdPet);

        if(Zoni!=-1){
            BiBlioteca.transform.Find("Zona/Horario").renderer.material.mainTexture=(Texture2D)Resources.Load ("Biblioteca2/Imagenes/Pets/"+Horario);
            // Zoni is an index into ZonesManager.Zonas, and the zone's Id, not the index, picks
            // the name key and icon.
            BiBlioteca.transform.Find("Zona/NombreZona").GetComponent<TextMesh>().text=IdiomaManager.GetText("ZONA"+ZonesManager.Zonas[Zoni].Id);
            BiBlioteca.transform.Find("Zona/ZonaImagen").renderer.material.mainTexture=(Texture2D)Resources.Load("ZonasIconos/"+ZonesManager.Zonas[Zoni].Id);
        }else{
            BiBlioteca.transform.Find("Zona/Horario").renderer.material.mainTexture=(Texture2D)Resources.Load ("Biblioteca2/Imagenes/Pets/Todo");
            BiBlioteca.transform.Find("Zona/NombreZona").GetComponent<TextMesh>().text="";
            BiBlioteca.transform.Find("Zona/ZonaImagen").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
        }

        int Rarez=-1;
        Rarez=Zona.DameRareza();
        
        // A rarity of -1 falls back to the image for rarity 0.
        if(Rarez!=-1)
            BiBlioteca.transform.Find("Rarity").renderer.material.mainTexture=(Texture2D)Resources.Load ("Batalla/Rareza/"+Rarez);
        else
            BiBlioteca.transform.Find("Rarity").renderer.material.mainTexture=(Texture2D)Resources.Load ("Batalla/Rareza/0");

        // Five attacks per page. Example: 12 attacks give ceil(2.4) = 3 pages, with page 3 showing
        // attackstotales[10] and [11] and blanking slots 3 to 5.
        int Slots=5;
        int NumAtaques=Pet.GetNumberAttacksPet();
        int PaginasTotales=(int)Mathf.Ceil(((float)NumAtaques/(float)Slots));

        if(PaginaAtaques<1)
            PaginaAtaques=PaginasTotales;

        if(PaginaAtaques>PaginasTotales)
            PaginaAtaques=1;

        PaginaAtaquesActual=PaginaAtaques;

        for(int i=1;i<=Slots;i++){
            
            // attackstotales is packed from index 0, so page 1 shows attackstotales[0..4].
            int Numero=((PaginaAtaques-1)*Slots)+i-1;

            if(Numero<NumAtaques){ //Tengo segun nivel
                
                Attack At=Pet.attackstotales[Numero];
                
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Tipos/"+At.type);
                // The level text is the level at which the attack is learned, shown even for
                // unseen pets.
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nivel").GetComponent<TextMesh>().text="LVL "+At.level;
                
                // Attack names are hidden as "--" until the pet has been seen.
                if(UsersManager.Player.BiblioPets[IdPet])
                    BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nombre").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("ATTACK"+At.id),12);
                else
                    BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nombre").GetComponent<TextMesh>().text="--";
                
            }else{  //No tengo aun
                // Slots past the end lose frame, icon and both texts.
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nivel").GetComponent<TextMesh>().text="";
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nombre").GetComponent<TextMesh>().text="";
            }
        }
        
        //EVOLUCION

        if(Pet.evolution_to!=0){ //Tiene Evolución
            
            // evolution_to of 0 means no evolution. Otherwise the Evolucion button is tagged "Pet"
            // with the target species id, and the target picture is tinted black if that species
            // has not been seen.
            BiBlioteca.transform.Find("Ataques/Evolucion").GetComponent<BotonesBiblioteca2>().Que="Pet";
            BiBlioteca.transform.Find("Ataques/Evolucion").GetComponent<BotonesBiblioteca2>().IdQue=Pet.evolution_to;
            BiBlioteca.transform.Find("Ataques/Evolucion/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load("Pets/"+Pet.evolution_to);
            if(!UsersManager.Player.BiblioPets[Pet.evolution_to])
                BiBlioteca.transform.Find("Ataques/Evolucion/Cara").renderer.material.color=Color.black;
            // An evolution_object of 0 means the evolution needs no item, so the item image is
            // blanked.
            if(Pet.evolution_object!=0)
                BiBlioteca.transform.Find("Ataques/Evolucion/Objeto").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+Pet.evolution_object);
            else
                BiBlioteca.transform.Find("Ataques/Evolucion/Objeto").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
            // Level shown beside the evolution target, as "LVL " plus evolution_level.
            BiBlioteca.transform.Find("Ataques/Evolucion/Nivel").GetComponent<TextMesh>().text="LVL "+Pet.evolution_level;
        }else{ //No
            
            // Without evolution the button is tagged "Nada" with id 0 and shows the empty picture.
            BiBlioteca.transform.Find("Ataques/Evolucion").GetComponent<BotonesBiblioteca2>().Que="Nada";
            BiBlioteca.transform.Find("Ataques/Evolucion").GetComponent<BotonesBiblioteca2>().IdQue=0;
            BiBlioteca.transform.Find("Ataques/Evolucion/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load("Batalla/empty");
            BiBlioteca.transform.Find("Ataques/Evolucion/Objeto").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
            BiBlioteca.transform.Find("Ataques/Evolucion/Nivel").GetComponent<TextMesh>().text="";
        }
    }

    /// <summary>
    /// Page for one pet the player owns, taken from UsersManager.Player.Pets by index. It shows
    /// current rather than base stats, the five attack slots with remaining uses, the held item and
    /// three bars for experience, health and affinity.
    /// </summary>
    public static void IniciarPetSoloMio(int IdPet){

        Debug.Log("IniciarPetSoloMio"+IdPet);
        PetEquipActual=IdPet;

		// IdPet is an index into the player's own pets; the species id is read from the pet and
		// stored in PetActual.
		pet Pet2 = UsersManager.Player.Pets[IdPet];

        PetActual=Pet2.id_pet;

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2PetSoloMio"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 
    
        BiBlioteca.transform.Find("Nombre").GetComponent<TextMesh>().text=Pet2.Name;
        BiBlioteca.transform.Find("Tipo1").renderer.material.mainTexture=(Texture2D)Resources.Load ("Tipos/"+Pet2.type1);
        BiBlioteca.transform.Find("Tipo2").renderer.material.mainTexture=(Texture2D)Resources.Load ("Tipos/"+Pet2.type2);

        BiBlioteca.transform.Find("Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Pets/"+Pet2.id_pet);
        // This assignment replaces the plain texture set just above with the copy returned by
        // pet.CambiarColor for the pet's ColorCazado.
        BiBlioteca.transform.Find("Cara").renderer.material.mainTexture=(Texture2D)pet.CambiarColor((Texture2D)Resources.Load ("Pets/"+Pet2.id_pet),Pet2.ColorCazado,false);
        
        // Current values (AT, DF, VE, PS and the _EXP fields), not the _def values used on the
        // species page.
        BiBlioteca.transform.Find("Stats/TxtAT").GetComponent<TextMesh>().text=Pet2.AT.ToString();
        BiBlioteca.transform.Find("Stats/TxtDF").GetComponent<TextMesh>().text=Pet2.DF.ToString();
        BiBlioteca.transform.Find("Stats/TxtVE").GetComponent<TextMesh>().text=Pet2.VE.ToString();
        
        BiBlioteca.transform.Find("Stats/TxtATMAS").GetComponent<TextMesh>().text=Pet2.AT_EXP.ToString();
        BiBlioteca.transform.Find("Stats/TxtDFMAS").GetComponent<TextMesh>().text=Pet2.DF_EXP.ToString();
        
        BiBlioteca.transform.Find("Stats/TxtPS").GetComponent<TextMesh>().text=Pet2.PS.ToString();

        PetsZona Zona=ZonesManager.DamePetZona(Pet2.id_pet);
        int Zoni=ZonesManager.DameZonaEstePet(Pet2.id_pet);

        // Rarity comes from the species' zone entry, with -1 falling back to rarity 0 as on the
        // species page.
        int Rarez=-1;
        Rarez=Zona.DameRareza();
        
        if(Rarez!=-1)
            BiBlioteca.transform.Find("Rarity").renderer.material.mainTexture=(Texture2D)Resources.Load ("Batalla/Rareza/"+Rarez);
        else
            BiBlioteca.transform.Find("Rarity").renderer.material.mainTexture=(Texture2D)Resources.Load ("Batalla/Rareza/0");

        //Habilidades

        int Slots=5;
        // Always the first page of five, so the loop reads attacks[0] to attacks[4] through
        // Numero-1.
        int Pagina=1;

        for(int i=1;i<=Slots;i++){
            
            int Numero=((Pagina-1)*Slots)+i;

            Attack At=Pet2.attacks[Numero-1];
            // An attack id of 0 marks an empty slot, shown with the empty picture and no text.
            if(At.id!=0){
                
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Tipos/"+At.type);
                // The level slot shows remaining and maximum uses, e.g. "3/10".
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nivel").GetComponent<TextMesh>().text=At.pp+"/"+At.maxpp;
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nombre").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("ATTACK"+At.id),12);
                
            }else{  //No tengo aun
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Batalla/empty");
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nivel").GetComponent<TextMesh>().text="";
                BiBlioteca.transform.Find("Ataques/Ataque"+i+"/Nombre").GetComponent<TextMesh>().text="";
            }
        }
        
        
        // An Id of 0 means no held item. Button.TieneObjeto is a static flag set here on every
        // call, so it reflects the last owned pet shown.
        Objeto Obt=Pet2.ObjetoPet;
        
        if(Obt.Id!=0){//No se si llevo un Objeto
            // The held item's picture is loaded by its Id.
            Button.TieneObjeto=true;
            BiBlioteca.transform.Find("Item").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+Obt.Id);
        }else{
            
            Button.TieneObjeto=false;
            // Without an item the slot shows the "Baculo" image.
            BiBlioteca.transform.Find("Item").renderer.material.mainTexture=(Texture2D)Resources.Load ("Biblioteca2/Imagenes/Nuevo/Baculo");
        }

        // The info button is tagged with the species id, not the owned-pet index, so it names the
        // species entry.
        BiBlioteca.transform.Find("MasInfoMio").GetComponent<BotonesBiblioteca2>().Que="Pet";
        BiBlioteca.transform.Find("MasInfoMio").GetComponent<BotonesBiblioteca2>().IdQue=Pet2.id_pet;
        
        Transform DatosPet=BiBlioteca.transform.Find("DatosPet");

        // The bars are sized through the x scale of their parent objects: the scale is copied, x
        // replaced, and the copy written back because localScale returns a value.
        Vector3 ScaleBarraAZUL=DatosPet.transform.Find("BarrasNegras/PadreAzul").transform.localScale;
        Vector3 ScaleBarraVERDE=DatosPet.transform.Find("BarrasNegras/PadreVerde").transform.localScale;
        Vector3 ScaleBarraLILA=DatosPet.transform.Find("BarrasNegras/PadreLila").transform.localScale;
        
        float PonerA=Pet2.CalcularPorcentajeExp();
        // PS is cast to float before the division, so it is not integer division. Example: 30 of
        // 60 gives 0.5; Afinidad 75 gives 0.75 on the lilac bar.
        float PonerV=(float) Pet2.PS/Pet2.TOTAL_PS;
        float PonerL=Pet2.Afinidad/100.0f;
        ScaleBarraAZUL.x=PonerA;
        ScaleBarraVERDE.x=PonerV;
        ScaleBarraLILA.x=PonerL;
        
        
        DatosPet.transform.Find("BarrasNegras/PadreAzul").transform.localScale=ScaleBarraAZUL;
        DatosPet.transform.Find("BarrasNegras/PadreVerde").transform.localScale=ScaleBarraVERDE;
        DatosPet.transform.Find("BarrasNegras/PadreLila").transform.localScale=ScaleBarraLILA;

        DatosPet.transform.Find("NivelPet").GetComponent<TextMesh>().text=Pet2.level.ToString();
    }

    /// <summary>
    /// Grid of all species, twelve per page, with face, seen tint and rarity for each.
    /// </summary>
    public static void IniciarPets(int Pagina){
        
        ZonaActual=-1;
		// Example: 150 species give ceil(12.5) = 13 pages; the page is then wrapped as on the
		// other lists.
		int PaginasTotales=(int)Mathf.Ceil(((float)User.PetsTotales/12.0f));
        if(Pagina<1)
            Pagina=PaginasTotales;
        
        if(Pagina>PaginasTotales)
            Pagina=1;
        
        PaginaActual=Pagina;

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2Pets"+""),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 
        
        for(int i=1;i<=12;i++){
            
            // One-based number used directly as the species id and the BiblioPets index. Example:
            // page 2, slot 1 gives (2-1)*12+1 = 13.
            int CualPet=((Pagina-1)*12)+i;
            
            if(CualPet<User.PetsTotales){
                BiBlioteca.transform.Find("Pet"+i).GetComponent<BotonesBiblioteca2>().Que="Pet";
                BiBlioteca.transform.Find("Pet"+i).GetComponent<BotonesBiblioteca2>().IdQue=CualPet;
                
                if(UsersManager.Player.BiblioPets[CualPet])
                    BiBlioteca.transform.Find("Pet"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Caras/"+CualPet);
                else{
                    BiBlioteca.transform.Find("Pet"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("Caras/"+CualPet);
                    BiBlioteca.transform.Find("Pet"+i+"/Cara").renderer.material.color=Color.black;
                }
                
                int Rarez=-1;
                // Rarity per species from ZonesManager, falling back to rarity 0 when -1.
                Rarez=ZonesManager.DameRarezaEstePet(CualPet,false);
                
                if(Rarez!=-1)
                    BiBlioteca.transform.Find("Pet"+i+"/Rarity").renderer.material.mainTexture=(Texture2D)Resources.Load ("Batalla/Rareza/"+Rarez);
                else
                    BiBlioteca.transform.Find("Pet"+i+"/Rarity").renderer.material.mainTexture=(Texture2D)Resources.Load ("Batalla/Rareza/0");
        
            }else{
                // Slots past the end are tagged "Nada" with id 0 and lose frame, face and rarity.
                BiBlioteca.transform.Find("Pet"+i).GetComponent<BotonesBiblioteca2>().Que="Nada";
                BiBlioteca.transform.Find("Pet"+i).GetComponent<BotonesBiblioteca2>().IdQue=0;
                BiBlioteca.transform.Find("Pet"+i).renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Pet"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Pet"+i+"/Rarity").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
            }
            
        }
        
        // Counter of distinct species seen over the total, followed by the page text, e.g. "2/13".
        BiBlioteca.transform.Find("CuantosPets/Texto").GetComponent<TextMesh>().text=UsersManager.Player.getnumberDistincPetsVistos()+"/"+User.PetsTotales;
        BiBlioteca.transform.Find("Pagina/Texto").GetComponent<TextMesh>().text=PaginaActual+"/"+PaginasTotales;
    }
    /// <summary>
    /// Paged list of ten items of one category, each with icon, title, description and quantity.
    /// Category and first trait are stored so PasarPaginaItems can page the same list.
    /// </summary>
    public static void IniciarItemsCategoria(int Pagina,string Categoria,string Caracter1=""){
        
        int Slots=10;
        // The count and the array come from two calls with the same filters, and the count alone
        // bounds the slots.
        int Numero=ObjectsManager.CalcularNumeroObjetosCategoria(Categoria,Caracter1);
        int PaginasTotales=(int)Mathf.Ceil(((float)Numero/(float)Slots));
        if(Pagina<1)
            Pagina=PaginasTotales;
        
        if(Pagina>PaginasTotales)
            Pagina=1;
        
        PaginaActual=Pagina;
        CategoriaActual=Categoria;
        Caracter1Actual=Caracter1;

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2ItemsListado"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0));

        // Previous and next arrows are hidden on the first and last page, both on a single page.
        if(Pagina==1)
            BiBlioteca.transform.Find("MenosItems").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");

        if(Pagina==PaginasTotales)
            BiBlioteca.transform.Find("MasItems").renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");

        Objeto[] Objetos=ObjectsManager.DameObjetos(Categoria,Caracter1);
        for(int i=1;i<=Slots;i++){
            
            // DameObjetos packs its matches from index 0, so page 1 reads Objetos[0..9].
            int CualObjeto=((Pagina-1)*Slots)+i-1;
            if(CualObjeto<Numero){
                
                string Descri="";
                string Fina="";
                
                // Equipment items build their description from a localized template: #Estado#,
                // #Tipo# or #Que# and #Cantidad# are replaced from Caracter3 and Caracter4, then
                // wrapped by GetTextMultiConString at a width chosen per template. An equipment
                // item matching no branch is left with empty text.
                if(Objetos[CualObjeto].Categoria=="Equipar"){
                    if(Objetos[CualObjeto].Caracter1=="Potenciador Estados"){
                        // Caracter2 "1" picks the boosting template and "2" the reducing one.
                        if(Objetos[CualObjeto].Caracter2=="1"){
                            Descri=IdiomaManager.GetText("PotenciadorEstados");
                            // The state name is itself localized, key "STAT" plus Caracter3.
                            Descri=Descri.Replace("#Estado#",IdiomaManager.GetText("STAT"+Objetos[CualObjeto].Caracter3));
                            Descri=Descri.Replace("#Cantidad#",Objetos[CualObjeto].Caracter4);
                            Fina=IdiomaManager.GetTextMultiConString(Descri,22);
                        }else if(Objetos[CualObjeto].Caracter2=="2"){
                            Descri=IdiomaManager.GetText("ReductorEstados");
                            Descri=Descri.Replace("#Estado#",IdiomaManager.GetText("STAT"+Objetos[CualObjeto].Caracter3));
                            Descri=Descri.Replace("#Cantidad#",Objetos[CualObjeto].Caracter4);
                            Fina=IdiomaManager.GetTextMultiConString(Descri,18);
                        }
                    }else if(Objetos[CualObjeto].Caracter1=="Potenciador Ataques"){
                        if(Objetos[CualObjeto].Caracter2=="1"){
                            Descri=IdiomaManager.GetText("PotenciadorAtaques");
                            // The type name is localized with key "TYPES" plus Caracter3.
                            Descri=Descri.Replace("#Tipo#",IdiomaManager.GetText("TYPES"+Objetos[CualObjeto].Caracter3));
                            Descri=Descri.Replace("#Cantidad#",Objetos[CualObjeto].Caracter4);
                            Fina=IdiomaManager.GetTextMultiConString(Descri,22);
                        }else if(Objetos[CualObjeto].Caracter2=="2"){
                            Descri=IdiomaManager.GetText("ReductorAtaques");
                            Descri=Descri.Replace("#Tipo#",IdiomaManager.GetText("TYPES"+Objetos[CualObjeto].Caracter3));
                            Descri=Descri.Replace("#Cantidad#",Objetos[CualObjeto].Caracter4);
                            Fina=IdiomaManager.GetTextMultiConString(Descri,19);
                        }
                    }else if(Objetos[CualObjeto].Caracter1=="Potenciador Caracteristicas"){
                        if(Objetos[CualObjeto].Caracter2=="1"){
                            Descri=IdiomaManager.GetText("PotenciadorCaracteristicas");
                            // Here Caracter3 is inserted as it stands, without a localization
                            // lookup.
                            Descri=Descri.Replace("#Que#",Objetos[CualObjeto].Caracter3);
                            Descri=Descri.Replace("#Cantidad#",Objetos[CualObjeto].Caracter4);
                            Fina=IdiomaManager.GetTextMultiConString(Descri,22);
                        }else if(Objetos[CualObjeto].Caracter2=="2"){
                            Descri=IdiomaManager.GetText("ReductorCaracteristicas");
                            Descri=Descri.Replace("#Que#",Objetos[CualObjeto].Caracter3);
                            Descri=Descri.Replace("#Cantidad#",Objetos[CualObjeto].Caracter4);
                            Fina=IdiomaManager.GetTextMultiConString(Descri,22);
                        }
                    }else if(Objetos[CualObjeto].Caracter1=="Evolucion"){
                        // Evolution items show the same localized word as both the description and
                        // the displayed text.
                        Descri=IdiomaManager.GetText("Evolucion");
                        Fina=IdiomaManager.GetText("Evolucion");
                    }
                }else{
                    // Items outside "Equipar" use their own description key by Id, cut to 18
                    // characters instead of wrapped.
                    Descri=IdiomaManager.GetText("OBJECT_DESCRIPTION_"+Objetos[CualObjeto].Id);
                    Fina=JuegoManager.LimitarTexto(Descri,18);
                }
                BiBlioteca.transform.Find("Item"+i).GetComponent<BotonesBiblioteca2>().Que="Item";
                BiBlioteca.transform.Find("Item"+i).GetComponent<BotonesBiblioteca2>().IdQue=Objetos[CualObjeto].Id;

                BiBlioteca.transform.Find("Item"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load("Objetos/"+(Objetos[CualObjeto].Id).ToString());
                BiBlioteca.transform.Find("Item"+i+"/Titulo").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("OBJECT_TITLE_"+Objetos[CualObjeto].Id),20);
                BiBlioteca.transform.Find("Item"+i+"/Descripcion").GetComponent<TextMesh>().text=Fina;
                // The quantity text shows Caracter4 as it stands, the same field that fills
                // #Cantidad#.
                BiBlioteca.transform.Find("Item"+i+"/Cantidad").GetComponent<TextMesh>().text=Objetos[CualObjeto].Caracter4;
            }else{
                // Slots past the end are tagged "Nada" with id 0 and every text and texture is
                // cleared.
                BiBlioteca.transform.Find("Item"+i).GetComponent<BotonesBiblioteca2>().Que="Nada";
                BiBlioteca.transform.Find("Item"+i).GetComponent<BotonesBiblioteca2>().IdQue=0;
                BiBlioteca.transform.Find("Item"+i).renderer.material.mainTexture=(Texture2D)Resources.Load ("trns");
                BiBlioteca.transform.Find("Item"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
                BiBlioteca.transform.Find("Item"+i+"/Titulo").GetComponent<TextMesh>().text="";
                BiBlioteca.transform.Find("Item"+i+"/Descripcion").GetComponent<TextMesh>().text="";
                BiBlioteca.transform.Find("Item"+i+"/Cantidad").GetComponent<TextMesh>().text="";
            }
        }

        BiBlioteca.transform.Find("Pagina/Texto").GetComponent<TextMesh>().text=PaginaActual+"/"+PaginasTotales;
    }

    /// <summary>
    /// Steps the shared PaginaActual and rebuilds the pet grid; IniciarPets wraps the result, so
    /// stepping back from page 1 lands on the last page.
    /// </summary>
    public static void PasarPaginaPets(int Cuantas){
        PaginaActual+=Cuantas;
        Debug.Log("PasarPaginaPets"+PaginaActual);
        IniciarPets(PaginaActual);
    }

    /// <summary>
    /// Uses the same PaginaActual as the pet and item lists, so it must follow an IniciarZonas call
    /// to step from the zone page.
    /// </summary>
    public static void PasarPaginaZonas(int Cuantas){
        PaginaActual+=Cuantas;
        Debug.Log("PasarPaginaPets"+PaginaActual);
        IniciarZonas(PaginaActual);
    }

    /// <summary>
    /// Rebuilds the species page for PetActual, so IniciarPetSolo must have run first.
    /// </summary>
    public static void PasarPaginaAtaques(int Cuantas){
        PaginaAtaquesActual+=Cuantas;
        Debug.Log("PasarPaginaAtaques"+PaginaAtaquesActual);
        IniciarPetSolo(PetActual,PaginaAtaquesActual);
    }

    /// <summary>
    /// The item page is passed back unchanged, so only the pet grid moves.
    /// </summary>
    public static void PasarPaginaPetsZona(int Cuantas){
        PaginaPetsZonaActual+=Cuantas;
        Debug.Log("PasarPaginaAtaques"+PaginaAtaquesActual);
        IniciarZonaSolo(ZonaActual,PaginaPetsZonaActual,PaginaItemsZonaActual);
    }

    /// <summary>
    /// The pet page is passed back unchanged, so only the item grid moves.
    /// </summary>
    public static void PasarPaginaItemsZona(int Cuantas){
        PaginaItemsZonaActual+=Cuantas;
        Debug.Log("PasarPaginaItemsZona"+PaginaItemsZonaActual);
        IniciarZonaSolo(ZonaActual,PaginaPetsZonaActual,PaginaItemsZonaActual);
    }

    /// <summary>
    /// Replays the stored category and trait so the new page shows the same list.
    /// </summary>
    public static void PasarPaginaItems(int Cuantas){
        PaginaActual+=Cuantas;
        Debug.Log("PasarPaginaItems"+PaginaActual);
        IniciarItemsCategoria(PaginaActual,CategoriaActual,Caracter1Actual);
    }

    /// <summary>
    /// The types chart. As in IniciarAtaques, only the prefab is built here.
    /// </summary>
    public static void IniciarTipos(){

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/BiblioTipos"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 

    }

    /// <summary>
    /// Zone list, six per page, with icon, name, owned count and stars for zones the player can
    /// visit, and a blacked-out icon for the rest.
    /// </summary>
    public static void IniciarZonas(int Pagina){

        // Pages are counted from NumeroZonas, which is Zonas.Length less 1 less 2, and a slot is
        // filled only while its index is below that value.
        int NumeroZonas = ZonesManager.Zonas.Length-1-2;
        int PaginasTotales=(int)Mathf.Ceil(((float)(NumeroZonas)/6.0f));

        if(Pagina<1)
            Pagina=PaginasTotales;

        if(Pagina>PaginasTotales)
            Pagina=1;

        PaginaActual=Pagina;

        if(BiBlioteca!=null)
            GameObject.Destroy(BiBlioteca);
        BiBlioteca=(GameObject)GameObject.Instantiate(Resources.Load ("Biblioteca2/Biblioteca2Zonas"),new Vector3(Configuration.Biblioteca_Position.x,Configuration.Biblioteca_Position.y,Configuration.Biblioteca_Position.z),Quaternion.Euler(0,0,0)); 

        for(int i=1;i<=6;i++){

            // Index into ZonesManager.Zonas starting at 1. Example: page 2, slot 3 gives (2-1)*6+3
            // = 9.
            int NumeroZona=(Pagina-1)*6+i;

            // The slot's button gets the zone's Id rather than its array index.
            if(NumeroZona<NumeroZonas){
                
                Zona Zon=ZonesManager.Zonas[NumeroZona];
                BiBlioteca.transform.Find("Zona"+i).GetComponent<BotonesBiblioteca2>().Que="Zona";
                BiBlioteca.transform.Find("Zona"+i).GetComponent<BotonesBiblioteca2>().IdQue=Zon.Id;
                
                // Same share and 0.99, 0.66, 0.33 thresholds as the zone page; a 0 of 0 zone gives
                // NaN and no stars.
                float Porcentaje=(float)Zon.GetNumberPetsZoneTengo()/(float)Zon.GetNumberPetsZone();

                if(ZonesManager.PuedoVisitar(Zon.Id)){
                    Debug.Log("PUEDO VISITAR "+Zon.Id);
                    BiBlioteca.transform.Find("Zona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load("ZonasIconos/"+Zon.Id);
                    BiBlioteca.transform.Find("Zona"+i+"/Nombre").GetComponent<TextMesh>().text=JuegoManager.LimitarTexto(IdiomaManager.GetText("ZONA"+Zon.Id),12);
                    BiBlioteca.transform.Find("Zona"+i+"/Cuantos").GetComponent<TextMesh>().text=Zon.GetNumberPetsZoneTengo()+"/"+Zon.GetNumberPetsZone();
                    
                    // This list loads its star texture from a different path than the zone page
                    // does.
                    Texture2D EstrellaPuesta = (Texture2D)Resources.Load("Biblioteca2/IMagenes/3-MenuEscenarios/estrella");
                    
                    if(Porcentaje>=.99f){
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella1").renderer.material.mainTexture=(Texture)EstrellaPuesta;
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella2").renderer.material.mainTexture=(Texture)EstrellaPuesta;
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella3").renderer.material.mainTexture=(Texture)EstrellaPuesta;
                    }else if(Porcentaje>=.66f){
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella1").renderer.material.mainTexture=(Texture)EstrellaPuesta;
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella2").renderer.material.mainTexture=(Texture)EstrellaPuesta;
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella3").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                    }else if(Porcentaje>=.33f){
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella1").renderer.material.mainTexture=(Texture)EstrellaPuesta;
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella2").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella3").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                    }else{
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella1").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella2").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                        BiBlioteca.transform.Find("Zona"+i+"/Estrella3").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                    }

                }else{
                    // A zone that cannot be visited keeps its button tag and owned count, but
                    // shows its icon tinted black, "---" as the name and no stars.
                    Debug.Log("NO PUEDO VISITAR "+Zon.Id);
                    BiBlioteca.transform.Find("Zona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load("ZonasIconos/"+Zon.Id);
                    BiBlioteca.transform.Find("Zona"+i+"/Cara").renderer.material.color=Color.black;
                    BiBlioteca.transform.Find("Zona"+i+"/Nombre").GetComponent<TextMesh>().text="---";
                    BiBlioteca.transform.Find("Zona"+i+"/Cuantos").GetComponent<TextMesh>().text=Zon.GetNumberPetsZoneTengo()+"/"+Zon.GetNumberPetsZone();
                    BiBlioteca.transform.Find("Zona"+i+"/Estrella1").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                    BiBlioteca.transform.Find("Zona"+i+"/Estrella2").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                    BiBlioteca.transform.Find("Zona"+i+"/Estrella3").renderer.material.mainTexture=(Texture)Resources.Load("trns");
                }
            }else{
                // Empty slots are tagged "Nada" with id 0 and lose frame, icon and all three
                // stars.
                BiBlioteca.transform.Find("Zona"+i).GetComponent<BotonesBiblioteca2>().Que="Nada";
                BiBlioteca.transform.Find("Zona"+i).GetComponent<BotonesBiblioteca2>().IdQue=0;
                BiBlioteca.transform.Find("Zona"+i).renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
                BiBlioteca.transform.Find("Zona"+i+"/Cara").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
                BiBlioteca.transform.Find("Zona"+i+"/Estrella1").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
                BiBlioteca.transform.Find("Zona"+i+"/Estrella2").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");
                BiBlioteca.transform.Find("Zona"+i+"/Estrella3").renderer.material.mainTexture=(Texture2D)Resources.Load("trns");


                // Name and count are both set to an empty string so no text from the prefab stays
                // in a blank slot.
                TextMesh JejeN=BiBlioteca.transform.Find("Zona"+i+"/Nombre").GetComponent<TextMesh>();
                string JejeS="";
                BiBlioteca.transform.Find("Zona"+i+"/Cuantos").GetComponent<TextMesh>().text=JejeS;
                JejeN.text=JejeS;
            }
        }
    
    }

}
