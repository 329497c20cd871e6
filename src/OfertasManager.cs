/*
 * Keeps three social offers in static arrays and saves, for each offer, which of its three links
 * is still active. The saved form is a PlayerPrefs string with one '1' or '0' per link and a '#'
 * after each offer. CargarOfertas has to run first: it builds the offers, and loading then
 * restores the states and may pick one offer at random to show. OfertaActual then tells
 * BotonesOferta which offer its clicks refer to. AnadeOferta grants the reward once an offer is
 * finished.
 */
using UnityEngine;

public class OfertasManager : MonoBehaviour
{
	private static OfertasManager ofertasmanager = null;

    private static int NumeroDeOfertas = 3;
    /// <summary>
    /// The array has a fixed length of three, and every index up to 2 is read by the loops below.
    /// </summary>
    public static Oferta[] Ofertas = new Oferta[NumeroDeOfertas];

    /// <summary>
    /// Holds the indices of eligible offers; its size of three matches the most that BuscarOferta
    /// can find.
    /// </summary>
    private static int[] RndOfertas = new int[NumeroDeOfertas];
    private static int OfertasActivas;
    public static int OfertaActual;

    private OfertasManager() { }

    public static void CargarOfertas()
    {

        // Placeholder offers have Id 0 and all links off, and one three-empty-string array serves
        // as both their Url and Links.
        for (int i = 0; i < Ofertas.Length; i++)
        {
            string[] Var = new string[3];
            Var[0] = "";
            Var[1] = "";
            Var[2] = "";
            Ofertas[i] = new Oferta(0, 0, 0, 0, Var, Var);
        }

        // Offer index 0 is of type 1 (a pet) with TipoId 80 and a win threshold of 0; it has three
        // link URLs and three button labels.
        Ofertas[0] = new Oferta(1, 1, 80, 0, new string[3] { "http://www.facebook.com/pages/Example-Studio/000000000000000", "https://twitter.com/examplestudio", "http://www.studio.example" }, new string[3] { "LIKE IT", "FOLLOW", "INVITE FRIENDS" });
        LoadEstados();
    }

    /// <summary>
    /// Writes every link of every offer; for example, offer 0 with its first link done gives
    /// "011#000#000#".
    /// </summary>
    public static void SaveEstados()
    {
        string Estados = "";
        for (int i = 0; i < Ofertas.Length; i++)
        {
            for (int j = 0; j < Ofertas[i].Activas.Length; j++)
            {
                if (Ofertas[i].Activas[j] == true)
                {
                    Estados += "1";
                }
                else if (Ofertas[i].Activas[j] == false)
                {
                    Estados += "0";
                }
            }
            Estados += "#";
        }

        PlayerPrefs.SetString("TerapetsEstadoOfertas", Estados);
        Debug.Log("**************** SaveEstados = " + Estados);
    }

    /// <summary>
    /// Without a saved key, it writes a default and calls itself once, which then takes the parsing
    /// branch.
    /// </summary>
    public static void LoadEstados()
    {
        string Stat = "";
        if (PlayerPrefs.HasKey("TerapetsEstadoOfertas"))
        {
            //Contenido del playerPref TerapetsEstadoOfertas
            Stat = PlayerPrefs.GetString("TerapetsEstadoOfertas");

            //Dividimos en # en función de las ofertas que hay
            string[] Estados = Stat.Split('#');

            //Para cada oferta
            for (int i = 0; i < Estados.Length; i++)
            {
                //Para cada url de la oferta correspondiente
                for (int j = 0; j < Estados[i].Length; j++)
                {
                    // Each character is parsed as a number, and only 1 turns a link on. For
                    // example, "111#" splits into "111" and "", and the empty part loops zero
                    // times.
                    if (int.Parse(Estados[i][j].ToString()) == 1)
                    {
                        Ofertas[i].ActivarOferta(j);
                    }
                    else
                    {
                        Ofertas[i].DesActivarOferta(j);
                    }
                }
            }

            //Buscamos la oferta, en función de si hemos cumplido el requisito de ser su fan y de que alguno de sus links siga activo
            BuscarOferta();
        }
        else
        {
            //Hay que crear el playerPref desde cero
            for (int i = 0; i < Ofertas.Length; i++)
            {
                // The default covers only offers with a non-zero Id, so here it is just "111#" for
                // offer 0; the placeholders keep their links off.
                if (Ofertas[i].Id != 0)
                {
                    for (int j = 0; j < Ofertas[i].Url.Length; j++)
                    {
                        Stat += "1";
                    }
                    Stat += "#";
                }
            }
            PlayerPrefs.SetString("TerapetsEstadoOfertas", Stat);
            Stat = PlayerPrefs.GetString("TerapetsEstadoOfertas");

            Debug.Log("**************** LoadEstados Nuevos = " + Stat);

            LoadEstados();
        }
    }

    public static void BuscarOferta()
    {
        OfertasActivas = 0;

        for (int i = 0; i < Ofertas.Length; i++)
        {
            // The comparison is strict, so a threshold of 0 needs at least one win.
            // OfertaBloqueada being true means some link is still pending.
            if (UsersManager.Player.victorias > Ofertas[i].NumeroVictorias && Ofertas[i].OfertaBloqueada())
            {
                RndOfertas[OfertasActivas] = i;
                OfertasActivas++;
            }
        }

        if (OfertasActivas > 0)
        {
            SeleccionaOferta();
        }
    }

    public static void SeleccionaOferta()
    {
        // Unity's integer Random.Range excludes its upper bound, so the result is 0 to
        // OfertasActivas minus 1.
        int Rnd = Random.Range(0, OfertasActivas);
        MostrarOferta(RndOfertas[Rnd]);
    }

    public static void MostrarOferta(int Id)
    {
        OfertaActual = Id;

        //Aquí mostrar la alerta que toque pasándole el id del mensaje a enseñar
        Alert.showAlertOferta(Ofertas[Id]);
    }

    /// <summary>
    /// TipoId is read according to Tipo: 1 is a pet id, given at level 3; 2 is an object id; 3 is a
    /// number of diamonds. Any other Tipo grants nothing. The player is saved before the alert is
    /// shown.
    /// </summary>
    public static void AnadeOferta(Oferta Offer)
    {
        if (Offer.Tipo == 1)
        {
            pet NewPet = new pet();
            NewPet = PetsManager.DameMascota(Offer.TipoId);
            NewPet.SetLevelAndExp(3);
            NewPet.setAttacksPetLevel(3);
            UsersManager.Player.addPet(NewPet);
            UsersManager.Player.SaveDataGamePrefs();
            Alert.AlertNewPetOferta(Offer.TipoId);
        }
        else if (Offer.Tipo == 2)
        {
            UsersManager.Player.AddObject(Offer.TipoId);
            UsersManager.Player.SaveDataGamePrefs();
            Alert.AlertNewObjectOferta(Offer.TipoId);
        }
        else if (Offer.Tipo == 3)
        {
            // The HUD text is updated directly, so an object named "HubDiamDats" must exist in the
            // scene.
            UsersManager.Player.Fichas += Offer.TipoId;
            UsersManager.Player.SaveDataGamePrefs();
            GameObject txt_Diamonds = GameObject.Find("HubDiamDats");
            txt_Diamonds.GetComponent<TextMesh>().text = "" + UsersManager.Player.Fichas;
            Alert.AlertNewDiamantesOferta(Offer.TipoId);
        }
    }
}

/// <summary>
/// Holds one offer: its reward (Tipo and TipoId), the wins it needs, and three links with their
/// labels and active flags. Activas starts all false until LoadEstados sets it.
/// </summary>
public class Oferta : Behaviour
{
    public int Id;
    public int Tipo;
    public int TipoId;
    public int NumeroVictorias;
    /// <summary>
    /// The constructor replaces these arrays with the ones passed in, storing the caller's
    /// references.
    /// </summary>
    public string[] Url = new string[3];
    public string[] Links = new string[3];
    /// <summary>
    /// Indexed directly by link number, so ActivarOferta and DesActivarOferta accept only 0 to 2.
    /// </summary>
    public bool[] Activas = new bool[3];

    public Oferta(int Id2, int Tipo2, int TipoId2, int NumeroVictorias2, string[] Url2, string[] Links2)
    {
        Id = Id2;
        Tipo = Tipo2;
        TipoId = TipoId2;
        NumeroVictorias = NumeroVictorias2;
        Url = Url2;
        Links = Links2;
    }

    public Oferta() { }

	public void ActivarOferta(int IdOferta)
    {
        Activas[IdOferta] = true;
    }

    public void DesActivarOferta(int IdOferta)
    {
        Activas[IdOferta] = false;
    }

    /// <summary>
    /// Returns true as soon as one link is active, and false when all are off, which counts as
    /// completed.
    /// </summary>
    public bool OfertaBloqueada()
    {
        for (int i = 0; i < Activas.Length; i++)
        {
            if (Activas[i])
            {
                return true;
            }
        }
        return false;
    }
}
