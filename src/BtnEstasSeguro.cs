/*
 * Handles the confirm and cancel buttons of an "are you sure" alert. Both close the alert with its
 * exit animation, and confirming also saves either the pet colour or the customization, depending
 * on the static tipoSG.
 */
using UnityEngine;

public class BtnEstasSeguro : MonoBehaviour {

    /// <summary>
    /// Static and shared by every instance; it has to be set before the alert is confirmed. 0 saves
    /// the colour, 1 saves the customization, and any other value saves nothing.
    /// </summary>
    public static int tipoSG = 0;

	void OnMouseDown()
	{
        if(transform.name == "BtnCancelarCurar")
        {
            transform.root.transform.Find("AlertRect").animation.Play("ExitNewAttack2");
        }
        else if(transform.name == "HubBotFonCoint")
        {
            // The exit animation is started before saving, so the alert closes whether or not the
            // save does anything.
            transform.root.transform.Find("AlertRect").animation.Play("ExitNewAttack2");
            Aceptar();
        }
	}

    void Aceptar()
    {
        if (tipoSG == 0)
        {
            EstilosColores.GuardarColor();
        }
        else if(tipoSG == 1)
        {
            AccionesBotones.GuardarCustomize();
        }
    }
}
