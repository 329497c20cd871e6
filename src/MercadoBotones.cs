/*
 * Handles clicks on the market's buttons, choosing the action from the clicked object's own name.
 * Each listing button clears the container and loads its list only when MercadoManager.Actual
 * shows a different list, so clicking the tab that is already open does nothing. The exit button
 * always calls SalirMercado.
 */
using UnityEngine;

public class MercadoBotones : MonoBehaviour {

    void OnMouseDown()
    {
        if (transform.name == "ComprarPets")
        {
            if (MercadoManager.Actual != "ComprarPets")
            {
                MercadoManager.LimpiarPadre();
                // The shop listing is requested for the zone currently stored in
                // MercadoManager.ZonaAct.
                MercadoManager.DameListadoTienda(MercadoManager.ZonaAct);

            }
        }
        else if (transform.name == "VenderPets")
        {
            if (MercadoManager.Actual != "VenderPets")
            {
                MercadoManager.LimpiarPadre();
                MercadoManager.DameListadoTiendaMispets();
            }
        }
        else if (transform.name == "VenderObjetos")
        {
            if (MercadoManager.Actual != "VenderObjetos")
            {
                MercadoManager.LimpiarPadre();
                MercadoManager.DameListadoMisObjetos(30);
            }
        }
        else if (transform.name == "ComprarObjetos")
        {
            if (MercadoManager.Actual != "ComprarObjetos")
            {
                MercadoManager.LimpiarPadre();
                MercadoManager.DameListadoObjetos(30);

            }
        }
        else if (transform.name == "SalirMercado")
        {  
                 MercadoManager.SalirMercado();          
        }
    }
}
