/*
 * Handles clicks on the menu buttons and picks the action from the clicked object's own name. Most
 * branches set the shared screen code JuegoManager.Pantalla, draw the target screen through its
 * manager and move the camera to that screen's configured position, so Main's per-frame dispatch
 * then drives the matching manager. Play and entry buttons first check getPetNumberVivos and send
 * the player to the hospital screen when it is zero. Social and link buttons only call
 * leaderboards or open configured addresses without changing the screen.
 */
using UnityEngine;

public class BotonesMenu : MonoBehaviour
{
    /// <summary>
    /// Level id read only by the BotonDiamantes and BotonMonedas branches through
    /// DameMultiPlayerLevelConId; as a public MonoBehaviour field it is serialized, so each button
    /// instance carries its own value.
    /// </summary>
    public int Parametro1;

    /// <summary>
    /// Unity calls this when the mouse goes down on this object's collider. The beep and log run on
    /// every click, so a name that matches no case still beeps and does nothing else.
    /// </summary>
    void OnMouseDown()
    {
        SoundsManager.PlayEffect("beepz");
        Debug.Log("BotonesMenu" + this.transform.name);
        // Dispatch is by the GameObject name, so a button only works while its scene name matches
        // one of these literals exactly, case included.
        switch (this.transform.name)
        {
            case "JugarAventura":
                // Adventure needs a nonzero getPetNumberVivos count and no healing in progress; if
                // either check fails, the click opens the hospital screen instead.
                if (UsersManager.Player.getPetNumberVivos() > 0 && !JuegoManager.IsHealing)
                {
                    SoundsManager.PlaySound("Musica/TEMA_aventura_1");
                    JuegoManager.StopDragCamera();
                    JuegoManager.Pantalla = Configuration.IntZonaAventura;
                    VolverMenu.CanPush = true;
                    AventuraManager.DibujaPantallaAventura(30);
                    JuegoManager.MoveCameraInmediate(Configuration.Aventura_Position);
                    // This beep follows the one played at the top of the method, so this branch
                    // plays it twice.
                    SoundsManager.PlayEffect("beepz");

                }
                else
                {
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);

                }
                break;
            case "JugarMultiPlayer":
                MultiPlayerManager.PintarSeleccionMultiPlayer(1);
                JuegoManager.Pantalla = Configuration.IntMultiPlayer;
                JuegoManager.MoveCameraInmediate(Configuration.MenuMultiPlayer_Position);
                break;
            case "MasMultiPlayer":
                // Paging reads PaginaActual and redraws with one more page, for example 2 becomes
                // 3; the Menos branch below does the same with one less.
                MultiPlayerManager.PintarSeleccionMultiPlayer(MultiPlayerManager.PaginaActual + 1);
                JuegoManager.Pantalla = Configuration.IntMultiPlayer;
                JuegoManager.MoveCameraInmediate(Configuration.MenuMultiPlayer_Position);
                break;

            case "MenosMultiPlayer":
                MultiPlayerManager.PintarSeleccionMultiPlayer(MultiPlayerManager.PaginaActual - 1);
                JuegoManager.Pantalla = Configuration.IntMultiPlayer;
                JuegoManager.MoveCameraInmediate(Configuration.MenuMultiPlayer_Position);
                break;

            case "JugarExtreme":
                EventosManager.PintarPantallaEventos(1);
                JuegoManager.Pantalla = Configuration.IntEventos;
                JuegoManager.MoveCameraInmediate(Configuration.Eventos_Position);
                break;

            case "Config":
                // Builds the settings panel from the Prefabs/Configuracion resource at a fixed
                // world position, rotated 90 degrees about x and 180 about y, and gives the
                // instance the fixed name Configuration.
                GameObject Configuracion = (GameObject)Instantiate(Resources.Load("Prefabs/Configuracion"),
                                                 new Vector3(164f, 0f, 16.6f),
                                                 Quaternion.Euler(90f, 180f, 0f));
                Configuracion.transform.name = "Configuration";
                // Each label is found by child name; if the prefab lacks one, Find returns null
                // and reading .gameObject throws, stopping the handler before the screen code or
                // camera change.
                GameObject Salvar = Configuracion.transform.Find("Salvartxt").gameObject;
                Salvar.GetComponent<TextMesh>().text = IdiomaManager.GetText("Salvar");
                GameObject Cancelar = Configuracion.transform.Find("Cancelartxt").gameObject;
                Cancelar.GetComponent<TextMesh>().text = IdiomaManager.GetText("Cancelar");

                GameObject Txt_IDIOMA = Configuracion.transform.Find("Txt_IDIOMA").gameObject;
                GameObject Txt_SONIDO = Configuracion.transform.Find("Txt_SONIDO").gameObject;
                GameObject Txt_EFECTOS = Configuracion.transform.Find("Txt_EFECTOS").gameObject;

                Txt_IDIOMA.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtIdioma");
                Txt_SONIDO.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtSonidos");
                Txt_EFECTOS.GetComponent<TextMesh>().text = IdiomaManager.GetText("TxtEfectos");

                GameObject Reiniciaritxt = Configuracion.transform.Find("Reiniciartxt").gameObject;
                Reiniciaritxt.GetComponent<TextMesh>().text = IdiomaManager.GetTextMulti("ReiniciarJuego", 10);
                // Screen code and camera move come after every label is filled, so the panel is
                // complete when it comes into view.
                JuegoManager.Pantalla = Configuration.IntConfiguracion;
                JuegoManager.MoveCameraInmediate(Configuration.Configuration_Position);
                SoundsManager.PlayEffect("beepz");
                break;

            case "Customizacion":
                Debug.Log("JuegoManager.Calidad" + JuegoManager.Calidad + "   =>Configuration.MinimoPersonalizar" + Configuration.MinimoPersonalizar);
                // Customization is gated on JuegoManager.Calidad reaching MinimoPersonalizar;
                // below it the click only logs and the current screen stays as it was.
                if (JuegoManager.Calidad >= Configuration.MinimoPersonalizar)
                {
                    JuegoManager.Pantalla = Configuration.IntCostumize;
                    PersonajesManager.MostrarCustomize(Configuration.Customize_Position);
                    JuegoManager.MoveCameraInmediate(Configuration.Customize_Position);
                    // If the CapturarCostumize collider was switched off, it is turned back on and
                    // its material reset to opaque white. GameObject.Find only returns active
                    // objects, so that object must exist and be active when this runs.
                    if (!GameObject.Find("CapturarCostumize").collider.enabled)
                    {
                        GameObject.Find("CapturarCostumize").collider.enabled = true;
                        GameObject.Find("CapturarCostumize").renderer.material.color = new Color(1f, 1f, 1f, 1f);
                    }
                    SoundsManager.PlayEffect("beepz");
                }
                else
                {
                    Debug.Log("PONER TEXTO DE QUE NO SE PUEDE");
                }
                break;

            case "EquipoBotonMenu":
                JuegoManager.Pantalla = Configuration.IntEquip;
                EquipManager.DrawPetsEquip();
                JuegoManager.MoveCameraInmediate(Configuration.Equipo_Position);
                SoundsManager.PlayEffect("beepz");
                break;

            case "Facebook":
                // Link buttons only open the address stored in Configuration; the screen code and
                // camera are left as they were.
                Application.OpenURL(Configuration.UrlFacebookBelmeRio);
                break;
            case "Twitter":
                Application.OpenURL(Configuration.UrlTwitterBelmeRio);
                break;
            case "Mail":
                Application.OpenURL(Configuration.UrlMailBelmeRio);
                break;
            case "MoreGames":
                Application.OpenURL(Configuration.UrlTopAndroidGames);
                break;
            case "Forum":
                Application.OpenURL(Configuration.UrlForum);
                break;
            case "Hospital":
                JuegoManager.DrawPetsHospital();
                JuegoManager.Pantalla = Configuration.IntHospital;
                // Unlike the other branches, the hospital move uses MoveCamera with 5 rather than
                // MoveCameraInmediate, and the MostrandoAlertCurar flag is reset to false.
                JuegoManager.MoveCamera(Configuration.Hospital_Position, 5);
                HospitalManager.MostrandoAlertCurar = false;
                Debug.Log("LA ACTIVO AQUI");
                SoundsManager.PlayEffect("beepz");
                break;

            case "Libreria":
                JuegoManager.Pantalla = Configuration.IntBiblioteca;
                JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
                SoundsManager.PlayEffect("beepz");

                // IniciarBiblioteca runs after the screen code and camera are set, so it sees
                // IntBiblioteca as the current screen.
                Biblioteca2Manager.IniciarBiblioteca();
                break;

            case "Tienda":
                JuegoManager.DrawTienda("Pets");
                // The new screen code depends on the screen the shop was opened from: from
                // IntAventura the code stays IntAventura, and from any other screen, IntMenu
                // included, it becomes IntTienda.
                if (JuegoManager.Pantalla == Configuration.IntMenu)
                {
                    JuegoManager.Pantalla = Configuration.IntTienda;
                }
                else if (JuegoManager.Pantalla == Configuration.IntAventura)
                {
                    JuegoManager.Pantalla = Configuration.IntAventura;
                }
                else
                {
                    JuegoManager.Pantalla = Configuration.IntTienda;
                }
                // The camera is placed directly rather than through JuegoManager's move helpers,
                // taking x and y from Tienda_Position and setting z to 0.
                Camera.main.transform.position = new Vector3(Configuration.Tienda_Position.x, Configuration.Tienda_Position.y, 0f);

                SoundsManager.PlayEffect("beepz");

                // Records the shop opening through Estadisticas with an empty second argument.
                Estadisticas.Request("AbrirTienda", string.Empty);
                break;
            case "SocialDesafios":
                DesafiosManager.ShowAllAchievements();
                break;
            case "SocialRanking":
                DesafiosManager.ShowAllLeaderboard();
                break;
            case "SocialRankingMultiPlayer":
                DesafiosManager.ShowLeaderboard(Configuration.NombreLeaderboardGameCenterMultiPlayer, Configuration.NombreLeaderboardGameCenterMultiPlayerAndroid);
                break;
            case "SocialRankingPets":
                DesafiosManager.ShowLeaderboard(Configuration.NombreLeaderboardGameCenterCazado, Configuration.NombreLeaderboardGameCenterCazadoAndroid);
                break;
            case "VolverMultiplayer":
                SoundsManager.PlaySound("Musica/TEMA_menu_1");
                JuegoManager.Pantalla = Configuration.IntMenu;
                JuegoManager.MoveCameraInmediate(Configuration.Menu_Position);

                break;
            case "VolverEventos":
                // The Eventos object is destroyed only when one exists, so this return works
                // whether or not the events screen was built.
                if (GameObject.Find("Eventos") != null)
                {
                    Destroy(GameObject.Find("Eventos"));
                }
                SoundsManager.PlaySound("Musica/TEMA_menu_1");
                JuegoManager.Pantalla = Configuration.IntMenu;
                JuegoManager.MoveCameraInmediate(Configuration.Menu_Position);

                break;
            case "BotonDiamantes":
                // The five entry buttons below repeat the hospital redirect when getPetNumberVivos
                // is zero or less; otherwise they call BotonEntrar with a level and a payment key,
                // Fichas, Monedas or Gratis.
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);
                }
                else
                {
                    // The plain buttons take their level from this instance's Parametro1, while
                    // the Evento variants take NivelMultiPlayer from the current event.
                    MultiPlayerManager.BotonEntrar(MultiPlayerManager.DameMultiPlayerLevelConId(Parametro1), "Fichas");
                }
                break;
            case "BotonMonedas":
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);
                }
                else
                {
                    MultiPlayerManager.BotonEntrar(MultiPlayerManager.DameMultiPlayerLevelConId(Parametro1), "Monedas");
                }
                break;
            case "BotonDiamantesEvento":
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);
                }
                else
                {
                    MultiPlayerManager.BotonEntrar(EventosManager.DameEventoActual().NivelMultiPlayer, "Fichas");
                }
                break;
            case "BotonMonedasEvento":
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);
                }
                else
                {
                    MultiPlayerManager.BotonEntrar(EventosManager.DameEventoActual().NivelMultiPlayer, "Monedas");
                }
                break;
            case "BotonGratisEvento":
                if (UsersManager.Player.getPetNumberVivos() <= 0)
                {
                    JuegoManager.DrawPetsHospital();
                    JuegoManager.Pantalla = Configuration.IntHospital;
                    JuegoManager.MoveCameraInmediate(Configuration.Hospital_Position);
                }
                else
                {
                    MultiPlayerManager.BotonEntrar(EventosManager.DameEventoActual().NivelMultiPlayer, "Gratis");
                }

                break;
            case "VolverAlertLoad":
                // Only hides the loading alert; the screen code is not changed.
                Alert.HideAlertLoad();
                break;
        }
    }
}
