/*
 * Fills one of two after-battle panels, one for a win and one for a loss, each found by name in
 * the scene. Both methods run the same way: clear the shared static flag
 * PuedoPulsarBotonAlertasNuevas, move the main camera onto the panel, replace the character
 * figure, write the player's totals from UsersManager.Player, and set up six pet slots from
 * Pets[0..5]. Last, they queue each filled slot's animation and then the result banner's clips. A
 * child named "Borrarme" marks the figure that the next call removes, so calls can repeat on the
 * same panel.
 */
using UnityEngine;
public partial class Alert : MonoBehaviour
{
    /// <summary>
    /// Builds the win panel. Filled slots show experience, PS and affinity bars, and every slot is
    /// moved back to a fixed local position at the end.
    /// </summary>
    public static void RellenarAlertAfterBatalla(bool Win)
    {
        Debug.Log("RellenarAlertAfterBatalla");
        // The flag is cleared before the panel is filled; nothing in this method sets it back.
        PuedoPulsarBotonAlertasNuevas = false;
        // These are local positions for the six slots, laid out in two rows (z about -58.27 and
        // -72.50) of three columns (x about -69.2, -90.7 and -112.3). They are applied only after
        // the animations are queued.
        Vector3 Pet1 = new Vector3(-69.21466f, -6.839242f, -58.26987f);
        Vector3 Pet2 = new Vector3(-90.72205f, -6.839187f, -58.26987f);
        Vector3 Pet3 = new Vector3(-112.2602f, -6.839129f, -58.26991f);
        Vector3 Pet4 = new Vector3(-69.21466f, -6.839129f, -72.49761f);
        Vector3 Pet5 = new Vector3(-90.72205f, -6.839129f, -72.49762f);
        Vector3 Pet6 = new Vector3(-112.2602f, -6.839129f, -72.49761f);
        // This is the banner's local position, applied together with the slot positions at the
        // end.
        Vector3 YOUWIN = new Vector3(11.24011f, 9.125998f, -0.5532468f);
        

        // GameObject.Find returns only active objects, so the panel must be active when this runs.
        // Otherwise Find returns null and the following line throws.
        GameObject AlertAfterCombat = GameObject.Find("AlertAfterCombat");

        AlertAfterCombat.transform.name = "AlertAfterCombat";
        // The camera takes the panel's x and y but keeps its own z, so its distance along the view
        // axis is unchanged.
        Camera.main.transform.position = new Vector3(AlertAfterCombat.transform.position.x, AlertAfterCombat.transform.position.y, Camera.main.transform.position.z);
        Debug.Log("AlertAfterCombat" + AlertAfterCombat);


        // Destroy is deferred to the end of the frame, so for the rest of this call the old
        // "Borrarme" child still exists next to the new one given that name below.
        if (AlertAfterCombat.transform.Find("Borrarme") != null)
        {
            GameObject.Destroy(AlertAfterCombat.transform.Find("Borrarme").gameObject);
        }

        // The figure is placed at the world position of the placeholder "Player1/Personaje1". That
        // placeholder must exist, or this line throws.
        Vector3 PosPersonaje = AlertAfterCombat.transform.Find("Player1/Personaje1").position;

        // When quality is at or above MinimoPersonalizar, the player's customised character is
        // built. Below that, a low-detail prefab with one fixed body texture is used.
        if (JuegoManager.Calidad >= Configuration.MinimoPersonalizar)
        {
            GameObject Personaje = CrearPersonaje.CargarMiPersonajeHistoria(PosPersonaje);
            // Assigning transform.parent keeps the world position, so the figure stays at
            // PosPersonaje after it becomes a child of the panel.
            Personaje.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
            Personaje.transform.name = "Borrarme";
            Personaje.transform.parent = AlertAfterCombat.transform;
            // Each body part's animation is stopped so the figure stands still on the panel. Every
            // listed child must exist, or the Find returns null and the call throws.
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


        }
        else
        {
            
            // Instantiate gives an unparented object, so the 0.2 scale set next is its world
            // scale. Parenting afterwards keeps that world scale.
            GameObject instance = (GameObject) Instantiate(Resources.Load("Tiles/CharacterLow"), PosPersonaje, Quaternion.Euler(90, 180, 0));
            instance.transform.Find("Cuerpo").renderer.materials[0].mainTexture = Resources.Load("Texturas/Personaje/Unico/21") as Texture2D;
            instance.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
            instance.transform.name = "Borrarme";
            instance.transform.parent = AlertAfterCombat.transform;
           




        }

        // Victories are shown over total combats, for example 7 wins in 12 combats displays
        // "7/12".
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroVictorias").GetComponent<TextMesh>().text = UsersManager.Player.victorias + "/" + UsersManager.Player.combates;
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroPets").GetComponent<TextMesh>().text = "" + UsersManager.Player.getnumberDistincPets();
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroMonedas").GetComponent<TextMesh>().text = "" + UsersManager.Player.dinero;
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroDiamantes").GetComponent<TextMesh>().text = "" + UsersManager.Player.Fichas;
       
        


        // Index i of Pets drives the child "Player1/Pet(i+1)", so Pets must hold at least six
        // entries.
        for (int i = 0; i < 6; i++)
        {

           
            

            // An id_pet of 0 marks an empty slot.
            if (UsersManager.Player.Pets[i].id_pet != 0)
            {
                
                Transform transform = AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1));
                transform.gameObject.SetActive(true);
                // localScale is a Vector3 struct, so it is copied, its x is changed, and the copy
                // is written back. Assigning to localScale.x directly does not compile.
                Vector3 scaleAzul=transform.transform.Find("BarrasNegras/PadreAzul").transform.localScale;
                Vector3 scaleVerde = transform.transform.Find("BarrasNegras/PadreVerde").transform.localScale;
                Vector3 scaleLila = transform.transform.Find("BarrasNegras/PadreLila").transform.localScale;

                // CalcularPorcentajeExp is used unchanged as the x scale of the blue bar's parent,
                // so its value is read as a fraction of the bar's full width.
                float ScaleAzul = UsersManager.Player.Pets[i].CalcularPorcentajeExp();
                // Both operands are cast to float to avoid integer division. For example, 30 PS of
                // 120 gives 0.25, which integer division would truncate to 0. A TOTAL_PS of 0
                // yields infinity, or NaN when PS is also 0, rather than throwing.
                float ScaleVerde =(float) UsersManager.Player.Pets[i].PS/(float)UsersManager.Player.Pets[i].TOTAL_PS;
                // Affinity is divided by 100, so 75 becomes a 0.75-wide lilac bar.
                float scaleLI = UsersManager.Player.Pets[i].Afinidad / 100.0f;
                scaleAzul.x = ScaleAzul;
                scaleVerde.x = ScaleVerde;
                scaleLila.x = scaleLI;
                transform.transform.Find("BarrasNegras/PadreAzul").transform.localScale = scaleAzul;
                transform.transform.Find("BarrasNegras/PadreVerde").transform.localScale =scaleVerde;
                transform.transform.Find("BarrasNegras/PadreLila").transform.localScale = scaleLila;


                //foto
                transform.transform.Find("PetBatalla").renderer.material.mainTexture = pet.CambiarColor(((Texture2D)Resources.Load("Caras/" + UsersManager.Player.Pets[i].id_pet)), UsersManager.Player.Pets[i].ColorCazado, true);
                // Reading renderer.material creates a copy per renderer, so this tint changes only
                // this slot's picture.
                if (UsersManager.Player.Pets[i].PS < 1)
                {
                    transform.transform.Find("PetBatalla").renderer.material.color = new Color(0.2235294f, 0.2235294f, 0.2235294f, 1.0f);
                }
                else
                {
                    transform.transform.Find("PetBatalla").renderer.material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
                //nivel
                transform.transform.Find("NivelPet").GetComponent<TextMesh>().text = "" + UsersManager.Player.Pets[i].level;

                //transparencia

                Color color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                // The other parts of a filled slot are set to opaque white; the picture keeps the
                // tint set above, grey for a pet with less than 1 PS.
                transform.transform.Find("FondoCara").renderer.material.color = color;


                // Every remaining part of a filled slot is set to fully opaque white.
                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("CirculoNivelBatalla").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("NivelPet").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras/PadreAzul/BarraAzul").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras/PadreVerde/BarraVerde").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras/PadreLila/BarraLila").renderer.material.color = color;

            }
            else
            {
                
                Transform transform = AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1));
                transform.gameObject.SetActive(false);
                // The slot is deactivated first but still edited afterwards. Transform.Find also
                // finds inactive children, and the cleared picture, text and bars are what the
                // slot shows if it is later activated without being refilled.
                transform.transform.Find("PetBatalla").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/empty");

                //nivel
                transform.transform.Find("NivelPet").GetComponent<TextMesh>().text = "";

                //barras
                Vector3 scaleAzul = transform.transform.Find("BarrasNegras/PadreAzul").transform.localScale;
                Vector3 scaleVerde = transform.transform.Find("BarrasNegras/PadreVerde").transform.localScale;
                Vector3 scaleLila = transform.transform.Find("BarrasNegras/PadreLila").transform.localScale;
                // All three bars collapse to zero width.
                scaleAzul.x = 0.0f;
                scaleVerde.x = 0.0f;
                scaleLila.x = 0.0f;

                transform.transform.Find("BarrasNegras/PadreAzul").transform.localScale = scaleAzul;
                transform.transform.Find("BarrasNegras/PadreVerde").transform.localScale = scaleVerde;
                transform.transform.Find("BarrasNegras/PadreLila").transform.localScale = scaleLila;

                // This sets the world x to -75. The localPosition block at the end then overwrites
                // it with the slot's fixed position.
                transform.transform.position = new Vector3(-75.0f, transform.transform.position.y, transform.transform.position.z);

                //transparencia

                Color color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("FondoCara").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("PetBatalla").renderer.material.color = color;


                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("CirculoNivelBatalla").renderer.material.color = color;

                // An alpha of 0 makes the empty level label fully transparent.
                color = new Color(0.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("NivelPet").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras/PadreAzul/BarraAzul").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras/PadreVerde/BarraVerde").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                transform.transform.Find("BarrasNegras/PadreLila/BarraLila").renderer.material.color = color;





            }

        }

        // count counts only filled slots and sets the banner's delay below.
        int count = 0;
        for (int i = 0; i < 6; i++)
        {
            if (UsersManager.Player.Pets[i].id_pet != 0)
            {
                // Slot i receives i+2 as its value, so Pet1 gets 2 and Pet6 gets 7, whichever
                // slots are empty.
                WaitAnimation(AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1)).gameObject, i+2);
                // With CompleteOthers, the queued clip "AnimacionFinal(i+1)" starts only after
                // every other animation on that slot has finished.
                AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1)).animation.PlayQueued("AnimacionFinal" + (i + 1), QueueMode.CompleteOthers);
                count++;
              
            }
        }
        // With three filled slots, the banner receives 3*2 = 6. With no pets it receives 0.
        WaitAnimation(AlertAfterCombat.transform.Find("PadreYouWin/yOUwIN").gameObject, count*2);
        AlertAfterCombat.transform.Find("PadreYouWin/yOUwIN").animation.PlayQueued("Youwin", QueueMode.CompleteOthers);
        // "ActivarPulsado" is queued after "Youwin", so it plays only once the banner clip has
        // completed.
        AlertAfterCombat.transform.Find("PadreYouWin/yOUwIN").animation.PlayQueued("ActivarPulsado", QueueMode.CompleteOthers);

        // All six slots are reset here, whether filled or empty, after their animations have been
        // queued.
        AlertAfterCombat.transform.Find("Player1/Pet1").transform.localPosition = Pet1;
        AlertAfterCombat.transform.Find("Player1/Pet2").transform.localPosition = Pet2;
        AlertAfterCombat.transform.Find("Player1/Pet3").transform.localPosition = Pet3;
        AlertAfterCombat.transform.Find("Player1/Pet4").transform.localPosition = Pet4;
        AlertAfterCombat.transform.Find("Player1/Pet5").transform.localPosition = Pet5;
        AlertAfterCombat.transform.Find("Player1/Pet6").transform.localPosition = Pet6;
        AlertAfterCombat.transform.Find("PadreYouWin/yOUwIN").transform.localPosition = YOUWIN;

    }

    /// <summary>
    /// Builds the loss panel. It has no bars, and every slot part starts at alpha 0. It adds texts
    /// for healing now or going to the hospital, and it shows an ad first.
    /// </summary>
    public static void RellenarAlertAfterBatallaLose(bool Win)
    {
        Debug.Log("RellenarAlertAfterBatallaLose");
        // A lost battle is the occasion of the interstitial (NombreLocationChartBoost "BatallaPerdida").
        AnunciosManager.MostrarAnuncio(Configuration.VersionVip, Estadisticas.NumeroVecesComprado, Configuration.NombreLocationChartBoost);
        // The flag is cleared in the same way as for the win panel.
        PuedoPulsarBotonAlertasNuevas = false;
        Vector3 Pet1 = new Vector3(-69.21466f, -6.839242f, -58.26987f);
        Vector3 Pet2 = new Vector3(-90.72205f, -6.839187f, -58.26987f);
        Vector3 Pet3 = new Vector3(-112.2602f, -6.839129f, -58.26991f);
        Vector3 Pet4 = new Vector3(-69.21466f, -6.839129f, -72.49761f);
        Vector3 Pet5 = new Vector3(-90.72205f, -6.839129f, -72.49762f);
        Vector3 Pet6 = new Vector3(-112.2602f, -6.839129f, -72.49761f);
        Vector3 YOUWIN = new Vector3(11.24011f, 9.125998f, -0.5532468f);
        Vector3 CamaraNueva = new Vector3(Camera.main.transform.position.x,Camera.main.transform.position.y,Camera.main.transform.position.z+5);

        // The loss panel must also be active in the scene, because GameObject.Find skips inactive
        // objects.
        GameObject AlertAfterCombat = GameObject.Find("AlertAfterCombatLose");

        AlertAfterCombat.transform.name = "AlertAfterCombatLose";
        Camera.main.transform.position = new Vector3(AlertAfterCombat.transform.position.x, AlertAfterCombat.transform.position.y, Camera.main.transform.position.z);
        Debug.Log("AlertAfterCombat" + AlertAfterCombat);


        // Any figure left by an earlier call on this panel is removed, deferred to the end of the
        // frame.
        if (AlertAfterCombat.transform.Find("Borrarme") != null)
        {
            GameObject.Destroy(AlertAfterCombat.transform.Find("Borrarme").gameObject);
        }

        Vector3 PosPersonaje = AlertAfterCombat.transform.Find("Player1/Personaje1").position;

        // The character choice follows the same quality rule and parenting order as the win panel.
        if (JuegoManager.Calidad >= Configuration.MinimoPersonalizar)
        {
            GameObject Personaje = CrearPersonaje.CargarMiPersonajeHistoria(PosPersonaje);
            Personaje.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
            Personaje.transform.name = "Borrarme";
            Personaje.transform.parent = AlertAfterCombat.transform;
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


        }
        else
        {

            GameObject instance = (GameObject)Instantiate(Resources.Load("Tiles/CharacterLow"), PosPersonaje, Quaternion.Euler(90, 180, 0));
            instance.transform.Find("Cuerpo").renderer.materials[0].mainTexture = Resources.Load("Texturas/Personaje/Unico/21") as Texture2D;
            instance.transform.localScale = new Vector3(0.2f, 0.2f, 0.2f);
            instance.transform.name = "Borrarme";
            instance.transform.parent = AlertAfterCombat.transform;





        }

        // The panel shows the same player totals as the win panel.
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroVictorias").GetComponent<TextMesh>().text = UsersManager.Player.victorias + "/" + UsersManager.Player.combates;
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroPets").GetComponent<TextMesh>().text = "" + UsersManager.Player.getnumberDistincPets();
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroMonedas").GetComponent<TextMesh>().text = "" + UsersManager.Player.dinero;
        AlertAfterCombat.transform.Find("Player1/FondoTextos/NumeroDiamantes").GetComponent<TextMesh>().text = "" + UsersManager.Player.Fichas;

        // The button labels come from IdiomaManager by key, so they follow the current language.
        AlertAfterCombat.transform.Find("BotonCurarAhora/Texto").GetComponent<TextMesh>().text=IdiomaManager.GetText("CuraInmediata");
        // The diamond price for healing immediately comes from JuegoManager each time the panel is
        // filled.
        AlertAfterCombat.transform.Find("BotonCurarAhora/Precio").GetComponent<TextMesh>().text = JuegoManager.DamePrecioDiamantesCura().ToString();
        
        AlertAfterCombat.transform.Find("BotonIrHospital/Texto").GetComponent<TextMesh>().text = IdiomaManager.GetText("IrAlHospital");
      


        // Slots are filled as on the win panel, but no bar scales are touched.
        for (int i = 0; i < 6; i++)
        {





            if (UsersManager.Player.Pets[i].id_pet != 0)
            {

                Transform transform = AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1));
                transform.gameObject.SetActive(true);
              
              
                //foto
                transform.transform.Find("PetBatalla").renderer.material.mainTexture = pet.CambiarColor(((Texture2D)Resources.Load("Caras/" + UsersManager.Player.Pets[i].id_pet)), UsersManager.Player.Pets[i].ColorCazado, true);
                // This tint is replaced below by the same colour with alpha 0.
                if (UsersManager.Player.Pets[i].PS < 1)
                {
                    transform.transform.Find("PetBatalla").renderer.material.color = new Color(0.2235294f, 0.2235294f, 0.2235294f, 1.0f);
                }
                else
                {
                    transform.transform.Find("PetBatalla").renderer.material.color = new Color(1.0f, 1.0f, 1.0f, 1.0f);
                }
                //nivel
                transform.transform.Find("NivelPet").GetComponent<TextMesh>().text = "" + UsersManager.Player.Pets[i].level;

                //transparencia

                Color color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                // Each part of a filled slot starts fully transparent (alpha 0).
                transform.transform.Find("FondoCara").renderer.material.color = color;

                // The grey for a pet with less than 1 PS is kept, but at alpha 0, so the picture
                // starts invisible like the rest of the slot.
                color = UsersManager.Player.Pets[i].PS < 1 ? new Color(0.2235294f, 0.2235294f, 0.2235294f, 0.0f) : new Color(1.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("PetBatalla").renderer.material.color = color;


                color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("CirculoNivelBatalla").renderer.material.color = color;

                // The level label uses the same transparent colour as on an empty win-panel slot.
                color = new Color(0.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("NivelPet").renderer.material.color = color;
               
              

            }
            else
            {

                Transform transform = AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1));
                // An empty slot is deactivated and its picture, level text and colours are still
                // cleared. Unlike the win panel, its position is left unchanged.
                transform.gameObject.SetActive(false);
                transform.transform.Find("PetBatalla").renderer.material.mainTexture = (Texture2D)Resources.Load("Batalla/empty");

                //nivel
                transform.transform.Find("NivelPet").GetComponent<TextMesh>().text = "";

               
               

                //transparencia

                Color color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("FondoCara").renderer.material.color = color;

                color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("PetBatalla").renderer.material.color = color;


                color = new Color(1.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("CirculoNivelBatalla").renderer.material.color = color;

                color = new Color(0.0f, 1.0f, 1.0f, 0.0f);
                transform.transform.Find("NivelPet").renderer.material.color = color;
            

            }

        }

       
        // Only filled slots are counted, as on the win panel.
        int count = 0;
        for (int i = 0; i < 6; i++)
        {
            if (UsersManager.Player.Pets[i].id_pet != 0)
            {
                // Filled slot i again receives i+2, and "PetLose" is queued behind any animation
                // already on that slot.
                WaitAnimation(AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1)).gameObject, i + 2);
                AlertAfterCombat.transform.Find("Player1/Pet" + (i + 1)).animation.PlayQueued("PetLose", QueueMode.CompleteOthers);
               count++;

            }
        }
        // With two filled slots, the banner receives 4. "Youlose" is queued, then "ActivarPulsado"
        // waits for it to complete.
        WaitAnimation(AlertAfterCombat.transform.Find("PadreYouWin/yOUwIN").gameObject, count * 2);
        AlertAfterCombat.transform.Find("PadreYouWin/yOUwIN").animation.PlayQueued("Youlose", QueueMode.CompleteOthers);
        AlertAfterCombat.transform.Find("PadreYouWin/yOUwIN").animation.PlayQueued("ActivarPulsado", QueueMode.CompleteOthers);

    }

    
}
