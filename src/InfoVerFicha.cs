/*
 * On click, when the camera is not moving, selects the pet at PosPet, switches to the library
 * screen, jumps the camera there, beeps and opens that pet.
 */
using UnityEngine;

public class InfoVerFicha : MonoBehaviour {

    public int PosPet=0;

    void OnMouseDown() {

        if (!JuegoManager.Move)
        {
            EquipManager.infopet(PosPet);
            EquipManager.PetObj = PosPet;
            Button.ObjInUse = PosPet;
            JuegoManager.Pantalla = Configuration.IntBiblioteca;
            JuegoManager.MoveCameraInmediate(Configuration.Biblioteca_Position);
            SoundsManager.PlayEffect("beepz");
            Biblioteca2Manager.IniciarPetSoloMio(PosPet);
        }
    }
}
