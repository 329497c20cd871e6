/*
 * Builds and manages a pet trading screen. Start caches child objects and fills the offer slots.
 * ListarPets then copies the player's pets, skipping those with id 0, into the shared misPets
 * array and lays out one labelled pill for each under Padre. Mueve scrolls that list, and
 * Seleccion previews a chosen pet in one of four slots and saves a copy and a serialized string of
 * it. All state is static, so Start must run before the static methods are called.
 */
using UnityEngine;

public class IntercambioManager : MonoBehaviour
{
    /// <summary>
    /// Listed pets are packed from index 0; only the first NumisPets entries belong to the current
    /// list.
    /// </summary>
    public static pet[] misPets = new pet[1000];
    /// <summary>
    /// Holds five slots, indexed by TotalSelec in Seleccion, so values 0 to 4 fit.
    /// </summary>
    public static pet[] CambiaPets = new pet[5];
    public static string[] DatosPet = new string[5];
    static int NumisPets = 0;
    static bool empieza = true;
    public static GameObject Pastilla;
    public static GameObject Padre;
    public static GameObject Selecionado1;
    public static GameObject Selecionado2;
    public static GameObject Selecionado3;
    public static GameObject Selecionado4;
    public static int TotalSelec = 0;
    public static int MaxTotalSelec = 4;


	/// <summary>
	/// Transform.Find returns null for a missing child, so reading .gameObject then throws; these
	/// child names must exist.
	/// </summary>
	void Start ()
	{
        Padre = transform.Find("IntercambioPadre").gameObject;
        Selecionado1 = transform.Find("Elec1").gameObject;
        Selecionado2 = transform.Find("Elec2").gameObject;
        Selecionado3 = transform.Find("Elec3").gameObject;
        Selecionado4 = transform.Find("Elec4").gameObject;

        // Every offer slot starts as an empty pet rather than null.
        for (int i=0; i <CambiaPets.Length;i++)
        {
            CambiaPets[i]=new pet(false);
        }
        
	
	}

    public static void ListarPets()
    {
        if (empieza)
        {
            // On a first run, fills the first num slots with empty pets before any real copies
            // arrive.
            int num = UsersManager.Player.getnumberTotalPets();
            for (int j = 0; j < misPets.Length; j++)
            {
                if (j < num)
                {
                    misPets[j] = new pet(false);
                }


                if (j >= misPets.Length)
                {
                    empieza = false;
                }
            }
        }
        // The count is reset and old pills are queued for destruction, so each call rebuilds the
        // list from scratch.
        NumisPets = 0;
        foreach (Transform hijo in Padre.transform)
        {
            GameObject.Destroy(hijo.gameObject);
        }
        // Pets with id 0 are skipped, and the rest are packed with no gaps. For example, ids 4, 0,
        // 9 give misPets[0]=4 and misPets[1]=9, with NumisPets 2.
        for (int i = 0; i < UsersManager.Player.Pets.Length; i++)
            {
                if (UsersManager.Player.Pets[i].id_pet != 0)
                {
                    misPets[NumisPets] = PetsManager.CopiaMascota(UsersManager.Player.Pets[i]);
                    NumisPets++;
                }


            }

            for (int j = 0; j < NumisPets; j++)
            {
                if (misPets[j].id_pet != 0)
                {
                    // Pills stack downward 1.5 units apart from y 3.5, so j=2 sits at y 0.5.
                    Pastilla = (GameObject)GameObject.Instantiate((GameObject)Resources.Load("IntercambioPrefbas/PastillaIntercambio"), new Vector3(-51, 3.5f - (j * 1.5f), 9), Quaternion.Euler(0, 0, 0));
                    Pastilla.transform.Find("Nombre").GetComponent<TextMesh>().text = misPets[j].Name;
                    Pastilla.transform.Find("Level").GetComponent<TextMesh>().text = misPets[j].level.ToString();
                    Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/" + misPets[j].id_pet.ToString());
                    // Loads the face texture by pet id first, then replaces it with a recoloured
                    // copy using ColorCazado.
                    Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture = pet.CambiarColor((Texture2D)Pastilla.transform.Find("CaraIntercambio").renderer.material.mainTexture, misPets[j].ColorCazado, false);
                    // The pill is named with its misPets index, the same index that Seleccion and
                    // GeneraString take.
                    Pastilla.transform.name = j.ToString();
                    Pastilla.transform.parent = Padre.transform;

                }
            }

        

    }

    void EnviarPet()
    {

    }

    public static void Mueve(string dir){
        if (dir == "Up")
        {
            // Up moves only while z is above -((NumisPets-3)*1.5); with 7 pets that bound is -6.
            // Each call moves by the frame time, so scrolling needs repeated calls.
            if(Padre.transform.localPosition.z > -((NumisPets -3)*1.5f))
            {
                Padre.transform.Translate(0, 1 * Time.deltaTime, 0);
            }
        }
        else if (dir == "Down")
        {
            if (Padre.transform.localPosition.z < -(3.5f))
            {
                Padre.transform.Translate(0, -1 * Time.deltaTime, 0);
            }
        }
        
    }

    /// <summary>
    /// TotalSelec picks which preview slot, 1 to 4, shows the face; at 0 no preview changes, but
    /// the data is still stored at index 0.
    /// </summary>
    public static void Seleccion(int IdArray)
    {
        if (TotalSelec == 1)
        {
            Selecionado1.renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/" + misPets[IdArray].id_pet.ToString());
            Selecionado1.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Selecionado1.renderer.material.mainTexture, misPets[IdArray].ColorCazado, false);

        }

        else if (TotalSelec == 2)
        {
            Selecionado2.renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/" + misPets[IdArray].id_pet.ToString());
            Selecionado2.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Selecionado2.renderer.material.mainTexture, misPets[IdArray].ColorCazado, false);
        }

        else if (TotalSelec == 3)
        {
            Selecionado3.renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/" + misPets[IdArray].id_pet.ToString());
            Selecionado3.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Selecionado3.renderer.material.mainTexture, misPets[IdArray].ColorCazado, false);
        }

        else if (TotalSelec == 4)
        {
            Selecionado4.renderer.material.mainTexture = (Texture2D)Resources.Load("Caras/" + misPets[IdArray].id_pet.ToString());
            Selecionado4.renderer.material.mainTexture = pet.CambiarColor((Texture2D)Selecionado4.renderer.material.mainTexture, misPets[IdArray].ColorCazado, false);
        }

        // A copy is stored, so later edits to misPets leave the chosen offer unchanged.
        CambiaPets[TotalSelec] = PetsManager.CopiaMascota(misPets[IdArray]);
        DatosPet[TotalSelec] = GeneraString(IdArray);
        Debug.Log("***** DATOS MASCOTA : " + DatosPet[TotalSelec]);
    }

    public static string GeneraString(int i)
    {
        string Datos = string.Empty;
        // Nineteen fields are joined with commas, and the last one also ends in a comma, so the
        // attack list follows directly.
        Datos =
            misPets[i].id_pet.ToString() + "," +
            misPets[i].level.ToString() + "," +
            misPets[i].Name.ToString() + "," +
            misPets[i].PS.ToString() + "," +
            misPets[i].AT.ToString() + "," +
            misPets[i].DF.ToString() + "," +
            misPets[i].VE.ToString() + "," +
            misPets[i].AT_EXP.ToString() + "," +
            misPets[i].DF_EXP.ToString() + "," +
            misPets[i].exp.ToString() + "," +
            misPets[i].genPS.ToString() + "," +
            misPets[i].genAT.ToString() + "," +
            misPets[i].genDF.ToString() + "," +
            misPets[i].genVE.ToString() + "," +
            misPets[i].genAT_EXP.ToString() + "," +
            misPets[i].genDF_EXP.ToString() + "," +
            misPets[i].TOTAL_PS.ToString() + "," +
            misPets[i].victorias.ToString() + "," +
            misPets[i].combates.ToString() + ",";
        for (int j = 0; j < misPets[i].attacks.Length; j++)
        {
            // Only attacks that are present and have a nonzero id are added. An "@" goes before
            // each one except index 0, so ids 5, 0, 7 give "5@7".
            if (misPets[i].attacks[j] != null && misPets[i].attacks[j].id != 0)
            {

                if (j > 0)
                {
                    Datos += "@";
                }
                Datos += misPets[i].attacks[j].id;

            }
        }

        return Datos;
    }
}
