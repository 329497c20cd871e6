/*
 * Opens the pet colour-change screen. It builds the screen prefab near
 * Configuration.Color_Position and moves the camera there. The pet comes either from the player's
 * list or from the equip list, depending on two static flags set by the screens that lead here.
 * The screen shows the pet's recoloured texture, sets up up to eight style buttons from the pet's
 * '@'-separated colour list, and fills in the coin and price texts.
 */
using UnityEngine;

public class CabiarPetColor : MonoBehaviour {

	/// <summary>
	/// Holds the last screen created, so other code can reach it after this call returns.
	/// </summary>
	public static GameObject PetGrande = null;
    public static GameObject DineroC;
    public static GameObject FichasC;

    /// <summary>
    /// If either flag is true, the pet is read from UsersManager.Player.Pets; if both are false, it
    /// is read from EquipManager.misPets and the library is turned off. BotonesIntercambio sets
    /// VengoDesdeAventura to true before showing a captured pet.
    /// </summary>
    public static bool VengoDesdeAlertaCaptura = false;
    public static bool VengoDesdeAventura = false;

	public void OnMouseDown()
	{
		MostrarAlerta();
	}
	
	public static void MostrarAlerta()
    {
		// The prefab sits 3 units further along z than the colour position, while the camera is
		// put at z 0.
		Vector3 PosicionPrefab= Configuration.Color_Position;
		PosicionPrefab.z += 3;
		PetGrande = (GameObject)Instantiate(Resources.Load("Prefabs/Escenas/CambioColorPet/ColoresPet"),PosicionPrefab,Quaternion.Euler(90,180,0));
		PetGrande.transform.name = "ColoresPet";
		Camera.main.transform.position = new Vector3(Configuration.Color_Position.x, Configuration.Color_Position.y, 0);
        string[] Colores;

        // In both branches EquipManager.PetEnInfo is the index into the chosen list, so it must be
        // valid for that list.
        if (VengoDesdeAlertaCaptura == true || VengoDesdeAventura == true)
        {
            PetGrande.transform.Find("PetGrande").renderer.material.mainTexture = Resources.Load("Pets/" + UsersManager.Player.Pets[EquipManager.PetEnInfo].id_pet.ToString()) as Texture2D;
            PetGrande.transform.Find("PetGrande").renderer.material.mainTexture = pet.CambiarColor((Texture2D)PetGrande.transform.Find("PetGrande").renderer.material.mainTexture, UsersManager.Player.Pets[EquipManager.PetEnInfo].ColorCazado, false);
            Colores = UsersManager.Player.Pets[EquipManager.PetEnInfo].Colores.Split('@');
        }
        else
        {
            PetGrande.transform.Find("PetGrande").renderer.material.mainTexture = Resources.Load("Pets/" + EquipManager.misPets[EquipManager.PetEnInfo].id_pet.ToString()) as Texture2D;
            PetGrande.transform.Find("PetGrande").renderer.material.mainTexture = pet.CambiarColor((Texture2D)PetGrande.transform.Find("PetGrande").renderer.material.mainTexture, EquipManager.misPets[EquipManager.PetEnInfo].ColorCazado, false);
            BiblioManager.DeshabilitarBiblioteca();
            Colores = EquipManager.misPets[EquipManager.PetEnInfo].Colores.Split('@');
        }
        
        // The prefab is expected to hold eight children named Estilo1 to Estilo8. Each slot with a
        // colour entry gets a label and is renamed "Estilo" plus that entry; slots beyond the list
        // are renamed "Estilo-1".
        for (int i = 0; i < 8; i++)
        {
            if (i + 1 <= Colores.Length)
            {
                PetGrande.transform.Find("Estilo" + (i + 1) + "/Text").GetComponent<TextMesh>().text = IdiomaManager.GetText("Estilo") + (i + 1);
                PetGrande.transform.Find("Estilo" + (i + 1)).transform.name = "Estilo" + Colores[i];
            }
            else
            {
                PetGrande.transform.Find("Estilo" + (i + 1)).transform.name = "Estilo" + (-1);
            }
        }
        // These are looked up by path, so the new screen must already be named "ColoresPet", which
        // is set just above.
        DineroC = GameObject.Find("ColoresPet/TusMonedas/DiamantesMercado");
        FichasC = GameObject.Find("ColoresPet/TusMonedas/TeracoinsMercado");

        GameObject Precio = GameObject.Find("ColoresPet/TxtDiam");

        // The object under DiamantesMercado shows Fichas, and the one under TeracoinsMercado shows
        // dinero.
        DineroC.transform.GetComponent<TextMesh>().text = "" + UsersManager.Player.Fichas;
        FichasC.transform.GetComponent<TextMesh>().text = "" + UsersManager.Player.dinero;
        Precio.GetComponent<TextMesh>().text = Configuration.PrecioDiamantesCambiarColor.ToString();
	}
}
